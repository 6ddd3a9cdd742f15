#pragma warning disable 1591

namespace PuntoVentaMovil.Droid.PedidoService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InicializarRespuestaDto))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConsultarAlternativaRespuestaDto))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CargarPromocionesRespuestaDto))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlternativaInformacionDto))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConsultarAlternativasProcesoRespuestaDto))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReservarRespuestaDto))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductoReservadoDto))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuardarPedidoRespuestaDto))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespuestaListaPedidoDto))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConsultarTallasRespuestaDto))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public class DtoRespuesta {
        
        private EstatusProceso estatusProcesoField;
        
        private string mensajeProcesoField;
        
        private string mensajeField;
        
        public EstatusProceso EstatusProceso {
            get {
                return this.estatusProcesoField;
            }
            set {
                this.estatusProcesoField = value;
            }
        }
        
        public string MensajeProceso {
            get {
                return this.mensajeProcesoField;
            }
            set {
                this.mensajeProcesoField = value;
            }
        }
        
        public string mensaje {
            get {
                return this.mensajeField;
            }
            set {
                this.mensajeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public class InicializarRespuestaDto : DtoRespuesta {
        
        private long sesionField;
        
        public long Sesion {
            get {
                return this.sesionField;
            }
            set {
                this.sesionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public class AlternativaElegidaDto {
        
        private string claveProductoOrigenField;
        
        private string codeOrigenField;
        
        private int claveTallaOrigenField;
        
        private int clavePromocionOrigenField;
        
        private string claveProductoAlternativaSugeridaField;
        
        private int claveTallaAlternativaSugeridaField;
        
        private int unidadesAlternativaSugeridaField;
        
        public string ClaveProductoOrigen {
            get {
                return this.claveProductoOrigenField;
            }
            set {
                this.claveProductoOrigenField = value;
            }
        }
        
        public string CodeOrigen {
            get {
                return this.codeOrigenField;
            }
            set {
                this.codeOrigenField = value;
            }
        }
        
        public int ClaveTallaOrigen {
            get {
                return this.claveTallaOrigenField;
            }
            set {
                this.claveTallaOrigenField = value;
            }
        }
        
        public int ClavePromocionOrigen {
            get {
                return this.clavePromocionOrigenField;
            }
            set {
                this.clavePromocionOrigenField = value;
            }
        }
        
        public string ClaveProductoAlternativaSugerida {
            get {
                return this.claveProductoAlternativaSugeridaField;
            }
            set {
                this.claveProductoAlternativaSugeridaField = value;
            }
        }
        
        public int ClaveTallaAlternativaSugerida {
            get {
                return this.claveTallaAlternativaSugeridaField;
            }
            set {
                this.claveTallaAlternativaSugeridaField = value;
            }
        }
        
        public int UnidadesAlternativaSugerida {
            get {
                return this.unidadesAlternativaSugeridaField;
            }
            set {
                this.unidadesAlternativaSugeridaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public class ProductoDto {
        
        private string claveProductoField;
        
        private string codeField;
        
        private int claveTallaField;
        
        private string descripcionTallaField;
        
        private int cantidadSolicitadaField;
        
        private string codigoEANField;
        
        public string ClaveProducto {
            get {
                return this.claveProductoField;
            }
            set {
                this.claveProductoField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public int ClaveTalla {
            get {
                return this.claveTallaField;
            }
            set {
                this.claveTallaField = value;
            }
        }
        
        public string DescripcionTalla {
            get {
                return this.descripcionTallaField;
            }
            set {
                this.descripcionTallaField = value;
            }
        }
        
        public int CantidadSolicitada {
            get {
                return this.cantidadSolicitadaField;
            }
            set {
                this.cantidadSolicitadaField = value;
            }
        }
        
        public string CodigoEAN {
            get {
                return this.codigoEANField;
            }
            set {
                this.codigoEANField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public class ListaPedidoDto {
        
        private string claveProductoField;
        
        private int claveTallaField;
        
        private string descripcionTallaField;
        
        private string codeField;
        
        private int clavePromocionField;
        
        private int unidadesReservadasField;

        private int unidadesEnBusquedaField;
        
        public string ClaveProducto {
            get {
                return this.claveProductoField;
            }
            set {
                this.claveProductoField = value;
            }
        }
        
        public int ClaveTalla {
            get {
                return this.claveTallaField;
            }
            set {
                this.claveTallaField = value;
            }
        }
        
        public string DescripcionTalla {
            get {
                return this.descripcionTallaField;
            }
            set {
                this.descripcionTallaField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public int ClavePromocion {
            get {
                return this.clavePromocionField;
            }
            set {
                this.clavePromocionField = value;
            }
        }
        
        public int UnidadesReservadas {
            get {
                return this.unidadesReservadasField;
            }
            set {
                this.unidadesReservadasField = value;
            }
        }

        public int UnidadesEnBusqueda
        {
            get
            {
                return this.unidadesEnBusquedaField;
            }
            set
            {
                this.unidadesEnBusquedaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public class AlternativasDto {
        
        private string claveProductoField;
        
        private int claveTallaField;
        
        private string codeField;
        
        private int clavePromocionField;
        
        private EnumEstatusAlternativa estatusAlternativaField;
        
        public string ClaveProducto {
            get {
                return this.claveProductoField;
            }
            set {
                this.claveProductoField = value;
            }
        }
        
        public int ClaveTalla {
            get {
                return this.claveTallaField;
            }
            set {
                this.claveTallaField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public int ClavePromocion {
            get {
                return this.clavePromocionField;
            }
            set {
                this.clavePromocionField = value;
            }
        }
        
        public EnumEstatusAlternativa EstatusAlternativa {
            get {
                return this.estatusAlternativaField;
            }
            set {
                this.estatusAlternativaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public class FolioPedidoDto {
        
        private int folioPedidoField;
        
        private string fechaCompromisoField;
        
        private string fechaCancelacionField;
        
        private AlternativasDto[] alternativasField;
        
        private int estatusField;
        
        public int FolioPedido {
            get {
                return this.folioPedidoField;
            }
            set {
                this.folioPedidoField = value;
            }
        }
        
        public string FechaCompromiso {
            get {
                return this.fechaCompromisoField;
            }
            set {
                this.fechaCompromisoField = value;
            }
        }
        
        public string FechaCancelacion {
            get {
                return this.fechaCancelacionField;
            }
            set {
                this.fechaCancelacionField = value;
            }
        }
        
        public AlternativasDto[] Alternativas {
            get {
                return this.alternativasField;
            }
            set {
                this.alternativasField = value;
            }
        }
        
        public int Estatus {
            get {
                return this.estatusField;
            }
            set {
                this.estatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public class OpcionesPromocionDto {
        
        private int idOpcionPromocionField;
        
        private string claveProductoField;
        
        private string codeField;
        
        private string descripcionTallaField;
        
        private decimal precioField;
        
        private int opcionNumeroField;
        
        public int IdOpcionPromocion {
            get {
                return this.idOpcionPromocionField;
            }
            set {
                this.idOpcionPromocionField = value;
            }
        }
        
        public string ClaveProducto {
            get {
                return this.claveProductoField;
            }
            set {
                this.claveProductoField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string DescripcionTalla {
            get {
                return this.descripcionTallaField;
            }
            set {
                this.descripcionTallaField = value;
            }
        }
        
        public decimal Precio {
            get {
                return this.precioField;
            }
            set {
                this.precioField = value;
            }
        }
        
        public int OpcionNumero {
            get {
                return this.opcionNumeroField;
            }
            set {
                this.opcionNumeroField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public class AlternativaSugeridaDto {
        
        private string claveProductoField;
        
        private int claveTallaField;
        
        private string descripcionTallaField;
        
        private string codeField;
        
        private int clavePromocionField;
        
        private int cantidadSolicitadaField;
        
        private int cantidadReservadaField;
        
        private decimal importeDescuentoProductoField;
        
        private decimal importeDescuentoClienteField;
        
        private decimal precioVentaField;
        
        private string codigoEANField;
        
        public string ClaveProducto {
            get {
                return this.claveProductoField;
            }
            set {
                this.claveProductoField = value;
            }
        }
        
        public int ClaveTalla {
            get {
                return this.claveTallaField;
            }
            set {
                this.claveTallaField = value;
            }
        }
        
        public string DescripcionTalla {
            get {
                return this.descripcionTallaField;
            }
            set {
                this.descripcionTallaField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public int ClavePromocion {
            get {
                return this.clavePromocionField;
            }
            set {
                this.clavePromocionField = value;
            }
        }
        
        public int CantidadSolicitada {
            get {
                return this.cantidadSolicitadaField;
            }
            set {
                this.cantidadSolicitadaField = value;
            }
        }
        
        public int CantidadReservada {
            get {
                return this.cantidadReservadaField;
            }
            set {
                this.cantidadReservadaField = value;
            }
        }
        
        public decimal ImporteDescuentoProducto {
            get {
                return this.importeDescuentoProductoField;
            }
            set {
                this.importeDescuentoProductoField = value;
            }
        }
        
        public decimal ImporteDescuentoCliente {
            get {
                return this.importeDescuentoClienteField;
            }
            set {
                this.importeDescuentoClienteField = value;
            }
        }
        
        public decimal PrecioVenta {
            get {
                return this.precioVentaField;
            }
            set {
                this.precioVentaField = value;
            }
        }
        
        public string CodigoEAN {
            get {
                return this.codigoEANField;
            }
            set {
                this.codigoEANField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public class MensajeAlternativaDto {
        
        private string mensajeField;
        
        private TipoMensaje tipoDeMensajeField;
        
        private bool solicitaRespuestaField;
        
        public string Mensaje {
            get {
                return this.mensajeField;
            }
            set {
                this.mensajeField = value;
            }
        }
        
        public TipoMensaje TipoDeMensaje {
            get {
                return this.tipoDeMensajeField;
            }
            set {
                this.tipoDeMensajeField = value;
            }
        }
        
        public bool SolicitaRespuesta {
            get {
                return this.solicitaRespuestaField;
            }
            set {
                this.solicitaRespuestaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public class AlternativasEnProcesoDto {
        
        private long folioField;
        
        private int paresField;
        
        private string estatusAlternativaField;
        
        private string fechaCompromisoField;
        
        private string tFolioField;
        
        public long Folio {
            get {
                return this.folioField;
            }
            set {
                this.folioField = value;
            }
        }
        
        public int Pares {
            get {
                return this.paresField;
            }
            set {
                this.paresField = value;
            }
        }
        
        public string EstatusAlternativa {
            get {
                return this.estatusAlternativaField;
            }
            set {
                this.estatusAlternativaField = value;
            }
        }
        
        public string FechaCompromiso {
            get {
                return this.fechaCompromisoField;
            }
            set {
                this.fechaCompromisoField = value;
            }
        }
        
        public string TFolio {
            get {
                return this.tFolioField;
            }
            set {
                this.tFolioField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public class ProductoReservadoDto : DtoRespuesta {
        
        private string claveProductoField;
        
        private int claveTallaField;
        
        private string descripcionTallaField;
        
        private string codeField;
        
        private int clavePromocionField;
        
        private int cantidadSolicitadaField;
        
        private int cantidadReservadaField;
        
        private MensajeAlternativaDto[] mensajesAlternativaField;
        
        private AlternativaSugeridaDto[] similaresField;
        
        private AlternativaSugeridaDto[] tallasConExistenciaField;
        
        private decimal importeDescuentoProductoField;
        
        private decimal importeDescuentoClienteField;
        
        private decimal precioVentaField;
        
        private string codigoEANField;
        
        public string ClaveProducto {
            get {
                return this.claveProductoField;
            }
            set {
                this.claveProductoField = value;
            }
        }
        
        public int ClaveTalla {
            get {
                return this.claveTallaField;
            }
            set {
                this.claveTallaField = value;
            }
        }
        
        public string DescripcionTalla {
            get {
                return this.descripcionTallaField;
            }
            set {
                this.descripcionTallaField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public int ClavePromocion {
            get {
                return this.clavePromocionField;
            }
            set {
                this.clavePromocionField = value;
            }
        }
        
        public int CantidadSolicitada {
            get {
                return this.cantidadSolicitadaField;
            }
            set {
                this.cantidadSolicitadaField = value;
            }
        }
        
        public int CantidadReservada {
            get {
                return this.cantidadReservadaField;
            }
            set {
                this.cantidadReservadaField = value;
            }
        }
        
        public MensajeAlternativaDto[] MensajesAlternativa {
            get {
                return this.mensajesAlternativaField;
            }
            set {
                this.mensajesAlternativaField = value;
            }
        }
        
        public AlternativaSugeridaDto[] Similares {
            get {
                return this.similaresField;
            }
            set {
                this.similaresField = value;
            }
        }
        
        public AlternativaSugeridaDto[] TallasConExistencia {
            get {
                return this.tallasConExistenciaField;
            }
            set {
                this.tallasConExistenciaField = value;
            }
        }
        
        public decimal ImporteDescuentoProducto {
            get {
                return this.importeDescuentoProductoField;
            }
            set {
                this.importeDescuentoProductoField = value;
            }
        }
        
        public decimal ImporteDescuentoCliente {
            get {
                return this.importeDescuentoClienteField;
            }
            set {
                this.importeDescuentoClienteField = value;
            }
        }
        
        public decimal PrecioVenta {
            get {
                return this.precioVentaField;
            }
            set {
                this.precioVentaField = value;
            }
        }
        
        public string CodigoEAN {
            get {
                return this.codigoEANField;
            }
            set {
                this.codigoEANField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public class ReservarRespuestaDto : DtoRespuesta {
        
        private int totalReservadoField;
        
        private decimal totalSinDescuentoField;
        
        private decimal totalDescuentoProdcutoField;
        
        private decimal totalDescuentoClienteField;
        
        private decimal totalConDescuentoField;
        
        private decimal totalTaxImporteField;
        
        private ProductoReservadoDto[] productosField;
        
        private System.DateTime fechaCancelacionField;
        
        public int TotalReservado {
            get {
                return this.totalReservadoField;
            }
            set {
                this.totalReservadoField = value;
            }
        }
        
        public decimal TotalSinDescuento {
            get {
                return this.totalSinDescuentoField;
            }
            set {
                this.totalSinDescuentoField = value;
            }
        }
        
        public decimal TotalDescuentoProdcuto {
            get {
                return this.totalDescuentoProdcutoField;
            }
            set {
                this.totalDescuentoProdcutoField = value;
            }
        }
        
        public decimal TotalDescuentoCliente {
            get {
                return this.totalDescuentoClienteField;
            }
            set {
                this.totalDescuentoClienteField = value;
            }
        }
        
        public decimal TotalConDescuento {
            get {
                return this.totalConDescuentoField;
            }
            set {
                this.totalConDescuentoField = value;
            }
        }
        
        public decimal TotalTaxImporte {
            get {
                return this.totalTaxImporteField;
            }
            set {
                this.totalTaxImporteField = value;
            }
        }
        
        public ProductoReservadoDto[] Productos {
            get {
                return this.productosField;
            }
            set {
                this.productosField = value;
            }
        }
        
        public System.DateTime FechaCancelacion {
            get {
                return this.fechaCancelacionField;
            }
            set {
                this.fechaCancelacionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public class ConsultarAlternativasProcesoRespuestaDto : DtoRespuesta {
        
        private AlternativasEnProcesoDto[] alternativasField;
        
        public AlternativasEnProcesoDto[] Alternativas {
            get {
                return this.alternativasField;
            }
            set {
                this.alternativasField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public class AlternativaInformacionDto : DtoRespuesta {
        
        private string claveProductoField;
        
        private string alternativaField;
        
        private string descripcionField;
        
        private string codeField;
        
        public string ClaveProducto {
            get {
                return this.claveProductoField;
            }
            set {
                this.claveProductoField = value;
            }
        }
        
        public string Alternativa {
            get {
                return this.alternativaField;
            }
            set {
                this.alternativaField = value;
            }
        }
        
        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public class ConsultarAlternativaRespuestaDto : DtoRespuesta {
        
        private bool esCodePaqueteField;
        
        private AlternativaInformacionDto[] alternativasField;
        
        public bool EsCodePaquete {
            get {
                return this.esCodePaqueteField;
            }
            set {
                this.esCodePaqueteField = value;
            }
        }
        
        public AlternativaInformacionDto[] Alternativas {
            get {
                return this.alternativasField;
            }
            set {
                this.alternativasField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PedidoInicializaPedidoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PedidoInicializaPedidoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public InicializarRespuestaDto Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((InicializarRespuestaDto)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public enum EstatusProceso {
        
        /// <remarks/>
        Correcto,
        
        /// <remarks/>
        Invalido,
        
        /// <remarks/>
        ErrorInterno,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public enum TipoMensaje {
        
        /// <remarks/>
        Informativo,
        
        /// <remarks/>
        ConfirmarReservado,
        
        /// <remarks/>
        Busqueda,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public enum Paises {
        
        /// <remarks/>
        Mexico,
        
        /// <remarks/>
        Guatemala,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public enum EnumEstatusAlternativa {
        
        /// <remarks/>
        Reservado,
        
        /// <remarks/>
        EnBusqueda,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public class GuardarPedidoRespuestaDto : DtoRespuesta {
        
        private FolioPedidoDto[] foliosPedidoField;
        
        private int totalUnidadesReservadasField;
        
        /// <remarks/>
        public FolioPedidoDto[] FoliosPedido {
            get {
                return this.foliosPedidoField;
            }
            set {
                this.foliosPedidoField = value;
            }
        }

        /// <remarks/>
        public int TotalUnidadesReservadas {
            get {
                return this.totalUnidadesReservadasField;
            }
            set {
                this.totalUnidadesReservadasField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public class RespuestaListaPedidoDto : DtoRespuesta {
        
        private ListaPedidoDto[] productosReservadosField;
        
        /// <remarks/>
        public ListaPedidoDto[] ProductosReservados {
            get {
                return this.productosReservadosField;
            }
            set {
                this.productosReservadosField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public class CargarPromocionesRespuestaDto : DtoRespuesta {
        
        private PromocionesDto[] promocionesField;
        
        /// <remarks/>
        public PromocionesDto[] Promociones {
            get {
                return this.promocionesField;
            }
            set {
                this.promocionesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public class ConsultarTallasRespuestaDto : DtoRespuesta {
        
        private CorridaDeTallasDto[] tallasField;
        
        /// <remarks/>
        public CorridaDeTallasDto[] Tallas {
            get {
                return this.tallasField;
            }
            set {
                this.tallasField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public class CorridaDeTallasDto {
        
        private int claveTallaField;
        
        private string descripcionTallaField;
        
        /// <remarks/>
        public int ClaveTalla {
            get {
                return this.claveTallaField;
            }
            set {
                this.claveTallaField = value;
            }
        }

        /// <remarks/>
        public string DescripcionTalla {
            get {
                return this.descripcionTallaField;
            }
            set {
                this.descripcionTallaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public class PromocionesDto {
        
        private OpcionesPromocionDto[] opcionesField;
        
        private int cantidadMaximaField;
        
        private bool precioUnicoField;
        
        /// <remarks/>
        public OpcionesPromocionDto[] Opciones {
            get {
                return this.opcionesField;
            }
            set {
                this.opcionesField = value;
            }
        }

        /// <remarks/>
        public int CantidadMaxima {
            get {
                return this.cantidadMaximaField;
            }
            set {
                this.cantidadMaximaField = value;
            }
        }

        /// <remarks/>
        public bool PrecioUnico {
            get {
                return this.precioUnicoField;
            }
            set {
                this.precioUnicoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public class AlternativaCancelarDto {
        
        private string claveProductoField;
        
        private string codeField;
        
        private int claveTallaField;
        
        private int clavePromocionField;
        
        /// <remarks/>
        public string ClaveProducto {
            get {
                return this.claveProductoField;
            }
            set {
                this.claveProductoField = value;
            }
        }

        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }

        /// <remarks/>
        public int ClaveTalla {
            get {
                return this.claveTallaField;
            }
            set {
                this.claveTallaField = value;
            }
        }

        /// <remarks/>
        public int ClavePromocion {
            get {
                return this.clavePromocionField;
            }
            set {
                this.clavePromocionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public class OpcionesElegidasDto {
        
        private int idOpcionPromocionField;
        
        private int cantidadPromocionesField;
        
        /// <remarks/>
        public int IdOpcionPromocion {
            get {
                return this.idOpcionPromocionField;
            }
            set {
                this.idOpcionPromocionField = value;
            }
        }

        /// <remarks/>
        public int CantidadPromociones {
            get {
                return this.cantidadPromocionesField;
            }
            set {
                this.cantidadPromocionesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void SeguridadObtenerTokenSeguridadCompletedEventHandler(object sender, SeguridadObtenerTokenSeguridadCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SeguridadObtenerTokenSeguridadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SeguridadObtenerTokenSeguridadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void PedidoInicializaPedidoCompletedEventHandler(object sender, PedidoInicializaPedidoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void PedidoConsultarAlternativaCompletedEventHandler(object sender, PedidoConsultarAlternativaCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PedidoConsultarAlternativaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PedidoConsultarAlternativaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ConsultarAlternativaRespuestaDto Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ConsultarAlternativaRespuestaDto)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void PedidoConsultarTallasCompletedEventHandler(object sender, PedidoConsultarTallasCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PedidoConsultarTallasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PedidoConsultarTallasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ConsultarTallasRespuestaDto Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ConsultarTallasRespuestaDto)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void PedidoConsultarAlternativasEnProcesoCompletedEventHandler(object sender, PedidoConsultarAlternativasEnProcesoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PedidoConsultarAlternativasEnProcesoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PedidoConsultarAlternativasEnProcesoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ConsultarAlternativasProcesoRespuestaDto Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ConsultarAlternativasProcesoRespuestaDto)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void PedidoReservarUnoCompletedEventHandler(object sender, PedidoReservarUnoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PedidoReservarUnoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PedidoReservarUnoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReservarRespuestaDto Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReservarRespuestaDto)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void PedidoReservarVarCompletedEventHandler(object sender, PedidoReservarVarCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PedidoReservarVarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PedidoReservarVarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReservarRespuestaDto Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReservarRespuestaDto)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void PedidoRechazarReservadoCompletedEventHandler(object sender, PedidoRechazarReservadoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PedidoRechazarReservadoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PedidoRechazarReservadoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DtoRespuesta Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DtoRespuesta)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void PedidoRespuestaAlternativaSugeridaUnoCompletedEventHandler(object sender, PedidoRespuestaAlternativaSugeridaUnoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PedidoRespuestaAlternativaSugeridaUnoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PedidoRespuestaAlternativaSugeridaUnoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DtoRespuesta Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DtoRespuesta)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void PedidoRespuestaAlternativaSugeridaVarCompletedEventHandler(object sender, PedidoRespuestaAlternativaSugeridaVarCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PedidoRespuestaAlternativaSugeridaVarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PedidoRespuestaAlternativaSugeridaVarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DtoRespuesta Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DtoRespuesta)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void PedidoCancelarBusquedaCompletedEventHandler(object sender, PedidoCancelarBusquedaCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PedidoCancelarBusquedaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PedidoCancelarBusquedaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DtoRespuesta Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DtoRespuesta)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void PedidoCancelarAlternativaUnoCompletedEventHandler(object sender, PedidoCancelarAlternativaUnoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PedidoCancelarAlternativaUnoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PedidoCancelarAlternativaUnoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DtoRespuesta Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DtoRespuesta)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void PedidoCancelarAlternativaVarCompletedEventHandler(object sender, PedidoCancelarAlternativaVarCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PedidoCancelarAlternativaVarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PedidoCancelarAlternativaVarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DtoRespuesta Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DtoRespuesta)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void PedidoCargarPromocionesPedidosCompletedEventHandler(object sender, PedidoCargarPromocionesPedidosCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PedidoCargarPromocionesPedidosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PedidoCargarPromocionesPedidosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CargarPromocionesRespuestaDto Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CargarPromocionesRespuestaDto)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void PedidoRespuestaPromocionesUnoCompletedEventHandler(object sender, PedidoRespuestaPromocionesUnoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PedidoRespuestaPromocionesUnoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PedidoRespuestaPromocionesUnoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DtoRespuesta Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DtoRespuesta)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void PedidoRespuestaPromocionesVarCompletedEventHandler(object sender, PedidoRespuestaPromocionesVarCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PedidoRespuestaPromocionesVarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PedidoRespuestaPromocionesVarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DtoRespuesta Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DtoRespuesta)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void PedidoGuardarPedidoCompletedEventHandler(object sender, PedidoGuardarPedidoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PedidoGuardarPedidoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PedidoGuardarPedidoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GuardarPedidoRespuestaDto Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GuardarPedidoRespuestaDto)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void PedidoCancelarPedidoCompletedEventHandler(object sender, PedidoCancelarPedidoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PedidoCancelarPedidoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PedidoCancelarPedidoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DtoRespuesta Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DtoRespuesta)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void ListaProductoPedidoCompletedEventHandler(object sender, ListaProductoPedidoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ListaProductoPedidoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ListaProductoPedidoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public RespuestaListaPedidoDto Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RespuestaListaPedidoDto)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void SeguridadEscribirEnLogCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}

#pragma warning restore 1591
