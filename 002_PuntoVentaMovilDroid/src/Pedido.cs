/*
 * Connects the shared order-taking interface to the generated order service client on Android.
 * Each method passes its arguments to one OperacionPedidoConectadoV2 instance and rebuilds the
 * reply as a shared DTO; only list and country arguments are converted first. The reply's process
 * status is mapped through Funciones.ConvertirEnumeradoEstatusProceso, its message is copied as
 * is, and any list in the reply goes through a matching Funciones converter.
 * PedidoInicializaPedido is the only method that takes no Sesion and returns one; every other
 * method takes a Sesion argument. Apart from the client, no state is kept between calls.
 */
using PuntoVentaMovil.Droid.PedidoService;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

[assembly: Dependency(typeof(PuntoVentaMovil.Droid.Pedido))]
namespace PuntoVentaMovil.Droid
{
    /// <summary>
    /// Android implementation of IPedidoZalvazo, registered with the Xamarin.Forms DependencyService
    /// by the assembly attribute above. Each method makes one synchronous call to the order service
    /// and turns the reply into the shared DTO, so it blocks the calling thread for the whole round
    /// trip.
    /// </summary>
    public class Pedido : IPedidoZalvazo
    {

        /// <summary>
        /// Single service client built in the constructor and reused by every call on this
        /// instance. The methods pass client, session and branch on each call instead of reading
        /// them from the object.
        /// </summary>
        private OperacionPedidoConectadoV2 CnxCxt;

        public Pedido() {
            // Created eagerly, so constructing a Pedido builds the client even if no method is
            // ever called.
            CnxCxt = new OperacionPedidoConectadoV2();
        }

        public DtoRespuesta PedidoCancelarAlternativaUno(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, int ClaveTalla, string Code, int ClavePromocion, string Version)
        {
            // Cancels one line identified by product, size key, Code and promotion key. These
            // values are not checked here before being sent.
            var respuesta = CnxCxt.PedidoCancelarAlternativaUno(Instancia, NoCliente, Sesion, ClaveSucursal, ClaveProducto, ClaveTalla, Code, ClavePromocion, Version);
            // There is no try/catch, so an exception from the service call reaches the caller. The
            // reply is also used without a null check, so a null reply throws on this line.
            return new DtoRespuesta(Funciones.ConvertirEnumeradoEstatusProceso(respuesta.EstatusProceso), respuesta.MensajeProceso);
        }

        public DtoRespuesta PedidoCancelarAlternativaVar(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, List<AlternativaCancelarDto> Productos, string Version)
        {
            // The Var form sends the whole product list in one request after converting it with
            // Funciones.ConvertirAlternativaCancelar, rather than making one call per product.
            var respuesta = CnxCxt.PedidoCancelarAlternativaVar(Instancia, NoCliente, Sesion, ClaveSucursal, Funciones.ConvertirAlternativaCancelar(Productos), Version);
            return new DtoRespuesta(Funciones.ConvertirEnumeradoEstatusProceso(respuesta.EstatusProceso), respuesta.MensajeProceso);
        }

        public DtoRespuesta PedidoCancelarBusqueda(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, int ClaveTalla, string Code, int ClavePromocion, string Version)
        {
            // Has exactly the same parameter list as PedidoCancelarAlternativaUno but calls a
            // different service operation, so swapping one for the other still compiles.
            var respuesta = CnxCxt.PedidoCancelarBusqueda(Instancia, NoCliente, Sesion, ClaveSucursal, ClaveProducto, ClaveTalla, Code, ClavePromocion, Version);
            return new DtoRespuesta(Funciones.ConvertirEnumeradoEstatusProceso(respuesta.EstatusProceso), respuesta.MensajeProceso);
        }

        public DtoRespuesta PedidoCancelarPedido(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Version)
        {
            // Cancels at the order level, so only the session identifiers are sent and no product
            // key.
            var respuesta = CnxCxt.PedidoCancelarPedido(Instancia, NoCliente, Sesion, ClaveSucursal, Version);
            return new DtoRespuesta(Funciones.ConvertirEnumeradoEstatusProceso(respuesta.EstatusProceso), respuesta.MensajeProceso);
        }

        public CargarPromocionesRespuestaDto PedidoCargarPromocionesPedidos(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Version)
        {
            var respuesta = CnxCxt.PedidoCargarPromocionesPedidos(Instancia, NoCliente, Sesion, ClaveSucursal, Version);
            // The promotions list in the reply is converted with ConvertirPromociones before it is
            // placed in the DTO.
            return new CargarPromocionesRespuestaDto(Funciones.ConvertirEnumeradoEstatusProceso(respuesta.EstatusProceso), respuesta.MensajeProceso, Funciones.ConvertirPromociones(respuesta.Promociones));
        }

        public ConsultarAlternativaRespuestaDto PedidoConsultarAlternativa(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Alternativa, string Version)
        {
            var respuesta = CnxCxt.PedidoConsultarAlternativa(Instancia, NoCliente, Sesion, ClaveSucursal, Alternativa, Version);
            // EsCodePaquete is passed through unchanged between the message and the converted
            // alternatives. The constructor arguments are positional, so their order must match
            // the DTO's constructor.
            return new ConsultarAlternativaRespuestaDto(Funciones.ConvertirEnumeradoEstatusProceso(respuesta.EstatusProceso), respuesta.MensajeProceso, respuesta.EsCodePaquete, Funciones.ConvertirAlternativaInformacion(respuesta.Alternativas));
        }

        public ConsultarAlternativasProcesoRespuestaDto PedidoConsultarAlternativasEnProceso(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, int ClaveTalla, string DescripcionTalla, string Code, int ParesSolicitados, string Version)
        {
            // Size description and requested pairs are sent together with the keys. The
            // alternatives in the reply are converted with ConvertirAlternativaEnProceso.
            var respuesta = CnxCxt.PedidoConsultarAlternativasEnProceso(Instancia, NoCliente, Sesion, ClaveSucursal, ClaveProducto, ClaveTalla, DescripcionTalla, Code, ParesSolicitados, Version);
            return new ConsultarAlternativasProcesoRespuestaDto(Funciones.ConvertirEnumeradoEstatusProceso(respuesta.EstatusProceso), respuesta.MensajeProceso, Funciones.ConvertirAlternativaEnProceso(respuesta.Alternativas));
        }

        public ConsultarTallasRespuestaDto PedidoConsultarTallas(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, string Version)
        {
            var respuesta = CnxCxt.PedidoConsultarTallas(Instancia, NoCliente, Sesion, ClaveSucursal, ClaveProducto, Version);
            // The size run from the service is converted with ConvertirCorridaDeTallas.
            return new ConsultarTallasRespuestaDto(Funciones.ConvertirEnumeradoEstatusProceso(respuesta.EstatusProceso), respuesta.MensajeProceso, Funciones.ConvertirCorridaDeTallas(respuesta.Tallas));
        }

        public GuardarPedidoRespuestaDto PedidoGuardarPedido(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Version)
        {
            var respuesta = CnxCxt.PedidoGuardarPedido(Instancia, NoCliente, Sesion, ClaveSucursal, Version);
            // TotalUnidadesReservadas is copied as a number from the save reply. The folios go
            // through ConvertirFolioPedido.
            return new GuardarPedidoRespuestaDto(Funciones.ConvertirEnumeradoEstatusProceso(respuesta.EstatusProceso), respuesta.MensajeProceso, Funciones.ConvertirFolioPedido(respuesta.FoliosPedido), respuesta.TotalUnidadesReservadas);
        }

        public InicializarRespuestaDto PedidoInicializaPedido(string Instancia, string NoCliente, string ClaveCliente, Enumerados.Paises Pais, string ClaveSucursal, string Version)
        {
            // Any value other than Mexico maps to Paises.Guatemala. For example, Mexico gives
            // Paises.Mexico, while Guatemala or any other member of Enumerados.Paises gives
            // Paises.Guatemala.
            var respuesta = CnxCxt.PedidoInicializaPedido(Instancia, NoCliente, ClaveCliente, (Pais == Enumerados.Paises.Mexico ? Paises.Mexico : Paises.Guatemala) , ClaveSucursal, Version);
            // The session number from the service is returned as is. This method takes no Sesion,
            // unlike the rest of the class.
            return new InicializarRespuestaDto(Funciones.ConvertirEnumeradoEstatusProceso(respuesta.EstatusProceso), respuesta.MensajeProceso, respuesta.Sesion);
        }

        public DtoRespuesta PedidoRechazarReservado(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, int ClaveTalla, string Code , int ClavePromocion, int Unidades, string Version)
        {
            // Unidades is the count of reserved units sent with the rejection, alongside the same
            // line keys the cancel methods use.
            var respuesta = CnxCxt.PedidoRechazarReservado(Instancia, NoCliente, Sesion, ClaveSucursal, ClaveProducto, ClaveTalla, Code, ClavePromocion, Unidades, Version);
            return new DtoRespuesta(Funciones.ConvertirEnumeradoEstatusProceso(respuesta.EstatusProceso), respuesta.MensajeProceso);
        }

        public ReservarRespuestaDto PedidoReservarUno(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, string Code, int ClaveTalla, string DescripcionTalla, int CantidadSolicitada, string Version)
        {
            // Here Code comes before ClaveTalla, the reverse of the order in the cancel and reject
            // methods, so a caller needs to watch the argument order.
            var respuesta = CnxCxt.PedidoReservarUno(Instancia, NoCliente, Sesion, ClaveSucursal, ClaveProducto, Code, ClaveTalla, DescripcionTalla, CantidadSolicitada, Version);
            // The six totals are copied from the reply as they are, with no recalculation. Only
            // the product list is converted.
            return new ReservarRespuestaDto(Funciones.ConvertirEnumeradoEstatusProceso(respuesta.EstatusProceso), respuesta.MensajeProceso, respuesta.TotalReservado, respuesta.TotalSinDescuento, respuesta.TotalDescuentoProdcuto, respuesta.TotalDescuentoCliente, respuesta.TotalConDescuento, respuesta.TotalTaxImporte, Funciones.ConvertirProductoReservado(respuesta.Productos));
        }

        public ReservarRespuestaDto PedidoReservarVar(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, List<ProductoDto> Productos, string Version)
        {
            var respuesta = CnxCxt.PedidoReservarVar(Instancia, NoCliente, Sesion, ClaveSucursal, Funciones.ConvertirProducto(Productos), Version);
            // This builds the same reply shape as PedidoReservarUno, so the two methods should be
            // kept in step. The product list is converted with ConvertirProducto before sending,
            // and the reserved items come back through ConvertirProductoReservado.
            return new ReservarRespuestaDto(Funciones.ConvertirEnumeradoEstatusProceso(respuesta.EstatusProceso), respuesta.MensajeProceso, respuesta.TotalReservado, respuesta.TotalSinDescuento, respuesta.TotalDescuentoProdcuto, respuesta.TotalDescuentoCliente, respuesta.TotalConDescuento, respuesta.TotalTaxImporte, Funciones.ConvertirProductoReservado(respuesta.Productos));
        }

        public DtoRespuesta PedidoRespuestaAlternativaSugeridaUno(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, string Code, int ClaveTalla, int ClavePromocion, string ClaveProductoAlternativaSugerida, int ClaveTallaAlternativaSugerida, int UnidadesAlternativaSugerida, string Version)
        {
            // The original line is identified by product, Code, size and promotion key. The
            // suggested product, size and units are sent next to it.
            var respuesta = CnxCxt.PedidoRespuestaAlternativaSugeridaUno(Instancia, NoCliente, Sesion, ClaveSucursal, ClaveProducto, Code, ClaveTalla, ClavePromocion, ClaveProductoAlternativaSugerida, ClaveTallaAlternativaSugerida, UnidadesAlternativaSugerida, Version);
            return new DtoRespuesta(Funciones.ConvertirEnumeradoEstatusProceso(respuesta.EstatusProceso), respuesta.MensajeProceso);
        }

        public DtoRespuesta PedidoRespuestaAlternativaSugeridaVar(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, List<AlternativaElegidaDto> AlternativaElegida, string Version)
        {
            // The chosen alternatives are converted as a list with ConvertirAlternativaElegida, so
            // several answers go in one request.
            var respuesta = CnxCxt.PedidoRespuestaAlternativaSugeridaVar(Instancia, NoCliente, Sesion, ClaveSucursal, Funciones.ConvertirAlternativaElegida(AlternativaElegida), Version);
            return new DtoRespuesta(Funciones.ConvertirEnumeradoEstatusProceso(respuesta.EstatusProceso), respuesta.MensajeProceso);
        }

        public DtoRespuesta PedidoRespuestaPromocionesUno(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, int IdOpcionPromocion, int CantidadPromociones, string Version)
        {
            // Answers a single promotion option by its id and the number of promotions taken.
            var respuesta = CnxCxt.PedidoRespuestaPromocionesUno(Instancia, NoCliente, Sesion, ClaveSucursal, IdOpcionPromocion, CantidadPromociones, Version);
            return new DtoRespuesta(Funciones.ConvertirEnumeradoEstatusProceso(respuesta.EstatusProceso), respuesta.MensajeProceso);
        }

        public DtoRespuesta PedidoRespuestaPromocionesVar(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, List<OpcionesElegidasDto> OpcionesElegidas, string Version)
        {
            // The several-option form converts the chosen options with ConvertirOpcionesElegidas
            // before sending them in one request.
            var respuesta = CnxCxt.PedidoRespuestaPromocionesVar(Instancia, NoCliente, Sesion, ClaveSucursal, Funciones.ConvertirOpcionesElegidas(OpcionesElegidas), Version);
            return new DtoRespuesta(Funciones.ConvertirEnumeradoEstatusProceso(respuesta.EstatusProceso), respuesta.MensajeProceso);
        }

        public RespuestaListaPedidoDto ListaProductoPedido(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Version)
        {
            var respuesta = CnxCxt.ListaProductoPedido(Instancia, NoCliente, Sesion, ClaveSucursal, Version);
            // The reserved products in the reply are converted with ConvertirListadoPedido.
            return new RespuestaListaPedidoDto(Funciones.ConvertirEnumeradoEstatusProceso(respuesta.EstatusProceso), respuesta.MensajeProceso, Funciones.ConvertirListadoPedido(respuesta.ProductosReservados));
        }
    }
}
