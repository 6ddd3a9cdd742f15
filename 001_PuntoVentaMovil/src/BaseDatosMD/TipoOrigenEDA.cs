namespace PuntoVentaMovil.BaseDatosMD
{
    /// <summary>
    /// Origen de un registro.
    /// </summary>
    public enum TipoOrigenEDA : byte
    {
        Formulario = 1
    }
}
