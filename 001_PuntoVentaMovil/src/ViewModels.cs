using System.Collections.Generic;

namespace PuntoVentaMovil
{
    /// <summary>
    /// Contexto de las listas de productos de pedido; su lista se muestra en la página.
    /// </summary>
    public class ViewModelPedidoProducto
    {
        public List<PedidoProducto> Data { get; set; } = new List<PedidoProducto>();
    }

    /// <summary>
    /// Contexto de las listas de productos base; su lista se muestra en la página.
    /// </summary>
    public class ViewModelProductoBase
    {
        public List<ProductoBase> Data { get; set; } = new List<ProductoBase>();
    }
}
