/*
 * Holds one discount rule for a company: a lower and upper bound, the discount value, and a bonus
 * flag with a text form. The constructor copies each argument unchanged.
 */
namespace PuntoVentaMovil
{
    public class Descuento
    {
        public Descuento()
        {
                
        }
        public Descuento(int IDDescuento, int IDEmpresa, string Empresa, decimal Minimo, decimal Maximo, decimal NDescuento, bool AplicaBono, string TAplicaBono)
        {
            this.IDDescuento = IDDescuento;
            this.IDEmpresa = IDEmpresa;
            this.Empresa = Empresa;
            this.Minimo = Minimo;
            this.Maximo = Maximo;
            this.NDescuento = NDescuento;
            this.AplicaBono = AplicaBono;
            this.TAplicaBono = TAplicaBono;
        }
        public int IDDescuento { get; set; }
        public int IDEmpresa { get; set; }
        public string Empresa { get; set; }
        /// <summary>
        /// Minimo and Maximo are stored as given, and this class does not check that Minimo is at
        /// most Maximo.
        /// </summary>
        public decimal Minimo { get; set; }
        public decimal Maximo { get; set; }
        public decimal NDescuento { get; set; }
        /// <summary>
        /// AplicaBono and TAplicaBono are set separately, so the text is not derived from the flag.
        /// </summary>
        public bool AplicaBono { get; set; }
        public string TAplicaBono { get; set; }
    }
}
