namespace PuntoVentaMovil.Enumerados
{
    /// <summary>
    /// Tipo de producto de un pedido.
    /// </summary>
    public enum TipoProducto : byte
    {
        Calzado = 1
    }
}
