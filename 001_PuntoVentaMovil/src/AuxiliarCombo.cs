namespace PuntoVentaMovil
{
    /// <summary>
    /// Elemento de una lista desplegable: un identificador y el texto que se muestra.
    /// </summary>
    public class AuxiliarCombo
    {
        public AuxiliarCombo(int ID, string Nombre)
        {
            this.ID = ID;
            this.Nombre = Nombre;
        }
        public int ID { get; set; }
        public string Nombre { get; set; }
    }
}
