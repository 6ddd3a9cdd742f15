namespace PuntoVentaMovil.Droid.PuntoVentaService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tienda.example/")]
    public class Producto {
        
        private int iDProductoField;
        
        private string nombreField;
        
        private string claveField;
        
        private int iDTipoProductoField;
        
        private string tipoProductoField;
        
        private int iDMarcaProductoField;
        
        private string marcaProductoField;
        
        private string codeField;
        
        private decimal precioField;
        
        private byte iDUnidadField;
        
        private string unidadField;
        
        private int minimoField;
        
        private decimal costoAField;
        
        private decimal costoBField;
        
        private decimal costoCField;
        
        private decimal totalField;
        
        private decimal descuentoField;

        private decimal descuentoPorcField;

        private int cantidadField;

        private string descripcionField;

        private string fotoField;

        private string fotoConURLField;

        private string textoTicketField;

        private string colorField;

        private int iDColorField;

        private string tallaField;

        private byte clasificacionField;

        private string tallaBrasilField;
        
        private string tallaMercomunField;
        
        private string tallaEUField;
        
        public int IDProducto {
            get {
                return this.iDProductoField;
            }
            set {
                this.iDProductoField = value;
            }
        }
        
        public string Nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
            }
        }
        
        public string Clave {
            get {
                return this.claveField;
            }
            set {
                this.claveField = value;
            }
        }
        
        public int IDTipoProducto {
            get {
                return this.iDTipoProductoField;
            }
            set {
                this.iDTipoProductoField = value;
            }
        }
        
        public string TipoProducto {
            get {
                return this.tipoProductoField;
            }
            set {
                this.tipoProductoField = value;
            }
        }
        
        public int IDMarcaProducto {
            get {
                return this.iDMarcaProductoField;
            }
            set {
                this.iDMarcaProductoField = value;
            }
        }
        
        public string MarcaProducto {
            get {
                return this.marcaProductoField;
            }
            set {
                this.marcaProductoField = value;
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
        
        public decimal Precio {
            get {
                return this.precioField;
            }
            set {
                this.precioField = value;
            }
        }
        
        public byte IDUnidad {
            get {
                return this.iDUnidadField;
            }
            set {
                this.iDUnidadField = value;
            }
        }
        
        public string Unidad {
            get {
                return this.unidadField;
            }
            set {
                this.unidadField = value;
            }
        }
        
        public int Minimo {
            get {
                return this.minimoField;
            }
            set {
                this.minimoField = value;
            }
        }
        
        public decimal CostoA {
            get {
                return this.costoAField;
            }
            set {
                this.costoAField = value;
            }
        }
        
        public decimal CostoB {
            get {
                return this.costoBField;
            }
            set {
                this.costoBField = value;
            }
        }
        
        public decimal CostoC {
            get {
                return this.costoCField;
            }
            set {
                this.costoCField = value;
            }
        }
        
        public decimal Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        public decimal Descuento {
            get {
                return this.descuentoField;
            }
            set {
                this.descuentoField = value;
            }
        }

        public decimal DescuentoPorc {
            get {
                return this.descuentoPorcField;
            }
            set {
                this.descuentoPorcField = value;
            }
        }

        public int Cantidad {
            get {
                return this.cantidadField;
            }
            set {
                this.cantidadField = value;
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

        public string Foto {
            get {
                return this.fotoField;
            }
            set {
                this.fotoField = value;
            }
        }

        public string FotoConURL {
            get {
                return this.fotoConURLField;
            }
            set {
                this.fotoConURLField = value;
            }
        }

        public string TextoTicket {
            get {
                return this.textoTicketField;
            }
            set {
                this.textoTicketField = value;
            }
        }

        public string Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }

        public int IDColor {
            get {
                return this.iDColorField;
            }
            set {
                this.iDColorField = value;
            }
        }

        public string Talla {
            get {
                return this.tallaField;
            }
            set {
                this.tallaField = value;
            }
        }

        public byte Clasificacion {
            get {
                return this.clasificacionField;
            }
            set {
                this.clasificacionField = value;
            }
        }

        public string TallaBrasil {
            get {
                return this.tallaBrasilField;
            }
            set {
                this.tallaBrasilField = value;
            }
        }
        
        public string TallaMercomun {
            get {
                return this.tallaMercomunField;
            }
            set {
                this.tallaMercomunField = value;
            }
        }
        
        public string TallaEU {
            get {
                return this.tallaEUField;
            }
            set {
                this.tallaEUField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tienda.example/")]
    public class PedidoProducto {
        
        private int iDPedidoProductoField;
        
        private int iDPedidoField;
        
        private int iDProductoField;
        
        private int cantidadField;
        
        private int iDClienteField;
        
        private decimal precioField;
        
        private decimal precioSDescuentoField;
        
        private decimal descuentoField;
        
        private byte estatusField;
        
        private System.Nullable<System.DateTime> fechaEntregaField;
        
        private System.Nullable<System.DateTime> fechaEntregaClienteField;
        
        private string claveField;
        
        private string nombreField;
        
        private string marcaProductoField;
        
        private string tEstatusField;
        
        private string fotoField;
        
        private string codeField;
        
        private string colorField;
        
        private string lineaField;
        
        private string tallaField;
        
        private string fotoConUrlField;
        
        private string textoTicketField;
        
        private decimal totalField;
        
        private string folioField;
        
        private System.DateTime fechaField;
        
        private string clienteField;
        
        private string sucursalField;
        
        private string usuarioField;
        
        private string empresaField;
        
        private byte tipoField;
        
        private byte tipoProductoField;
        
        private string fuenteField;
        
        private string claveProductoField;
        
        private int claveTallaField;
        
        private int clavePromocionField;
        
        private int iDEmpresaField;
        
        private int iDSucursalField;
        
        private string folioSPIField;
        
        private string noClienteField;
        
        private int iDApartadoField;
        
        private System.Nullable<int> iDAfiliacionField;
        
        private string claveSucursalField;
        
        private string afiliacionField;
        
        private System.DateTime fechaCambioField;
        
        private string observacionField;
        
        private int cantidadBusquedaField;
        
        public int IDPedidoProducto {
            get {
                return this.iDPedidoProductoField;
            }
            set {
                this.iDPedidoProductoField = value;
            }
        }
        
        public int IDPedido {
            get {
                return this.iDPedidoField;
            }
            set {
                this.iDPedidoField = value;
            }
        }
        
        public int IDProducto {
            get {
                return this.iDProductoField;
            }
            set {
                this.iDProductoField = value;
            }
        }
        
        public int Cantidad {
            get {
                return this.cantidadField;
            }
            set {
                this.cantidadField = value;
            }
        }
        
        public int IDCliente {
            get {
                return this.iDClienteField;
            }
            set {
                this.iDClienteField = value;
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
        
        public decimal PrecioSDescuento {
            get {
                return this.precioSDescuentoField;
            }
            set {
                this.precioSDescuentoField = value;
            }
        }
        
        public decimal Descuento {
            get {
                return this.descuentoField;
            }
            set {
                this.descuentoField = value;
            }
        }
        
        public byte Estatus {
            get {
                return this.estatusField;
            }
            set {
                this.estatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> FechaEntrega {
            get {
                return this.fechaEntregaField;
            }
            set {
                this.fechaEntregaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> FechaEntregaCliente {
            get {
                return this.fechaEntregaClienteField;
            }
            set {
                this.fechaEntregaClienteField = value;
            }
        }
        
        public string Clave {
            get {
                return this.claveField;
            }
            set {
                this.claveField = value;
            }
        }
        
        public string Nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
            }
        }
        
        public string MarcaProducto {
            get {
                return this.marcaProductoField;
            }
            set {
                this.marcaProductoField = value;
            }
        }
        
        public string TEstatus {
            get {
                return this.tEstatusField;
            }
            set {
                this.tEstatusField = value;
            }
        }
        
        public string Foto {
            get {
                return this.fotoField;
            }
            set {
                this.fotoField = value;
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
        
        public string Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        public string Linea {
            get {
                return this.lineaField;
            }
            set {
                this.lineaField = value;
            }
        }
        
        public string Talla {
            get {
                return this.tallaField;
            }
            set {
                this.tallaField = value;
            }
        }
        
        public string FotoConUrl {
            get {
                return this.fotoConUrlField;
            }
            set {
                this.fotoConUrlField = value;
            }
        }
        
        public string TextoTicket {
            get {
                return this.textoTicketField;
            }
            set {
                this.textoTicketField = value;
            }
        }
        
        public decimal Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        public string Folio {
            get {
                return this.folioField;
            }
            set {
                this.folioField = value;
            }
        }
        
        public System.DateTime Fecha {
            get {
                return this.fechaField;
            }
            set {
                this.fechaField = value;
            }
        }
        
        public string Cliente {
            get {
                return this.clienteField;
            }
            set {
                this.clienteField = value;
            }
        }
        
        public string Sucursal {
            get {
                return this.sucursalField;
            }
            set {
                this.sucursalField = value;
            }
        }
        
        public string Usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        
        public string Empresa {
            get {
                return this.empresaField;
            }
            set {
                this.empresaField = value;
            }
        }
        
        public byte Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        public byte TipoProducto {
            get {
                return this.tipoProductoField;
            }
            set {
                this.tipoProductoField = value;
            }
        }
        
        public string Fuente {
            get {
                return this.fuenteField;
            }
            set {
                this.fuenteField = value;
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
        
        public int ClaveTalla {
            get {
                return this.claveTallaField;
            }
            set {
                this.claveTallaField = value;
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
        
        public int IDEmpresa {
            get {
                return this.iDEmpresaField;
            }
            set {
                this.iDEmpresaField = value;
            }
        }
        
        public int IDSucursal {
            get {
                return this.iDSucursalField;
            }
            set {
                this.iDSucursalField = value;
            }
        }
        
        public string FolioSPI {
            get {
                return this.folioSPIField;
            }
            set {
                this.folioSPIField = value;
            }
        }
        
        public string NoCliente {
            get {
                return this.noClienteField;
            }
            set {
                this.noClienteField = value;
            }
        }
        
        public int IDApartado {
            get {
                return this.iDApartadoField;
            }
            set {
                this.iDApartadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> IDAfiliacion {
            get {
                return this.iDAfiliacionField;
            }
            set {
                this.iDAfiliacionField = value;
            }
        }
        
        public string ClaveSucursal {
            get {
                return this.claveSucursalField;
            }
            set {
                this.claveSucursalField = value;
            }
        }
        
        public string Afiliacion {
            get {
                return this.afiliacionField;
            }
            set {
                this.afiliacionField = value;
            }
        }
        
        public System.DateTime FechaCambio {
            get {
                return this.fechaCambioField;
            }
            set {
                this.fechaCambioField = value;
            }
        }
        
        public string Observacion {
            get {
                return this.observacionField;
            }
            set {
                this.observacionField = value;
            }
        }
        
        public int CantidadBusqueda {
            get {
                return this.cantidadBusquedaField;
            }
            set {
                this.cantidadBusquedaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tienda.example/")]
    public class Empresa {
        
        private int iDEmpresaField;
        
        private string nombreField;
        
        private string descripcionField;
        
        public int IDEmpresa {
            get {
                return this.iDEmpresaField;
            }
            set {
                this.iDEmpresaField = value;
            }
        }
        
        public string Nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProductoSelectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal ProductoSelectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Producto[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Producto[])(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SucursalSelectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal SucursalSelectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SucursalPedido[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SucursalPedido[])(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VentaNetaYDescuentoActualSelectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal VentaNetaYDescuentoActualSelectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ReporteVentaNeta[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReporteVentaNeta[])(this.results[0]));
            }
        }
    }
}
