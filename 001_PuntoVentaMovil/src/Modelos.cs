/*
 * Plain data-transfer classes with auto-properties and no logic of their own. The two response
 * types inherit from DtoRespuesta, and their full constructors fill its EstatusProceso and
 * MensajeProceso together with their own list payloads. A save response nests a list of
 * FolioPedidoDto, each holding its own list of AlternativasDto, while the list response holds flat
 * ListaPedidoDto rows.
 */
using System.Collections.Generic;
using PuntoVentaMovil.Enumerados;


namespace PuntoVentaMovil
{
    public class GuardarPedidoRespuestaDto : DtoRespuesta
    {
        /// <summary>
        /// Used when the object is built empty; FoliosPedido stays null and TotalUnidadesReservadas
        /// stays 0 until assigned, so readers should not assume a list exists.
        /// </summary>
        public GuardarPedidoRespuestaDto() { }

        /// <summary>
        /// Parameters share the property names, so the this. prefix is what makes each assignment
        /// reach the property rather than the parameter; the list reference is stored, not copied.
        /// </summary>
        public GuardarPedidoRespuestaDto(EstatusProceso EstatusProceso, string MensajeProceso, List<FolioPedidoDto> FoliosPedido, int TotalUnidadesReservadas)
        {
            this.EstatusProceso = EstatusProceso;
            this.MensajeProceso = MensajeProceso;
            this.FoliosPedido = FoliosPedido;
            this.TotalUnidadesReservadas = TotalUnidadesReservadas;
        }

        public List<FolioPedidoDto> FoliosPedido { get; set; }

        public int TotalUnidadesReservadas { get; set; }
    }

    public class AlternativasDto
    {
       public string ClaveProducto { get; set; }
       public int ClaveTalla { get; set; }
        public string Code { get; set; }
        public int ClavePromocion { get; set; }
    }

    public class FolioPedidoDto
    {
        public int FolioPedido { get; set; }
        public string FechaCompromiso { get; set; }
        public string FechaCancelacion { get; set; }
        /// <summary>
        /// Null unless a caller assigns it, even when the folio itself is set.
        /// </summary>
        public List<AlternativasDto> Alternativas { get; set; }
    }

    public class ProductoDto
    {
        public string ClaveProducto { get; set; }
        public string Code { get; set; }
        public int ClaveTalla { get; set; }
        public string DescripcionTalla { get; set; }
        public int CantidadSolicitada { get; set; }
    }

    public class AlternativaElegidaDto
    {
        public string ClaveProductoOrigen { get; set; }
        public string CodeOrigen { get; set; }
        public int ClaveTallaOrigen { get; set; }
        public int ClavePromocionOrigen { get; set; }
        public string ClaveProductoAlternativaSugerida { get; set; }
        public int ClaveTallaAlternativaSugerida { get; set; }
        public int UnidadesAlternativaSugerida { get; set; }
    }

    /// <summary>
    /// Carries the same four fields as AlternativasDto, in a different order.
    /// </summary>
    public class AlternativaCancelarDto
    {
        public string ClaveProducto { get; set; }
        public string Code { get; set; }
        public int ClaveTalla { get; set; }
        public int ClavePromocion { get; set; }
    }

    public class OpcionesElegidasDto
    {
        public int IdOpcionPromocion { get; set; }
        public int CantidadPromociones { get; set; }
    }

    public class RespuestaListaPedidoDto : DtoRespuesta
    {

        /// <summary>
        /// Leaves ProductosReservados null, as the other parameterless response constructor does.
        /// </summary>
        public RespuestaListaPedidoDto() { }

        public RespuestaListaPedidoDto(EstatusProceso EstatusProceso, string MensajeProceso, List<ListaPedidoDto> ProductosReservados)
        {
            this.EstatusProceso = EstatusProceso;
            this.MensajeProceso = MensajeProceso;
            this.ProductosReservados = ProductosReservados;
        }

        public List<ListaPedidoDto> ProductosReservados { get; set; }
    }

    public class ListaPedidoDto
    {
        public string ClaveProducto { get; set; }
        public int ClaveTalla { get; set; }
        public string DescripcionTalla { get; set; }
        public string Code { get; set; }
        public int ClavePromocion { get; set; }
        public int UnidadesReservadas { get; set; }
        /// <summary>
        /// Reserved and searched units are held as separate counts; no total is derived here.
        /// </summary>
        public int UnidadesEnBusqueda { get; set; }
    }

    public class EstatusPedido
    {
        public EstatusPedido() { }

        /// <summary>
        /// Estatus is a byte, so only values 0 to 255 fit.
        /// </summary>
        public EstatusPedido(byte Estatus, string Nombre)
        {
            this.Estatus = Estatus;
            this.Nombre = Nombre;
        }

        public byte Estatus { get; set; }

        public string Nombre { get; set; }
    }
}
