namespace PuntoVentaMovil.BaseDatosMD
{
    /// <summary>
    /// Estatus de un producto de pedido, con el valor que guarda la base de datos.
    /// </summary>
    public enum PedidoEstatus : byte
    {
        Registrado = 1,
        EnBusqueda = 2,
        EnCamino = 3,
        Recibido = 4
    }
}
