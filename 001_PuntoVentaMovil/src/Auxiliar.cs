/*
 * Wraps one decimal value in a settable property; the empty constructor leaves it at zero.
 */
namespace PuntoVentaMovil
{
    public class Auxiliar
    {
        public Auxiliar()
        {
                
        }
        public Auxiliar(decimal NumeroDecimal)
        {
            this.NumeroDecimal = NumeroDecimal;
        }
        public decimal NumeroDecimal { get; set; }
    }
}
