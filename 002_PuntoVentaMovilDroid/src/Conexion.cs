/*
 * Implements IConexion by forwarding every call to one PuntoVentaService.OperacionPedidoV2
 * instance, created in the constructor and held in CnxCxt. Arguments are passed through unchanged.
 * Methods that return an int hand back the service's value directly. Methods that return lists
 * project each service row into the app's own model type field by field, then materialize the
 * result with ToList. Every call runs synchronously on the caller's thread except
 * EnviarCorreoConfirmacion, which wraps the service call in Task.Run so it can be awaited. Every
 * method carries a Version string, and all but VersionActualAppMovil also carry a branch number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace PuntoVentaMovil.Droid
{
    public class Conexion : IConexion
    {
        /// <summary>
        /// The only state in the class: one client object shared by all methods, so every call made
        /// through a given Conexion goes through the same instance.
        /// </summary>
        PuntoVentaService.OperacionPedidoV2 CnxCxt;

        public Conexion()
        {
            CnxCxt = new PuntoVentaService.OperacionPedidoV2();
        }

        #region Base
        /// <summary>
        /// Builds a single ClientePedido from the one object the service returns. If the service
        /// returns null, reading x.IDCliente throws a NullReferenceException instead of returning
        /// null.
        /// </summary>
        public ClientePedido InicioSesion(string NoSucursal, string Usuario, string Contrasena, string Version)
        {
            PuntoVentaService.ClientePedido x = CnxCxt.InicioSesion(NoSucursal, Usuario, Contrasena, Version);
            // The arguments are positional, so their order must match ClientePedido's constructor
            // parameter by parameter. ClienteSelect repeats the same list, so a change to the
            // model has to be made in both places.
            return new ClientePedido(x.IDCliente, x.IDSucursal, x.NoCliente, x.ContrasenaPedidos, x.Nombre, x.NoClienteNombre, x.PedidosClienteAutomatico, x.NumeroCliente, x.LimitePedido
                                    , x.TotalActualCliente, x.NumeroSucursal, x.Instancia, x.Email, x.ClaveSucursal, x.NombreSucursal, x.EsSoloZalvazo, x.EsConsumidorFinal, x.Estatus, x.ImagenCliente, x.DescuentoZalvazo
                                    , x.SaldoFavor, x.SaldoApartado, x.Bono, x.BonoVencimiento, x.UltimaCompra, x.IDAfiliacion, x.PermiteDevolucionSMP, x.Mensaje, x.Pais, x.UsarPedidoEnOtraInstancia, x.IDInstancia
                                    , x.InstanciaPedido);
        }

        /// <summary>
        /// Returns the service's int unchanged; this layer does not interpret it.
        /// </summary>
        public int LogSistemaInsert(string NumeroSucursal, string PAccion, string PDescripcion, string PTipo, string Version)
        {
            return CnxCxt.LogSistemaInsert(NumeroSucursal, PAccion, PDescripcion, PTipo, Version);
        }
        #endregion

        /// <summary>
        /// Nullable filters are passed to the service as null rather than defaulted here. The row
        /// mapping is the same as in BusquedaPedidoSelect, so a change to the PedidoProducto
        /// constructor touches both.
        /// </summary>
        public List<PedidoProducto> PedidoProductoSelect(string NumeroSucursal, int? PIDPedidoProducto, int? PIDProducto, byte? PEstatus, string PFolio, int? PIDCliente, string PFechaIni, string PFechaFin, int? PIDEmpresa, string PProducto, string PCode, string Version)
        {
            // The two constant arguments after IDApartado are fixed by this mapper and never come
            // from the service row.
            return CnxCxt.PedidoProductoSelect(NumeroSucursal, PIDPedidoProducto, PIDProducto, PEstatus, PFolio, PIDCliente, PFechaIni, PFechaFin, PIDEmpresa, PProducto, PCode, Version)
                .Select(x => new PedidoProducto(x.IDPedidoProducto, x.IDPedido, x.IDProducto, x.Cantidad, x.IDCliente, x.Precio, x.PrecioSDescuento, x.Descuento, x.Estatus, x.FechaEntrega
                    , x.FechaEntregaCliente, x.Clave, x.Nombre, x.MarcaProducto, x.TEstatus, x.Foto, x.Code, x.Color, x.Linea, x.Talla, x.FotoConUrl, x.TextoTicket, x.Total, x.Folio, x.Fecha
                    , x.Cliente, x.Sucursal, x.Usuario, x.Empresa, x.Tipo, x.TipoProducto, x.Fuente, x.ClaveProducto, x.ClaveTalla, x.ClavePromocion, x.IDEmpresa, x.IDSucursal, x.FolioSPI, x.IDApartado, 0
                    , 1, x.FechaCambio, x.Observacion)).ToList();
        }

        /// <summary>
        /// Each returned row becomes a ProductoBase, copying the discount fields Descuento, Precio
        /// and AplicaDescuento exactly as the service computed them.
        /// </summary>
        public List<ProductoBase> ProductoBaseBusquedaConDescuentoSelect(string NumeroSucursal, string PNombre, string PCode, string PTexto, int? PIDCliente, byte? PTipo, bool? PSoloConCode, string Version)
        {
            return CnxCxt.ProductoBaseBusquedaConDescuentoSelect(NumeroSucursal, PNombre, PCode, PTexto, PIDCliente, PTipo, PSoloConCode, Version)
                .Select(x => new ProductoBase(x.IDProductoBase, x.Nombre, x.TipoProducto, x.MarcaProducto, x.Producto, x.Unidad, x.Descripcion, x.Foto, x.FotoConURL, x.Empresa
                    , x.Descuento, x.Precio, x.AplicaDescuento, x.ClaveSAT, x.DescripcionSAT, x.Clasificacion, x.TClasificacion, x.Color, x.Code, x.Categoria, x.Pais, x.TPais)).ToList();
        }

        /// <summary>
        /// Uses the same Producto field order as ProductoSelect, so the two projections must change
        /// together.
        /// </summary>
        public List<Producto> ProductoTallaSelect(string NumeroSucursal, int PIDProductoBase, string PTalla, string Version)
        {
            return CnxCxt.ProductoTallaSelect(NumeroSucursal, PIDProductoBase, PTalla, Version)
                 .Select(x => new Producto(x.IDProducto, x.Nombre, x.Clave, x.IDTipoProducto, x.TipoProducto, x.IDMarcaProducto, x.MarcaProducto, x.Code, x.Precio, x.IDUnidad
                    , x.Unidad, x.Minimo, x.CostoA, x.CostoB, x.CostoC, x.Total, x.Descuento, x.DescuentoPorc, x.Cantidad, x.Descripcion, x.Foto, x.FotoConURL
                    , x.TextoTicket, x.Color, x.IDColor, x.Talla)).ToList();
        }

        /// <summary>
        /// Returns whatever int the service produces for the new order, without checking it.
        /// </summary>
        public int PedidoInsert(string NumeroSucursal, int PIDSucursal, int PIDCliente, decimal PDescuentoPorc, byte PTipoProducto, string PClaveSucursal, string PNombreSucursal, int? PIDAfiliacion, string Version)
        {
            return CnxCxt.PedidoInsert(NumeroSucursal, PIDSucursal, PIDCliente, PDescuentoPorc, PTipoProducto, PClaveSucursal, PNombreSucursal, PIDAfiliacion, Version);
        }

        /// <summary>
        /// Fills every Inventario constructor argument. InventarioRemotoSelect and
        /// InventarioCantidadSelect, by contrast, fill only one or two fields through object
        /// initializers.
        /// </summary>
        public List<Inventario> InventarioSelect(string NumeroSucursal, int PIDProducto, int PIDSucursal, string Version)
        {
            return CnxCxt.InventarioSelect(NumeroSucursal, PIDProducto, PIDSucursal, Version)
                .Select(x => new Inventario(x.IDInventario, x.IDProducto, x.IDSucursal, x.Cantidad, x.Minimo, x.ImagenBien, x.TextoBien, x.Producto, x.Empresa, x.Clave, x.Sucursal, x.Unidad,
                x.MarcaProducto, x.TipoProducto, x.Foto, x.Color, x.Talla, x.Code, x.TClasificacion, x.Descuento, x.Precio, x.Costo, x.CostoSIVA, x.CostoIVA, x.CostoTotalSIVA,
                x.CostoTotalIVA, x.CostoTotal, x.PrecioSIVA, x.PrecioIVA, x.PrecioTotalSIVA, x.PrecioTotalIVA, x.PrecioTotal, x.TotalTotal, x.IVA, x.Total,
                x.Apartado, x.ClaveSAT, x.DescripcionSAT, x.Categoria)).ToList();
        }

        /// <summary>
        /// Forwards the line-item insert with its price, the price before discount and the discount
        /// as separate values; this layer does no arithmetic on them.
        /// </summary>
        public int PedidoProductoInsert(string NumeroSucursal, int PIDPedido, int PIDProducto, int PCantidad, decimal PPrecio, byte PEstatus, DateTime? PFechaEntrega, decimal PDescuento
                                            , decimal PPrecioSDescuento, string PFolioSPI, int? PIDApartado, string Version)
        {
            return CnxCxt.PedidoProductoInsert(NumeroSucursal, PIDPedido, PIDProducto, PCantidad, PPrecio, PEstatus, PFechaEntrega, PDescuento, PPrecioSDescuento, PFolioSPI, PIDApartado, Version);
        }

        /// <summary>
        /// Same call as PedidoProductoInsert plus IDInstancia and IDApartadoExterno, which go to
        /// the service's V2 operation in that position, before Version.
        /// </summary>
        public int PedidoProductoInsertV2(string NumeroSucursal, int PIDPedido, int PIDProducto, int PCantidad, decimal PPrecio, byte PEstatus, DateTime? PFechaEntrega, decimal PDescuento
                                            , decimal PPrecioSDescuento, string PFolioSPI, int? PIDApartado, int? IDInstancia, int? IDApartadoExterno, string Version)
        {
            return CnxCxt.PedidoProductoInsertV2(NumeroSucursal, PIDPedido, PIDProducto, PCantidad, PPrecio, PEstatus, PFechaEntrega, PDescuento, PPrecioSDescuento, PFolioSPI, PIDApartado,
                IDInstancia, IDApartadoExterno, Version);
        }

        /// <summary>
        /// Passes client, product, branch and quantity straight through and returns the service's
        /// int.
        /// </summary>
        public int ProductoApartar(string NumeroSucursal, int PIDCliente, int PIDProducto, int PIDSucursal, int PCantidad, string Version)
        {
            return CnxCxt.ProductoApartar(NumeroSucursal, PIDCliente, PIDProducto, PIDSucursal, PCantidad, Version);
        }

        /// <summary>
        /// Takes the apartado identifier as an int, unlike ApartadoRemotoCancelar, which takes it
        /// as a string.
        /// </summary>
        public int ApartadoCancelar(string NumeroSucursal, int PIDApartado, string Version)
        {
            return CnxCxt.ApartadoCancelar(NumeroSucursal, PIDApartado, Version);
        }

        /// <summary>
        /// Forwards the order id and product type and returns the service's int as is.
        /// </summary>
        public int PedidoRecalcular(string NumeroSucursal, int PIDPedido, byte PTipoProducto, string Version)
        {
            return CnxCxt.PedidoRecalcular(NumeroSucursal, PIDPedido, PTipoProducto, Version);
        }

        /// <summary>
        /// The blocking service call runs on a thread-pool thread through Task.Run, so awaiting it
        /// does not hold the calling thread. Any exception from the call is rethrown at the await.
        /// </summary>
        public async Task<string> EnviarCorreoConfirmacion(string NumeroSucursal, int PIDCliente, int PIDPedido, string Version)
        {
            #region Esperar
            return await Task<string>.Run(() => {
                return CnxCxt.EnviarCorreoConfirmacion(NumeroSucursal, PIDCliente, PIDPedido, Version);
            });
            #endregion
        }

        /// <summary>
        /// Takes exactly the same filter parameters, in the same order, as PedidoProductoSelect, so
        /// both can be called with identical arguments.
        /// </summary>
        public int PedidoProductoCount(string NumeroSucursal, int? PIDPedidoProducto, int? PIDProducto, byte? PEstatus, string PFolio, int? PIDCliente, string PFechaIni, string PFechaFin, int? PIDEmpresa, string PProducto, string PCode, string Version)
        {
            return CnxCxt.PedidoProductoCount(NumeroSucursal, PIDPedidoProducto, PIDProducto, PEstatus, PFolio, PIDCliente, PFechaIni, PFechaFin, PIDEmpresa, PProducto, PCode, Version);
        }

        /// <summary>
        /// Uses the same Producto projection as ProductoTallaSelect, but filters by exact key, code
        /// and size.
        /// </summary>
        public List<Producto> ProductoSelect(string NumeroSucursal, int? PIDProducto, string PClaveExacta, string PCode, string PTallaExacta, string Version)
        {
            return CnxCxt.ProductoSelect(NumeroSucursal, PIDProducto, PClaveExacta, PCode, PTallaExacta, Version)
                 .Select(x => new Producto(x.IDProducto, x.Nombre, x.Clave, x.IDTipoProducto, x.TipoProducto, x.IDMarcaProducto, x.MarcaProducto, x.Code, x.Precio, x.IDUnidad
                    , x.Unidad, x.Minimo, x.CostoA, x.CostoB, x.CostoC, x.Total, x.Descuento, x.DescuentoPorc, x.Cantidad, x.Descripcion, x.Foto, x.FotoConURL
                    , x.TextoTicket, x.Color, x.IDColor, x.Talla)).ToList();
        }

        /// <summary>
        /// Returns a list of ClientePedido built with the same positional mapping as InicioSesion.
        /// A nullable PIDCliente or a null PNoCliente is forwarded as is.
        /// </summary>
        public List<ClientePedido> ClienteSelect(string NumeroSucursal, int? PIDCliente, string PNoCliente, string Version)
        {
            return CnxCxt.ClienteSelect(NumeroSucursal, PIDCliente, PNoCliente, Version)
                .Select(x => new ClientePedido(x.IDCliente, x.IDSucursal, x.NoCliente, x.ContrasenaPedidos, x.Nombre, x.NoClienteNombre, x.PedidosClienteAutomatico, x.NumeroCliente, x.LimitePedido
                    , x.TotalActualCliente, x.NumeroSucursal, x.Instancia, x.Email, x.ClaveSucursal, x.NombreSucursal, x.EsSoloZalvazo, x.EsConsumidorFinal, x.Estatus, x.ImagenCliente, x.DescuentoZalvazo
                    , x.SaldoFavor, x.SaldoApartado, x.Bono, x.BonoVencimiento, x.UltimaCompra, x.IDAfiliacion, x.PermiteDevolucionSMP, x.Mensaje, x.Pais, x.UsarPedidoEnOtraInstancia, x.IDInstancia
                    , x.InstanciaPedido)).ToList();
        }

        /// <summary>
        /// Adds a change-date range, PFechaCambioIni and PFechaCambioFin, to the filters. It has no
        /// product or company filter, unlike PedidoProductoSelect.
        /// </summary>
        public List<PedidoProducto> BusquedaPedidoSelect(string NumeroSucursal, int? PIDPedidoProducto, byte? PEstatus, string PFolio, int? PIDCliente, string PFechaIni, string PFechaFin, string PProducto, string PCode, string PFechaCambioIni, string PFechaCambioFin, string Version)
        {
            return CnxCxt.BusquedaPedidoSelect(NumeroSucursal, PIDPedidoProducto, PEstatus, PFolio, PIDCliente, PFechaIni, PFechaFin, PProducto, PCode, PFechaCambioIni, PFechaCambioFin, Version)
                .Select(x => new PedidoProducto(x.IDPedidoProducto, x.IDPedido, x.IDProducto, x.Cantidad, x.IDCliente, x.Precio, x.PrecioSDescuento, x.Descuento, x.Estatus, x.FechaEntrega
                    , x.FechaEntregaCliente, x.Clave, x.Nombre, x.MarcaProducto, x.TEstatus, x.Foto, x.Code, x.Color, x.Linea, x.Talla, x.FotoConUrl, x.TextoTicket, x.Total, x.Folio, x.Fecha
                    , x.Cliente, x.Sucursal, x.Usuario, x.Empresa, x.Tipo, x.TipoProducto, x.Fuente, x.ClaveProducto, x.ClaveTalla, x.ClavePromocion, x.IDEmpresa, x.IDSucursal, x.FolioSPI, x.IDApartado, 0
                    , 1, x.FechaCambio, x.Observacion)).ToList();   
        }


        #region Movil
        /// <summary>
        /// Keyed by Instancia instead of a branch number. Each row is reduced to its NumeroDecimal
        /// wrapped in an Auxiliar, and all other fields are dropped.
        /// </summary>
        public List<Auxiliar> VersionActualAppMovil(string Instancia, string Version)
        {
            return CnxCxt.VersionActualAppMovil(Instancia, Version).Select(x => new Auxiliar(x.NumeroDecimal)).ToList();
        }

        /// <summary>
        /// Each row becomes a ReporteVentaNeta with month, year, labels and the sales, returns, net
        /// sales and discount figures as the service returned them.
        /// </summary>
        public List<ReporteVentaNeta> VentaNetaYDescuentoActualSelect(string NumeroSucursal, int? PIDCliente, int? PIDEmpresa, string Version)
        {
            return CnxCxt.VentaNetaYDescuentoActualSelect(NumeroSucursal, PIDCliente, PIDEmpresa, Version)
                .Select(x => new ReporteVentaNeta(x.Mes, x.Anio, x.TMes, x.MesAnio, x.RMesAnio, x.TMesAnio, x.Ventas, x.Devos, x.VentaNeta, x.Descuento, x.ComprasProxDesc)).ToList();
        }

        /// <summary>
        /// Row bounds and sort column and direction are only forwarded. Paging and ordering happen
        /// in the service, not in this method.
        /// </summary>
        public List<Descuento> DescuentoSelect(string NumeroSucursal, int? PIDDescuento, int? PIDEmpresa, bool? PAplicaBono, int? PInitRow, int? PEndRow
                                                            , string PSortColumn, string PSortDir, string Version)
        {
            return CnxCxt.DescuentoSelect(NumeroSucursal, PIDDescuento, PIDEmpresa, PAplicaBono, PInitRow, PEndRow, PSortColumn, PSortDir, Version)
                .Select(x => new Descuento(x.IDDescuento, x.IDEmpresa, x.Empresa, x.Minimo, x.Maximo, x.NDescuento, x.AplicaBono, x.TAplicaBono)).ToList();
        }

        public int AvisoInsert(string NumeroSucursal, string PAsunto, string PMensaje, string Version)
        {
            return CnxCxt.AvisoInsert(NumeroSucursal, PAsunto, PMensaje, Version);
        }

        /// <summary>
        /// Unlike ApartadoCancelar, the apartado identifier here is a string.
        /// </summary>
        public int ApartadoRemotoCancelar(string NumeroSucursal, string PIDApartado, string Version)
        {
            return CnxCxt.ApartadoRemotoCancelar(NumeroSucursal, PIDApartado, Version);
        }

        public int ProductoRemotoApartar(string NumeroSucursal, int PIDProducto, int PCantidad, string Version)
        {
            return CnxCxt.ProductoRemotoApartar(NumeroSucursal, PIDProducto, PCantidad, Version);
        }

        public List<Inventario> InventarioRemotoSelect(string NumeroSucursal, string PClave, string Version)
        {
            // Only IDProducto and Cantidad are copied; the object initializer sets no other
            // Inventario member.
            return CnxCxt.InventarioRemotoSelect(NumeroSucursal, PClave, Version).Select(x => new Inventario { IDProducto = x.IDProducto, Cantidad = x.Cantidad }).ToList();
        }

        public List<Inventario> InventarioCantidadSelect(string NumeroSucursal, int PIDProducto, int PIDSucursal, string Version)
        {
            // Only Cantidad is copied, so each returned Inventario carries the quantity and
            // nothing else from the service row.
            return CnxCxt.InventarioCantidadSelect(NumeroSucursal, PIDProducto, PIDSucursal, Version).Select(x => new Inventario { Cantidad = x.Cantidad }).ToList();
        }

        public List<ConfiguracionAdicional> ConfiguracionAdicionalSelect(string NumeroSucursal, string Version)
        {
            // Keeps a single flag per row, MostrarInformacionDescuentoTicket.
            return CnxCxt.ConfiguracionAdicionalSelect(NumeroSucursal, Version).Select(x => new ConfiguracionAdicional(x.MostrarInformacionDescuentoTicket)).ToList();
        }
        #endregion
    }
}
