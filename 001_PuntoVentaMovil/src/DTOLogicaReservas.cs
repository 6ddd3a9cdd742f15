/*
 * Defines the request-result shapes for a reservation flow. DtoRespuesta carries a process status
 * and message, and most result types inherit it and add one payload: a session number,
 * alternatives in process, suggested alternatives, reserved products with totals, sizes, or
 * promotions. The payload constructors set the inherited status and message themselves after the
 * base's empty constructor runs, so every result built that way carries both. Lists are stored by
 * reference, so a caller that changes a list it passed in also changes the result.
 */
using System.Collections.Generic;
using PuntoVentaMovil.Enumerados;

namespace PuntoVentaMovil
{
    /// <summary>
    /// This base type is the common result envelope. EstatusProceso comes from the imported
    /// Enumerados namespace, and MensajeProceso is free text.
    /// </summary>
    public class DtoRespuesta
    {
        public DtoRespuesta()
        {

        }

        public DtoRespuesta(EstatusProceso EstatusProceso, string MensajeProceso)
        {
            this.EstatusProceso = EstatusProceso;
            this.MensajeProceso = MensajeProceso;
        }

        public EstatusProceso EstatusProceso { get; set; }
        public string MensajeProceso { get; set; }
    }

    public class InicializarRespuestaDto : DtoRespuesta {
        public InicializarRespuestaDto()
        {

        }


        /// <summary>
        /// Setting the inherited properties here leaves the object in the same state as chaining to
        /// the base constructor would.
        /// </summary>
        public InicializarRespuestaDto(EstatusProceso EstatusProceso, string MensajeProceso, long Sesion)
        {
            this.EstatusProceso = EstatusProceso;
            this.MensajeProceso = MensajeProceso;
            this.Sesion = Sesion;
        }
        /// <summary>
        /// Sesion is a long, so it can hold values beyond the int range used for most identifiers
        /// in this file.
        /// </summary>
        public long Sesion { get; set; }

    }


    public class AlternativasEnProcesoDto
    {
        public long Folio { get; set; }
        public int Pares { get; set; }
        public string EstatusAlternativa { get; set; }
        /// <summary>
        /// FechaCompromiso is a string, not a DateTime, so its format depends entirely on whoever
        /// fills it.
        /// </summary>
        public string FechaCompromiso { get; set; }
        public string TFolio { get; set; }
        public AlternativasEnProcesoDto()
        {

        }
    }

    public class ConsultarAlternativasProcesoRespuestaDto : DtoRespuesta
    {

        public ConsultarAlternativasProcesoRespuestaDto()
        {

        }

        public ConsultarAlternativasProcesoRespuestaDto(EstatusProceso EstatusProceso, string MensajeProceso, List<AlternativasEnProcesoDto> Alternativas)
        {
            this.EstatusProceso = EstatusProceso;
            this.MensajeProceso = MensajeProceso;
            this.Alternativas = Alternativas;
        }

        public List<AlternativasEnProcesoDto> Alternativas { get; set; }

    }


 

    /// <summary>
    /// This type has the same product, size, promotion and price fields as ProductoReservadoDto,
    /// without the requested quantity. It fills the Similares and TallasConExistencia lists.
    /// </summary>
    public class AlternativaSugeridaDto
    {
        public string ClaveProducto { get; set;}
        public int ClaveTalla { get; set; }
        public string DescripcionTalla { get; set; }
        public string Code { get; set; }
        public int ClavePromocion { get; set; }
        public int CantidadReservada { get; set; }
        public decimal ImporteDescuentoProducto { get; set;}
        public decimal ImporteDescuentoCliente { get; set; }
        public decimal PrecioVenta { get; set; }
        public AlternativaSugeridaDto()
        {

        }
    }

    public class MensajeAlternativaDto
    { 
        public string Mensaje { get; set; }
        /// <summary>
        /// TipoDeMensaje uses an enum from the Enumerados namespace. SolicitaRespuesta is a
        /// separate flag for messages that expect a reply.
        /// </summary>
        public Enumerados.TipoMensaje TipoDeMensaje { get; set; }
        public bool SolicitaRespuesta { get; set; }
        public MensajeAlternativaDto()
        {

        }
        
    }

    /// <summary>
    /// This type inherits the status fields, so each reserved product carries its own status and
    /// message apart from the overall result. It has only an empty constructor, so its three lists
    /// stay null until they are assigned.
    /// </summary>
    public class ProductoReservadoDto: DtoRespuesta
    {
        
        public string ClaveProducto { get; set; }
        public int ClaveTalla { get; set; }
        public string DescripcionTalla { get; set; }
        public string Code { get; set; }
        public int ClavePromocion { get; set; }
        public int CantidadSolicitada { get; set; }
        /// <summary>
        /// CantidadReservada is stored next to CantidadSolicitada, and nothing here compares the
        /// two. For example, 3 requested with 1 reserved is kept exactly as given.
        /// </summary>
        public int CantidadReservada { get; set; }

        public List<MensajeAlternativaDto> MensajesAlternativa { get; set; }
        public List<AlternativaSugeridaDto> Similares { get; set; }
        public List<AlternativaSugeridaDto> TallasConExistencia { get; set; }

        public decimal ImporteDescuentoProducto { get; set; }
        public decimal ImporteDescuentoCliente { get; set; }
        public decimal PrecioVenta { get; set; }

        public ProductoReservadoDto() {

        }
    }

    public class ReservarRespuestaDto : DtoRespuesta
    {
        public ReservarRespuestaDto()
        {

        }
        /// <summary>
        /// The totals are passed in, not computed from Productos, so they agree with the product
        /// list only if the caller makes them agree.
        /// </summary>
        public ReservarRespuestaDto(EstatusProceso EstatusProceso, string MensajeProceso,  int TotalReservado, decimal TotalSinDescuento, decimal TotalDescuentoProdcuto, decimal TotalDescuentoCliente, decimal TotalConDescuento, decimal TotalTaxImporte, List<ProductoReservadoDto> Productos)
        {
            this.EstatusProceso = EstatusProceso;
            this.MensajeProceso = MensajeProceso;
            this.TotalReservado = TotalReservado;
            this.TotalSinDescuento = TotalSinDescuento;
            this.TotalDescuentoProdcuto = TotalDescuentoProdcuto;
            this.TotalDescuentoCliente = TotalDescuentoCliente;
            this.TotalConDescuento = TotalConDescuento;
            this.TotalTaxImporte = TotalTaxImporte;
            this.Productos = Productos;
        }

        public int  TotalReservado { get; set; }
        public decimal TotalSinDescuento { get; set; }
        public decimal TotalDescuentoProdcuto { get; set; }
        public decimal TotalDescuentoCliente { get; set; }
        public decimal TotalConDescuento { get; set; }
        public decimal TotalTaxImporte { get; set; }
        public List<ProductoReservadoDto> Productos { get; set; }

    }

    /// <summary>
    /// Each alternative inherits the status fields, so an item can report its own outcome inside
    /// ConsultarAlternativaRespuestaDto.
    /// </summary>
    public class AlternativaInformacionDto : DtoRespuesta
    {
        public string ClaveProducto { get; set; }
        public string Alternativa { get; set; }
        public string Descripcion { get; set; }
        public string Code { get; set; }


        public AlternativaInformacionDto()
        {

        }

    }


    public class ConsultarAlternativaRespuestaDto : DtoRespuesta
    {
        public ConsultarAlternativaRespuestaDto()
        {

        }
        public ConsultarAlternativaRespuestaDto(EstatusProceso EstatusProceso, string MensajeProceso, bool EsCodePaquete, List<AlternativaInformacionDto> Alternativas)
        {
            this.EstatusProceso = EstatusProceso;
            this.MensajeProceso = MensajeProceso;
            this.EsCodePaquete = EsCodePaquete;
            this.Alternativas = Alternativas;
        }
        /// <summary>
        /// EsCodePaquete is a single flag for the whole response, not for each alternative.
        /// </summary>
        public bool EsCodePaquete { get; set; }
        public List<AlternativaInformacionDto> Alternativas { get; set; }

    }

    /// <summary>
    /// This type has no declared constructor, so it gets the implicit empty one, with ClaveTalla at
    /// 0 and DescripcionTalla null.
    /// </summary>
    public class CorridaDeTallasDto
    {
        public int ClaveTalla { get; set; }
        public string DescripcionTalla { get; set; }
    }

    public class ConsultarTallasRespuestaDto : DtoRespuesta
    {
        public ConsultarTallasRespuestaDto()
        {

        }

        public ConsultarTallasRespuestaDto(EstatusProceso EstatusProceso, string MensajeProceso, List<CorridaDeTallasDto> Tallas)
        {
            this.EstatusProceso = EstatusProceso;
            this.MensajeProceso = MensajeProceso;
            this.Tallas = Tallas;
        }
        public List<CorridaDeTallasDto> Tallas { get; set; }

    }

    public class OpcionesPromocionDto
    {
        public int IdOpcionPromocion { get; set; }
        public string ClaveProducto { get; set; }
        public string Code { get; set; }
        public string DescripcionTalla { get; set; }
        public decimal Precio { get; set; }
        /// <summary>
        /// OpcionNumero and IdOpcionPromocion are separate integers, and neither is checked for
        /// uniqueness here.
        /// </summary>
        public int OpcionNumero { get; set; }
    }

    public class PromocionesDto
    {
        public List<OpcionesPromocionDto> Opciones { get; set; }
        /// <summary>
        /// CantidadMaxima and PrecioUnico are only stored, and nothing in this type limits how many
        /// options are chosen.
        /// </summary>
        public int CantidadMaxima { get; set; }
        public bool PrecioUnico { get; set; }
    }


    public class CargarPromocionesRespuestaDto: DtoRespuesta
    {
        public CargarPromocionesRespuestaDto()
        {

        }
        public CargarPromocionesRespuestaDto(EstatusProceso EstatusProceso, string MensajeProceso, List<PromocionesDto> Promociones)
        {
            this.EstatusProceso = EstatusProceso;
            this.MensajeProceso = MensajeProceso;
            this.Promociones = Promociones;
        }
        public List<PromocionesDto> Promociones { get; set; }

    }

}
