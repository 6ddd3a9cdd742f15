using PuntoVentaMovil.Enumerados;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PuntoVentaMovil
{
    public interface IConexion
    {
        /// <summary>
        /// Every call takes the branch number first and the app version last. The version is passed
        /// with each request so the server can check it.
        /// </summary>
        ClientePedido InicioSesion(string NoSucursal, string Usuario, string Contrasena, string Version);

        /// <summary>
        /// Metodo para almacenar log en BD
        /// </summary>
        /// <param name="PAccion"></param>
        /// <param name="PDescripcion"></param>
        /// <param name="PTipo"></param>
        /// <param name="Version"></param>
        /// <returns></returns>
        int LogSistemaInsert(string NumeroSucursal, string PAccion, string PDescripcion, string PTipo, string Version);

        /// <summary>
        /// Metodo para la consulta de la información de artículos de los pedidos
        /// </summary>
        /// <param name="PIDPedidoProducto">Identificador del pedido y el código del artículo</param>
        /// <param name="PIDProducto">Identificador de la tabla de productos</param>
        /// <param name="PEstatus">Estatus del producto</param>
        /// <param name="PFolio">Folio del pedido</param>
        /// <param name="PIDCliente">Identificador del cliente</param>
        /// <param name="PFechaIni">Fecha inicial para consulta</param>
        /// <param name="PFechaFin">Fecha final para consulta</param>
        /// <param name="PIDEmpresa">Identificador de la empresa</param>
        /// <param name="PProducto">Nombre del artículo</param>
        /// <param name="PCode">Código de barras</param>
        /// <param name="Version"></param>
        /// <returns></returns>
        List<PedidoProducto> PedidoProductoSelect(string NumeroSucursal, int? PIDPedidoProducto, int? PIDProducto, byte? PEstatus, string PFolio, int? PIDCliente, string PFechaIni, string PFechaFin, int? PIDEmpresa, string PProducto, string PCode, string Version);

        /// <summary>
        /// Metodo para consultar la información de un producto
        /// </summary>
        /// <param name="PNombre">Nombre del artículo que coincida</param>
        /// <param name="PCode">Código de barras del artículo</param>
        /// <param name="Version"></param>
        /// <returns></returns>
        List<ProductoBase> ProductoBaseBusquedaConDescuentoSelect(string NumeroSucursal, string PNombre, string PCode, string PTexto, int? PIDCliente, byte? PTipo, bool? PSoloConCode, string Version);

        /// <summary>
        /// Método para consultar la información de un producto
        /// </summary>
        /// <param name="Version"></param>
        /// <returns></returns>
        List<Producto> ProductoTallaSelect(string NumeroSucursal, Int32 PIDProductoBase, string PTalla, string Version);

        /// <summary>
        /// Método para guardar un pedido
        /// </summary>
        /// <param name="PIDSucursal"></param>
        /// <param name="PClaveSucursal"></param>
        /// <param name="PNombreSucursal"></param>
        /// <param name="PIDCliente"></param>
        /// <param name="PDescuentoPorc"></param>
        /// <param name="PTipoProducto"></param>
        /// <param name="Version"></param>
        /// <returns></returns>
        int PedidoInsert(string NumeroSucursal, int PIDSucursal, int PIDCliente, decimal PDescuentoPorc, byte PTipoProducto, string PClaveSucursal, string PNombreSucursal, int? PIDAfiliacion, string Version);

        /// <summary>
        /// Método para guardar en el artículo en la base de datos
        /// </summary>
        /// <param name="PIDPedido">Identificador del pedido</param>
        /// <param name="PIDProducto">Identificador del producto</param>
        /// <param name="PCantidad">Cantidad solicitada para el artículo</param>
        /// <param name="PPrecio">Precio por pieza del artículo</param>
        /// <param name="PEstatus">Estatus del artículo</param>
        /// <param name="PFechaEntrega">Fecha de entrega solicitada</param>
        /// <param name="Version"></param>
        /// <returns></returns>
        int PedidoProductoInsert(string NumeroSucursal, int PIDPedido, int PIDProducto, int PCantidad, decimal PPrecio, byte PEstatus, DateTime? PFechaEntrega, decimal PDescuento, decimal PPrecioSDescuento, string PFolioSPI, int? PIDApartado, string Version);

        /// <summary>
        /// Same as PedidoProductoInsert, with two more optional keys, IDInstancia and
        /// IDApartadoExterno, for lines whose hold came from another instance.
        /// </summary>
        int PedidoProductoInsertV2(string NumeroSucursal, int PIDPedido, int PIDProducto, int PCantidad, decimal PPrecio, byte PEstatus, DateTime? PFechaEntrega, decimal PDescuento, decimal PPrecioSDescuento, string PFolioSPI, int? PIDApartado,int? IDInstancia, int? IDApartadoExterno, string Version);

        /// <summary>
        /// Método para la obtencion del inventario de las sucursales
        /// </summary>
        /// <param name="PIDProducto">Identificador del artículo a consultar</param>
        /// <param name="PIDSucursal">Identificador de la sucursal</param>
        /// <param name="Version"></param>
        /// <returns>Información de los stocks de artículos disponibles</returns>
        List<Inventario> InventarioSelect(string NumeroSucursal, int PIDProducto, int PIDSucursal, string Version);

        /// <summary>
        /// Reserves stock of one product at one branch for a client. The returned int is the
        /// server's result, such as a hold id or a status.
        /// </summary>
        int ProductoApartar(string NumeroSucursal, int PIDCliente, int PIDProducto, int PIDSucursal, int PCantidad, string Version);

        /// <summary>
        /// Releases a hold made by ProductoApartar, using the id it returned.
        /// </summary>
        int ApartadoCancelar(string NumeroSucursal, int PIDApartado, string Version);

        /// <summary>
        /// Asks the server to recompute the order totals for the given product type. Call it after
        /// lines or discounts change.
        /// </summary>
        int PedidoRecalcular(string NumeroSucursal, int PIDPedido, byte PTipoProducto, string Version);

        /// <summary>
        /// Metodo para hacer el envio de corre a los clientes
        /// </summary>
        /// <param name="PIDCliente"></param>
        /// <param name="PIDPedido"></param>
        /// <param name="Version"></param>
        /// <returns></returns>
       Task<string> EnviarCorreoConfirmacion(string NumeroSucursal, int PIDCliente, int PIDPedido,string Version);


        /// <summary>
        /// Método para la consulta de la información de Count de artículos de los pedidos
        /// </summary>
        /// <param name="PIDPedidoProducto">Identificador del pedido y el código del artículo</param>
        /// <param name="PIDProducto">Identificador de la tabla de productos</param>
        /// <param name="PEstatus">Estatus del producto</param>
        /// <param name="PFolio">Folio del pedido</param>
        /// <param name="PIDCliente">Identificador del cliente</param>
        /// <param name="PFechaIni">Fecha inicial para consulta</param>
        /// <param name="PFechaFin">Fecha final para consulta</param>
        /// <param name="PIDEmpresa">Identificador de la empresa</param>
        /// <param name="PProducto">Nombre del artículo</param>
        /// <param name="PCode">Código de barras</param>
        /// <param name="Version"></param>
        /// <returns></returns>
        int PedidoProductoCount(string NumeroSucursal, int? PIDPedidoProducto, int? PIDProducto, byte? PEstatus, string PFolio, int? PIDCliente, string PFechaIni, string PFechaFin, int? PIDEmpresa, string PProducto, string PCode, string Version);

        /// <summary>
        /// Metodo para la consulta de productos en general
        /// </summary>
        /// <param name="NumeroSucursal"></param>
        /// <param name="PIDProducto"></param>
        /// <param name="PClaveExacta"></param>
        /// <param name="PCode"></param>
        /// <param name="PTallaExacta"></param>
        /// <param name="Version"></param>
        /// <returns></returns>
        List<Producto> ProductoSelect(string NumeroSucursal, int? PIDProducto, string PClaveExacta, string PCode, string PTallaExacta, string Version);

        /// <summary>
        /// Metodo para la consulta de clientes en la app
        /// </summary>
        /// <param name="NumeroSucursal"></param>
        /// <param name="PIDCliente"></param>
        /// <param name="PNoCliente"></param>
        /// <param name="Version"></param>
        /// <returns></returns>
        List<ClientePedido> ClienteSelect(string NumeroSucursal, int? PIDCliente, string PNoCliente, string Version);

        /// <summary>
        /// Order-line search. It adds a status-change date range to the filters of
        /// PedidoProductoSelect and drops the product and company ids.
        /// </summary>
        List<PedidoProducto> BusquedaPedidoSelect(string NumeroSucursal,int? PIDPedidoProducto, byte? PEstatus, string PFolio, int? PIDCliente, string PFechaIni, string PFechaFin, string PProducto, string PCode, string PFechaCambioIni,string PFechaCambioFin, string Version);

        /// <summary>
        /// Takes the instance name instead of a branch number. It is used to compare the running
        /// version with the current one.
        /// </summary>
        List<Auxiliar> VersionActualAppMovil(string Instancia, string Version);

        /// <summary>
        /// Metodo selecet para la la consulta de la venta enta y descuento actual
        /// </summary>
        /// <param name="NumeroSucursal"></param>
        /// <param name="PIDCliente"></param>
        /// <param name="PIDEmpresa"></param>
        /// <param name="Version"></param>
        /// <returns></returns>
        List<ReporteVentaNeta> VentaNetaYDescuentoActualSelect(string NumeroSucursal, int? PIDCliente, int? PIDEmpresa, string Version);

        /// <summary>
        /// PInitRow and PEndRow give a row window for paging, and PSortColumn and PSortDir give the
        /// server-side order. Null presumably means no limit.
        /// </summary>
        List<Descuento> DescuentoSelect(string NumeroSucursal, int? PIDDescuento, int? PIDEmpresa, bool? PAplicaBono, int? PInitRow, int? PEndRow, string PSortColumn, string PSortDir, string Version);

        /// <summary>
        /// Envía una notificación de bloqueo de inventario.
        /// </summary>
        /// <param name="PAsunto"></param>
        /// <param name="PMensaje"></param>
        /// <param name="Version"></param>
        /// <returns></returns>
        int AvisoInsert(string NumeroSucursal, string PAsunto, string PMensaje, string Version);

        /// <summary>
        /// Consulta si están habilitados los prendedores digitales.
        /// </summary>
        /// <param name="Version"></param>
        /// <returns></returns>
        List<ConfiguracionAdicional> ConfiguracionAdicionalSelect(string NumeroSucursal, string Version);

        /// <summary>
        /// The hold id is a string here, unlike ApartadoCancelar, because remote holds use the
        /// other system's keys.
        /// </summary>
        int ApartadoRemotoCancelar(string NumeroSucursal, string PIDApartado, string Version);

        /// <summary>
        /// Remote counterpart of ProductoApartar. It has no client or branch arguments.
        /// </summary>
        int ProductoRemotoApartar(string NumeroSucursal, int PIDProducto, int PCantidad, string Version);

        /// <summary>
        /// Looks up remote stock by product key (clave) rather than by numeric id.
        /// </summary>
        List<Inventario> InventarioRemotoSelect(string NumeroSucursal, string PClave, string Version);

        /// <summary>
        /// Same arguments as InventarioSelect. It returns the same Inventario list type, focused on
        /// quantities.
        /// </summary>
        List<Inventario> InventarioCantidadSelect(string NumeroSucursal, int PIDProducto, int PIDSucursal , string Version);




    }
}
