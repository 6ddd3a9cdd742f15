using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Threading.Tasks;



namespace PuntoVentaMovil
{
    /// <summary>
    /// Manejador de conexiones
    /// </summary>
    public class ManejadorConexion
    {
        /// <summary>
        /// Every call is forwarded unchanged, so results, errors and null handling come from this
        /// implementation.
        /// </summary>
        private IConexion conexion; //a cargo la realización de conexiones

        /// <summary>
        /// Crea una nuevo manejador conexion
        /// </summary>
        /// <param name="conex">Conexión</param>
        public ManejadorConexion(IConexion conex)
        {
            conexion = conex;
        }

        #region Métodos de conexión

        /// <summary>
        /// Inicia la sesión
        /// </summary>
        /// <param name="NoSucursal">Número de la sucursal</param>
        /// <param name="Usuario">Usuario</param>
        /// <param name="Contrasena">Clave</param>
        /// <param name="Version">Versión en curso de la APP</param>
        /// <returns>Datos del cliente</returns>
        public ClientePedido InicioSesion(String NoSucursal, String Usuario, String Contrasena, String Version)
        {
            return conexion.InicioSesion(NoSucursal, Usuario, Contrasena, Version);
        }

        /// <summary>
        /// Escribe Logs del sistema
        /// </summary>
        /// <param name="NumeroSucursal">Número de la sucursal</param>
        /// <param name="PAccion">Accion</param>
        /// <param name="PDescripcion">Descripción del log</param>
        /// <param name="PTipo">Tipo: E - ERROR, I - INFORMACIÓN</param>
        /// <param name="Version">Versión en curso de la APP</param>
        /// <returns>1 - BIEN, 0 - ERROR</returns>
        public int LogSistemaInsert(String NumeroSucursal, String PAccion, String PDescripcion, String PTipo, String Version)
        {
            return conexion.LogSistemaInsert(NumeroSucursal, PAccion, PDescripcion, PTipo, Version);
        }

        /// <summary>
        /// Obtiene los productos se solicitaron en la base de datos, filtran por los parámetros opcionales
        /// </summary>
        /// <param name="NumeroSucursal">Número de la sucursal</param>
        /// <param name="PIDPedidoProducto">Id del PedidoProducto</param>
        /// <param name="PIDProducto">Id del producto</param>
        /// <param name="PEstatus">Estatus de PedidoProducto</param>
        /// <param name="PFolio">Folio</param>
        /// <param name="PIDCliente">Id del cliente</param>
        /// <param name="PFechaIni">Fecha inicial del pedido</param>
        /// <param name="PFechaFin">Fecha Final del pedido</param>
        /// <param name="PIDEmpresa">Id de la empresa</param>
        /// <param name="PProducto">Código del Producto: 097-KL-033 M</param>
        /// <param name="PCode">Código</param>
        /// <param name="Version">Versión en curso de la APP</param>
        public List<PedidoProducto> PedidoProductoSelect(String NumeroSucursal, int? PIDPedidoProducto, int? PIDProducto, byte? PEstatus, String PFolio, int? PIDCliente, String PFechaIni, String PFechaFin, int? PIDEmpresa, string PProducto, string PCode, string Version)
        {
            return conexion.PedidoProductoSelect(NumeroSucursal, PIDPedidoProducto, PIDProducto, PEstatus, PFolio, PIDCliente, PFechaIni, PFechaFin, PIDEmpresa, PProducto, PCode, Version);
        }

        /// <summary>
        /// Busca productos en el catálogo con algún precio especial
        /// </summary>
        /// <param name="NumeroSucursal">Número de la sucursal</param>
        /// <param name="PNombre">Nummbre del producto</param>
        /// <param name="PCode">Code del producto</param>
        /// <param name="PTexto">Busca el texto en los campos de Modelo, Color y Material</param>
        /// <param name="PIDCliente">Id del cliente</param>
        /// <param name="PTipo">Precio del producto: 1 - promo1, 2 - promo2, 3 - promo3, 4 - promo4, 5 - promo5, 0 - Precio</param>
        /// <param name="PSoloConCode">Información a detalle con el parámetro </param>
        /// <returns></returns>
        public List<ProductoBase> ProductoBaseBusquedaConDescuentoSelect(String NumeroSucursal, string PNombre, string PCode, string PTexto, int? PIDCliente, byte? PTipo, bool? PSoloConCode, string Version)
        {
            return conexion.ProductoBaseBusquedaConDescuentoSelect(NumeroSucursal, PNombre, PCode, PTexto, PIDCliente, PTipo, PSoloConCode, Version);
        }

        /// <summary>
        /// Obtener las tallas disponibles de un Producto
        /// </summary>
        /// <param name="NumeroSucursal">Número de la sucursal</param>
        /// <param name="PIDProductoBase">Id del producto base</param>
        /// <param name="PTalla">Talla: M, 24.5, MM, CH, 40k</param>
        /// <returns></returns>
        public List<Producto> ProductoTallaSelect(String NumeroSucursal, int PIDProductoBase, string PTalla, string Version)
        {
            return conexion.ProductoTallaSelect(NumeroSucursal, PIDProductoBase, PTalla, Version);
        }

        /// <summary>
        /// Inserta un pedido desde la APP y reserva los productos
        /// </summary>
        /// <param name="NumeroSucursal">Número de la sucursal</param>
        /// <param name="PIDSucursal">Id de la sucursal</param>
        /// <param name="PIDCliente">Id del cliente</param>
        /// <param name="PDescuentoPorc">Descuento por porcentaje</param>
        /// <param name="PTipoProducto">Tipo del producto: 1-Producto base, 2-Producto, 3-Lote</param>
        /// <param name="PClaveSucursal">Clave de la sucursal</param>
        /// <param name="PNombreSucursal">Nombre de la sucursal</param>
        /// <param name="PIDAfiliacion">Id de la afiliación</param>
        /// <returns>Id del pedido insertado, -1 error</returns>
        public int PedidoInsert(String NumeroSucursal, int PIDSucursal, int PIDCliente, decimal PDescuentoPorc, byte PTipoProducto, String PClaveSucursal, String PNombreSucursal, Int32? PIDAfiliacion, string Version)
        {
            return conexion.PedidoInsert(NumeroSucursal, PIDSucursal, PIDCliente, PDescuentoPorc, PTipoProducto, PClaveSucursal, PNombreSucursal, PIDAfiliacion, Version);
        }

        /// <summary>
        /// Inserta el un PedidoProducto
        /// </summary>
        /// <param name="NumeroSucursal">Número de la sucursal</param>
        /// <param name="PIDPedido">Id del pedido</param>
        /// <param name="PIDProducto">Id del producto</param>
        /// <param name="PCantidad">Cantidad de productos</param>
        /// <param name="PPrecio">Precio del producto</param>
        /// <param name="PEstatus">Estatus del pedidoProducto</param>
        /// <param name="PFechaEntrega">Fecha de entrega del producto</param>
        /// <param name="PDescuento">Descuento del producto</param>
        /// <param name="PPrecioSDescuento">Precio con descuento</param>
        /// <param name="PFolioSPI">Folio de SPI</param>
        /// <param name="PIDApartado">Id del apartado</param>
        /// <returns>Id del PedidoProducto, -1 error</returns>
        public int PedidoProductoInsert(String NumeroSucursal, int PIDPedido, int PIDProducto, int PCantidad, decimal PPrecio, byte PEstatus, DateTime? PFechaEntrega, decimal PDescuento, decimal PPrecioSDescuento, string PFolioSPI, int? PIDApartado, string Version)
        {
            return conexion.PedidoProductoInsert(NumeroSucursal, PIDPedido, PIDProducto, PCantidad, PPrecio, PEstatus, PFechaEntrega, PDescuento, PPrecioSDescuento, PFolioSPI, PIDApartado, Version);
        }

        /// <summary>
        /// Overload with instance and external reservation ids; it goes to the V2 endpoint rather
        /// than the overload above.
        /// </summary>
        public int PedidoProductoInsert(String NumeroSucursal, int PIDPedido, int PIDProducto, int PCantidad, decimal PPrecio, byte PEstatus
            , DateTime? PFechaEntrega, decimal PDescuento, decimal PPrecioSDescuento, string PFolioSPI, int? PIDApartado, int? IDInstancia, int? IDApartadoExterno, string Version)
        {
            return conexion.PedidoProductoInsertV2(NumeroSucursal, PIDPedido, PIDProducto, PCantidad, PPrecio, PEstatus, PFechaEntrega, PDescuento, PPrecioSDescuento, PFolioSPI, PIDApartado, IDInstancia, IDApartadoExterno, Version);
        }

        /// <summary>
        /// Obtiene los productos correspondientes a lo buscado
        /// </summary>
        /// <param name="NumeroSucursal">Número de la sucursal</param>
        /// <param name="PIDProducto">Id del producto</param>
        /// <param name="PIDSucursal">Id de la sucursal</param>
        /// <returns></returns>
        public List<Inventario> InventarioSelect(String NumeroSucursal, int PIDProducto, int PIDSucursal, string Version)
        {
            return conexion.InventarioSelect(NumeroSucursal, PIDProducto, PIDSucursal, Version);
        }

        /// <summary>
        /// Apartar un producto disponible en la sucursal
        /// </summary>
        /// <param name="NumeroSucursal">Número de la sucursal</param>
        /// <param name="PIDCliente">Id del cliente</param>
        /// <param name="PIDProducto">Id del producto</param>
        /// <param name="PIDSucursal">Id de la sucursal</param>
        /// <param name="PCantidad">Cantidad</param>
        /// <returns>Id del nuevo apartado, -1 sin registro no se guardo</returns>
        public int ProductoApartar(String NumeroSucursal, int PIDCliente, int PIDProducto, int PIDSucursal, int PCantidad, string Version)
        {
            return conexion.ProductoApartar(NumeroSucursal, PIDCliente, PIDProducto, PIDSucursal, PCantidad, Version);
        }

        /// <summary>
        /// Cancela el apartado
        /// </summary>
        /// <param name="NumeroSucursal">Número de la sucursal</param>
        /// <param name="PIDApartado">Id del apartado a cancelar</param>
        /// <returns>1 - bien, 0 - No se elimino verificar validación de la BD</returns>
        public int ApartadoCancelar(String NumeroSucursal, int PIDApartado, string Version)
        {
            return conexion.ApartadoCancelar(NumeroSucursal, PIDApartado, Version);
        }

        /// <summary>
        /// Recalcula y actualiza un pedido
        /// </summary>
        /// <param name="NumeroSucursal">Número de la sucursal</param>
        /// <param name="PIDPedido">Id del pedido</param>
        /// <param name="PTipoProducto">Tipo del producto: 1-Producto base, 2-Producto, 3-Lote</param>
        /// <returns>ID del pedido, -1 - ERROR, -2 - SIN REGISTROS </returns>
        public int PedidoRecalcular(String NumeroSucursal, int PIDPedido, byte PTipoProducto, string Version)
        {
            return conexion.PedidoRecalcular(NumeroSucursal, PIDPedido, PTipoProducto, Version);
        }

        /// <summary>
        /// The only asynchronous call in this class; callers must await it.
        /// </summary>
        public async Task<string> EnviarCorreoConfirmacion(String NumeroSucursal, int PIDCliente, int PIDPedido, string Version)
        {
            return await conexion.EnviarCorreoConfirmacion(NumeroSucursal, PIDCliente, PIDPedido, Version);
        }

        /// <summary>
        /// Cuenta los productos se solicitaron en la base de datos, filtran por los parámetros opcionales
        /// </summary>
        /// <param name="NumeroSucursal">Número de la sucursal</param>
        /// <param name="PIDPedidoProducto">Id del PedidoProducto</param>
        /// <param name="PIDProducto">Id del producto</param>
        /// <param name="PEstatus">Estatus de PedidoProducto</param>
        /// <param name="PFolio">Folio</param>
        /// <param name="PIDCliente">Id del cliente</param>
        /// <param name="PFechaIni">Fecha inicial del pedido</param>
        /// <param name="PFechaFin">Fecha Final del pedido</param>
        /// <param name="PIDEmpresa">Id de la empresa</param>
        /// <param name="PProducto">Código del Producto: 097-KL-033 M</param>
        /// <param name="PCode">Código</param>
        public int PedidoProductoCount(String NumeroSucursal, int? PIDPedidoProducto, int? PIDProducto, byte? PEstatus, String PFolio, int? PIDCliente, String PFechaIni, String PFechaFin, int? PIDEmpresa, string PProducto, string PCode, string Version)
        {
            return conexion.PedidoProductoCount(NumeroSucursal, PIDPedidoProducto, PIDProducto, PEstatus, PFolio, PIDCliente, PFechaIni, PFechaFin, PIDEmpresa, PProducto, PCode, Version);
        }

        /// <summary>
        /// Obtiene valor del producto seleccionado
        /// </summary>
        /// <param name="NumeroSucursal">Número de la sucursal</param>
        /// <param name="PIDProducto">Id del producto</param>
        /// <param name="PClaveExacta">Clave exacta</param>
        /// <param name="PCode">Código</param>
        /// <param name="PTallaExacta">Talla exacta</param>
        /// <returns></returns>
        public List<Producto> ProductoSelect(String NumeroSucursal, int? PIDProducto, string PClaveExacta, string PCode, String PTallaExacta, string Version)
        {
            return conexion.ProductoSelect(NumeroSucursal, PIDProducto, PClaveExacta, PCode, PTallaExacta, Version);
        }

        /// <summary>
        /// Obtiene el cliente seleccionada
        /// </summary>
        /// <param name="NumeroSucursal">Número de la sucursal</param>
        /// <param name="PIDCliente">Clave exacta</param>
        /// <param name="PNoCliente">No Cliente</param>
        /// <param name="Version">Versión</param>
        /// <returns></returns>
        public List<ClientePedido> ClienteSelect(String NumeroSucursal, int? PIDCliente, string PNoCliente, string Version)
        {
            return conexion.ClienteSelect(NumeroSucursal, PIDCliente, PNoCliente, Version);
        }

        /// <summary>
        /// Obtiene los productos se solicitaron (modo búsqueda) en la base de datos, filtran por los parámetros opcionales
        /// </summary>
        /// <param name="NumeroSucursal">Número de la sucursal</param>
        /// <param name="PIDPedidoProducto">Id del PedidoProducto</param>
        /// <param name="PEstatus">Estatus de PedidoProducto</param>
        /// <param name="PFolio">Folio</param>
        /// <param name="PIDCliente">Id del cliente</param>
        /// <param name="PFechaIni">Fecha inicial del pedido</param>
        /// <param name="PFechaFin">Fecha Final del pedido</param>
        /// <param name="PProducto">Código del Producto: 097-KL-033 M</param>
        /// <param name="PCode">Código</param>
        /// <param name="PFechaCambioIni">Fecha para la búsqueda en caso de que el pedido haya cambiado de sucursl[DATETIME]</param>
        /// <param name="PFechaCambioFin">Fecha para la búsqueda en caso de que el pedido haya cambiado de sucursl[DATETIME]</param>
        public List<PedidoProducto> BusquedaPedidoSelect(String NumeroSucursal, int? PIDPedidoProducto, byte? PEstatus, String PFolio, int? PIDCliente, String PFechaIni, String PFechaFin, string PProducto, string PCode, String PFechaCambioIni, String PFechaCambioFin, string Version)
        {
            return conexion.BusquedaPedidoSelect(NumeroSucursal, PIDPedidoProducto, PEstatus, PFolio, PIDCliente, PFechaIni, PFechaFin, PProducto, PCode, PFechaCambioIni, PFechaCambioFin, Version);
        }

        /// <summary>
        /// Obtiene la última versión de la APP
        /// </summary>
        /// <param name="Instancia"></param>
        /// <param name="Version"></param>
        /// <returns></returns>
        public List<Auxiliar> VersionActualAppMovil(String Instancia, string Version)
        {
            return conexion.VersionActualAppMovil(Instancia, Version);
        }

        /// <summary>
        /// Obtiene la Venta Neta Y Descuento Actual
        /// </summary>
        /// <param name="NumeroSucursal">Número de la sucursal</param>
        /// <param name="PIDCliente">*ID del cliente</param>
        /// <param name="PIDEmpresa">*ID de la empresa</param>
        /// <returns>ReporteVentaNeta</returns>
        public List<ReporteVentaNeta> VentaNetaYDescuentoActualSelect(String NumeroSucursal, Int32? PIDCliente, Int32? PIDEmpresa, string Version)
        {
            return conexion.VentaNetaYDescuentoActualSelect(NumeroSucursal, PIDCliente, PIDEmpresa, Version);
        }

        /// <summary>
        /// Obtiene un descuento
        /// </summary>
        /// <param name="NumeroSucursal">Número de la sucursal</param>
        /// <param name="PIDDescuento">ID del descuento</param>
        /// <param name="PIDEmpresa">ID de la empresa</param>
        /// <param name="PInitRow">Registro Inicial para paginacion</param>
        /// <param name="PEndRow">Registro Final para Paginacion</param>
        /// <param name="PSortColumn">Columna para Ordenar, default NumeroDias</param>
        /// <param name="PSortDir">Orden "ASC" o "DES", default DES</param>
        /// <returns>Descuento</returns>
        public List<Descuento> DescuentoSelect(String NumeroSucursal, Int32? PIDDescuento, Int32? PIDEmpresa, Boolean? PAplicaBono, Int32? PInitRow, Int32? PEndRow, String PSortColumn, String PSortDir, string Version)
        {
            return conexion.DescuentoSelect(NumeroSucursal, PIDDescuento, PIDEmpresa, PAplicaBono, PInitRow, PEndRow, PSortColumn, PSortDir, Version);
        }
        public Int32 AvisoInsert(String NumeroSucursal, String PAsunto, String PMensaje, string Version)
        {
            return conexion.AvisoInsert(NumeroSucursal, PAsunto, PMensaje, Version);
        }

        /// <summary>
        /// The reservation id is text here, unlike the integer id taken by ApartadoCancelar.
        /// </summary>
        public int ApartadoRemotoCancelar(String NumeroSucursal, String PIDApartado, string Version)
        {
            return conexion.ApartadoRemotoCancelar(NumeroSucursal,PIDApartado, Version);
        }

        public int ProductoRemotoApartar(String NumeroSucursal, int PIDProducto, int PCantidad, string Version)
        {
            return conexion.ProductoRemotoApartar(NumeroSucursal, PIDProducto, PCantidad, Version);
        }

        public List<Inventario> InventarioRemotoSelect(String NumeroSucursal, string PClave, string Version)
        {
            return conexion.InventarioRemotoSelect(NumeroSucursal, PClave, Version);
        }

        public List<Inventario> InventarioCantidadSelect(String NumeroSucursal, int PIDProducto, int PIDSucursal, string Version)
        {
            return conexion.InventarioCantidadSelect(NumeroSucursal, PIDProducto, PIDSucursal, Version);
        }

        public List<ConfiguracionAdicional> ConfiguracionAdicionalSelect(String NumeroSucursal, string Version)
        {
            return conexion.ConfiguracionAdicionalSelect(NumeroSucursal,Version);
        }
        #endregion

    }
}
