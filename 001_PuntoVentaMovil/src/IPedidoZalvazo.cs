/*
 * Declares the synchronous operations of a remote order workflow, each keyed by instance, client
 * number, branch key and version: start an order, look up alternatives and sizes, reserve items,
 * answer or cancel suggested alternatives, load and answer promotions, then save, cancel or list
 * the order. Several steps come in pairs: the Uno form takes one item's fields as separate
 * arguments, and the Var form takes a list of DTOs for many items. Every call except
 * initialization also carries a long Sesion value.
 */
using PuntoVentaMovil.Enumerados;
using System;
using System.Collections.Generic;

namespace PuntoVentaMovil
{
    public interface IPedidoZalvazo
    {
        /// <summary>
        /// The only call with no Sesion parameter; it takes the client key and a Paises country
        /// instead.
        /// </summary>
        InicializarRespuestaDto PedidoInicializaPedido(string Instancia,string NoCliente, string ClaveCliente,Paises Pais, string ClaveSucursal, string Version);
        ConsultarAlternativaRespuestaDto PedidoConsultarAlternativa(string Instancia,string NoCliente, long Sesion, string ClaveSucursal, string Alternativa, string Version);
        ConsultarTallasRespuestaDto PedidoConsultarTallas(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, string Version);
        /// <summary>
        /// Takes both the numeric size key and its description, plus a Code value and the number of
        /// pairs asked for.
        /// </summary>
        ConsultarAlternativasProcesoRespuestaDto PedidoConsultarAlternativasEnProceso(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, int ClaveTalla, string DescripcionTalla, string Code, int ParesSolicitados, string Version);
        ReservarRespuestaDto PedidoReservarUno(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, string Code, int ClaveTalla, string DescripcionTalla, int CantidadSolicitada, string Version);
        /// <summary>
        /// List form of PedidoReservarUno; it returns the same ReservarRespuestaDto type.
        /// </summary>
        ReservarRespuestaDto PedidoReservarVar(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, List<ProductoDto> Productos, string Version);
        DtoRespuesta PedidoRechazarReservado(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, int ClaveTalla, string Code, int ClavePromocion, int Unidades, string Version);
        DtoRespuesta PedidoRespuestaAlternativaSugeridaUno(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, string Code, int ClaveTalla, int ClavePromocion, string ClaveProductoAlternativaSugerida, int ClaveTallaAlternativaSugerida, int UnidadesAlternativaSugerida, string Version);
        DtoRespuesta PedidoRespuestaAlternativaSugeridaVar(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, List<AlternativaElegidaDto> AlternativaElegida, string Version);
        /// <summary>
        /// Takes the same arguments as PedidoCancelarAlternativaUno, so only the method name tells
        /// the two operations apart.
        /// </summary>
        DtoRespuesta PedidoCancelarBusqueda(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, int ClaveTalla, string Code, int ClavePromocion, string Version);
        DtoRespuesta PedidoCancelarAlternativaUno(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, int ClaveTalla, string Code, int ClavePromocion, string Version);
        DtoRespuesta PedidoCancelarAlternativaVar(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, List<AlternativaCancelarDto> Productos, string Version);
        /// <summary>
        /// Once loaded, promotion options are answered by integer option id through
        /// PedidoRespuestaPromocionesUno or its list form.
        /// </summary>
        CargarPromocionesRespuestaDto PedidoCargarPromocionesPedidos(string Instancia, string NoCliente, long Sesion,  string ClaveSucursal, string Version);
        DtoRespuesta PedidoRespuestaPromocionesUno(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, int IdOpcionPromocion, int CantidadPromociones, string Version);
        DtoRespuesta PedidoRespuestaPromocionesVar(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, List<OpcionesElegidasDto> OpcionesElegidas, string Version);
        /// <summary>
        /// Saving and cancelling take only the session-level arguments, so they act on the order as
        /// a whole.
        /// </summary>
        GuardarPedidoRespuestaDto PedidoGuardarPedido(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Version);
        DtoRespuesta PedidoCancelarPedido(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Version);
        RespuestaListaPedidoDto ListaProductoPedido(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Version);

    }
}
