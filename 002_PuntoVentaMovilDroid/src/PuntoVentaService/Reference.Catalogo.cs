namespace PuntoVentaMovil.Droid.PuntoVentaService {
    using System.Web.Services;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ConfiguracionAdicional {
        
        private string uRLImagenProductoField;

        private string rutaImagenProductoField;

        private string correosPedidosClienteField;

        private string mensajeCuentaXCobrarField;

        private string correosWelvoraTicketSoporteField;

        private string correosZalvazoTicketSoporteField;

        private decimal versionActualAppMovilField;

        private decimal versionActualAppMayoristaField;

        private bool mostrarInformacionDescuentoTicketField;

        /// <remarks/>
        public string URLImagenProducto {
            get {
                return this.uRLImagenProductoField;
            }
            set {
                this.uRLImagenProductoField = value;
            }
        }
        
        /// <remarks/>
        public string RutaImagenProducto {
            get {
                return this.rutaImagenProductoField;
            }
            set {
                this.rutaImagenProductoField = value;
            }
        }
        
        /// <remarks/>
        public string CorreosPedidosCliente {
            get {
                return this.correosPedidosClienteField;
            }
            set {
                this.correosPedidosClienteField = value;
            }
        }
        
        /// <remarks/>
        public string MensajeCuentaXCobrar {
            get {
                return this.mensajeCuentaXCobrarField;
            }
            set {
                this.mensajeCuentaXCobrarField = value;
            }
        }
        
        /// <remarks/>
        public string CorreosWelvoraTicketSoporte {
            get {
                return this.correosWelvoraTicketSoporteField;
            }
            set {
                this.correosWelvoraTicketSoporteField = value;
            }
        }
        
        /// <remarks/>
        public string CorreosZalvazoTicketSoporte {
            get {
                return this.correosZalvazoTicketSoporteField;
            }
            set {
                this.correosZalvazoTicketSoporteField = value;
            }
        }
        
        /// <remarks/>
        public decimal VersionActualAppMovil {
            get {
                return this.versionActualAppMovilField;
            }
            set {
                this.versionActualAppMovilField = value;
            }
        }
        
        /// <remarks/>
        public decimal VersionActualAppMayorista {
            get {
                return this.versionActualAppMayoristaField;
            }
            set {
                this.versionActualAppMayoristaField = value;
            }
        }
        
        /// <remarks/>
        public bool MostrarInformacionDescuentoTicket {
            get {
                return this.mostrarInformacionDescuentoTicketField;
            }
            set {
                this.mostrarInformacionDescuentoTicketField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Auxiliar {
        
        private int numeroEnteroField;
        
        private decimal numeroDecimalField;

        private decimal numeroDecimal2Field;

        private decimal numeroDecimal3Field;

        private string textoField;

        private string texto2Field;

        /// <remarks/>
        public int NumeroEntero {
            get {
                return this.numeroEnteroField;
            }
            set {
                this.numeroEnteroField = value;
            }
        }
        
        /// <remarks/>
        public decimal NumeroDecimal {
            get {
                return this.numeroDecimalField;
            }
            set {
                this.numeroDecimalField = value;
            }
        }
        
        /// <remarks/>
        public decimal NumeroDecimal2 {
            get {
                return this.numeroDecimal2Field;
            }
            set {
                this.numeroDecimal2Field = value;
            }
        }
        
        /// <remarks/>
        public decimal NumeroDecimal3 {
            get {
                return this.numeroDecimal3Field;
            }
            set {
                this.numeroDecimal3Field = value;
            }
        }
        
        /// <remarks/>
        public string Texto {
            get {
                return this.textoField;
            }
            set {
                this.textoField = value;
            }
        }
        
        /// <remarks/>
        public string Texto2 {
            get {
                return this.texto2Field;
            }
            set {
                this.texto2Field = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public partial class PedidoConDetalle {
        
        private int iDPedidoField;

        private string folioField;

        private string clienteField;

        private string sucursalField;

        private System.DateTime fechaField;

        private string tEstatusField;

        private string empresaField;

        private decimal totalField;

        private string codeField;

        private int cantidadField;

        private string claveField;

        private string productoField;

        private string marcaProductoField;

        private string fotoField;

        private string colorField;

        private string tallaField;

        private decimal precioField;

        private System.Nullable<System.DateTime> fechaEntregaField;

        private System.Nullable<System.DateTime> fechaEntregaClienteField;

        private string estatusProductoField;

        private string fotoConUrlField;

        private decimal totalProductoField;


        /// <remarks/>
        public int IDPedido {
            get {
                return this.iDPedidoField;
            }
            set {
                this.iDPedidoField = value;
            }
        }
        
        /// <remarks/>
        public string Folio {
            get {
                return this.folioField;
            }
            set {
                this.folioField = value;
            }
        }
        
        /// <remarks/>
        public string Cliente {
            get {
                return this.clienteField;
            }
            set {
                this.clienteField = value;
            }
        }
        
        /// <remarks/>
        public string Sucursal {
            get {
                return this.sucursalField;
            }
            set {
                this.sucursalField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Fecha {
            get {
                return this.fechaField;
            }
            set {
                this.fechaField = value;
            }
        }
        
        /// <remarks/>
        public string TEstatus {
            get {
                return this.tEstatusField;
            }
            set {
                this.tEstatusField = value;
            }
        }
        
        /// <remarks/>
        public string Empresa {
            get {
                return this.empresaField;
            }
            set {
                this.empresaField = value;
            }
        }
        
        /// <remarks/>
        public decimal Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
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
        public int Cantidad {
            get {
                return this.cantidadField;
            }
            set {
                this.cantidadField = value;
            }
        }
        
        /// <remarks/>
        public string Clave {
            get {
                return this.claveField;
            }
            set {
                this.claveField = value;
            }
        }
        
        /// <remarks/>
        public string Producto {
            get {
                return this.productoField;
            }
            set {
                this.productoField = value;
            }
        }
        
        /// <remarks/>
        public string MarcaProducto {
            get {
                return this.marcaProductoField;
            }
            set {
                this.marcaProductoField = value;
            }
        }
        
        /// <remarks/>
        public string Foto {
            get {
                return this.fotoField;
            }
            set {
                this.fotoField = value;
            }
        }
        
        /// <remarks/>
        public string Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        /// <remarks/>
        public string Talla {
            get {
                return this.tallaField;
            }
            set {
                this.tallaField = value;
            }
        }
        
        /// <remarks/>
        public decimal Precio {
            get {
                return this.precioField;
            }
            set {
                this.precioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> FechaEntrega {
            get {
                return this.fechaEntregaField;
            }
            set {
                this.fechaEntregaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> FechaEntregaCliente {
            get {
                return this.fechaEntregaClienteField;
            }
            set {
                this.fechaEntregaClienteField = value;
            }
        }
        
        /// <remarks/>
        public string EstatusProducto {
            get {
                return this.estatusProductoField;
            }
            set {
                this.estatusProductoField = value;
            }
        }
        
        /// <remarks/>
        public string FotoConUrl {
            get {
                return this.fotoConUrlField;
            }
            set {
                this.fotoConUrlField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalProducto {
            get {
                return this.totalProductoField;
            }
            set {
                this.totalProductoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public partial class ProductoBase {
        
        private int iDProductoBaseField;

        private string nombreField;

        private string tipoProductoField;

        private string marcaProductoField;

        private string productoField;

        private string unidadField;

        private string descripcionField;

        private string fotoField;

        private string fotoConURLField;

        private string empresaField;

        private decimal descuentoField;

        private decimal precioField;

        private bool aplicaDescuentoField;

        private string claveSATField;

        private string descripcionSATField;

        private byte clasificacionField;

        private string tClasificacionField;

        private string colorField;

        private string codeField;

        private string categoriaField;

        private int paisField;

        private string tPaisField;

        /// <remarks/>
        public int IDProductoBase {
            get {
                return this.iDProductoBaseField;
            }
            set {
                this.iDProductoBaseField = value;
            }
        }
        
        /// <remarks/>
        public string Nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
            }
        }
        
        /// <remarks/>
        public string TipoProducto {
            get {
                return this.tipoProductoField;
            }
            set {
                this.tipoProductoField = value;
            }
        }
        
        /// <remarks/>
        public string MarcaProducto {
            get {
                return this.marcaProductoField;
            }
            set {
                this.marcaProductoField = value;
            }
        }
        
        /// <remarks/>
        public string Producto {
            get {
                return this.productoField;
            }
            set {
                this.productoField = value;
            }
        }
        
        /// <remarks/>
        public string Unidad {
            get {
                return this.unidadField;
            }
            set {
                this.unidadField = value;
            }
        }
        
        /// <remarks/>
        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
            }
        }
        
        /// <remarks/>
        public string Foto {
            get {
                return this.fotoField;
            }
            set {
                this.fotoField = value;
            }
        }
        
        /// <remarks/>
        public string FotoConURL {
            get {
                return this.fotoConURLField;
            }
            set {
                this.fotoConURLField = value;
            }
        }
        
        /// <remarks/>
        public string Empresa {
            get {
                return this.empresaField;
            }
            set {
                this.empresaField = value;
            }
        }
        
        /// <remarks/>
        public decimal Descuento {
            get {
                return this.descuentoField;
            }
            set {
                this.descuentoField = value;
            }
        }
        
        /// <remarks/>
        public decimal Precio {
            get {
                return this.precioField;
            }
            set {
                this.precioField = value;
            }
        }
        
        /// <remarks/>
        public bool AplicaDescuento {
            get {
                return this.aplicaDescuentoField;
            }
            set {
                this.aplicaDescuentoField = value;
            }
        }
        
        /// <remarks/>
        public string ClaveSAT {
            get {
                return this.claveSATField;
            }
            set {
                this.claveSATField = value;
            }
        }
        
        /// <remarks/>
        public string DescripcionSAT {
            get {
                return this.descripcionSATField;
            }
            set {
                this.descripcionSATField = value;
            }
        }
        
        /// <remarks/>
        public byte Clasificacion {
            get {
                return this.clasificacionField;
            }
            set {
                this.clasificacionField = value;
            }
        }
        
        /// <remarks/>
        public string TClasificacion {
            get {
                return this.tClasificacionField;
            }
            set {
                this.tClasificacionField = value;
            }
        }
        
        /// <remarks/>
        public string Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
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
        public string Categoria {
            get {
                return this.categoriaField;
            }
            set {
                this.categoriaField = value;
            }
        }
        
        /// <remarks/>
        public int Pais {
            get {
                return this.paisField;
            }
            set {
                this.paisField = value;
            }
        }
        
        /// <remarks/>
        public string TPais {
            get {
                return this.tPaisField;
            }
            set {
                this.tPaisField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public partial class Inventario {
        
        private int iDInventarioField;

        private int iDProductoField;

        private int iDSucursalField;

        private int cantidadField;

        private int minimoField;

        private string imagenBienField;

        private string textoBienField;

        private string productoField;

        private string empresaField;

        private string claveField;

        private string sucursalField;

        private string unidadField;

        private string marcaProductoField;

        private string tipoProductoField;

        private string fotoField;

        private string colorField;

        private string tallaField;

        private string codeField;

        private string tClasificacionField;

        private decimal descuentoField;

        private decimal precioField;

        private decimal costoField;

        private decimal costoSIVAField;

        private decimal costoIVAField;

        private decimal costoTotalSIVAField;

        private decimal costoTotalIVAField;

        private decimal costoTotalField;

        private decimal precioSIVAField;

        private decimal precioIVAField;

        private decimal precioTotalSIVAField;

        private decimal precioTotalIVAField;

        private decimal precioTotalField;

        private decimal totalTotalField;

        private decimal iVAField;

        private int totalField;

        private int apartadoField;

        private string claveSATField;

        private string descripcionSATField;

        private string categoriaField;

        /// <remarks/>
        public int IDInventario {
            get {
                return this.iDInventarioField;
            }
            set {
                this.iDInventarioField = value;
            }
        }
        
        /// <remarks/>
        public int IDProducto {
            get {
                return this.iDProductoField;
            }
            set {
                this.iDProductoField = value;
            }
        }
        
        /// <remarks/>
        public int IDSucursal {
            get {
                return this.iDSucursalField;
            }
            set {
                this.iDSucursalField = value;
            }
        }
        
        /// <remarks/>
        public int Cantidad {
            get {
                return this.cantidadField;
            }
            set {
                this.cantidadField = value;
            }
        }
        
        /// <remarks/>
        public int Minimo {
            get {
                return this.minimoField;
            }
            set {
                this.minimoField = value;
            }
        }
        
        /// <remarks/>
        public string ImagenBien {
            get {
                return this.imagenBienField;
            }
            set {
                this.imagenBienField = value;
            }
        }
        
        /// <remarks/>
        public string TextoBien {
            get {
                return this.textoBienField;
            }
            set {
                this.textoBienField = value;
            }
        }
        
        /// <remarks/>
        public string Producto {
            get {
                return this.productoField;
            }
            set {
                this.productoField = value;
            }
        }
        
        /// <remarks/>
        public string Empresa {
            get {
                return this.empresaField;
            }
            set {
                this.empresaField = value;
            }
        }
        
        /// <remarks/>
        public string Clave {
            get {
                return this.claveField;
            }
            set {
                this.claveField = value;
            }
        }
        
        /// <remarks/>
        public string Sucursal {
            get {
                return this.sucursalField;
            }
            set {
                this.sucursalField = value;
            }
        }
        
        /// <remarks/>
        public string Unidad {
            get {
                return this.unidadField;
            }
            set {
                this.unidadField = value;
            }
        }
        
        /// <remarks/>
        public string MarcaProducto {
            get {
                return this.marcaProductoField;
            }
            set {
                this.marcaProductoField = value;
            }
        }
        
        /// <remarks/>
        public string TipoProducto {
            get {
                return this.tipoProductoField;
            }
            set {
                this.tipoProductoField = value;
            }
        }
        
        /// <remarks/>
        public string Foto {
            get {
                return this.fotoField;
            }
            set {
                this.fotoField = value;
            }
        }
        
        /// <remarks/>
        public string Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        /// <remarks/>
        public string Talla {
            get {
                return this.tallaField;
            }
            set {
                this.tallaField = value;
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
        public string TClasificacion {
            get {
                return this.tClasificacionField;
            }
            set {
                this.tClasificacionField = value;
            }
        }
        
        /// <remarks/>
        public decimal Descuento {
            get {
                return this.descuentoField;
            }
            set {
                this.descuentoField = value;
            }
        }
        
        /// <remarks/>
        public decimal Precio {
            get {
                return this.precioField;
            }
            set {
                this.precioField = value;
            }
        }
        
        /// <remarks/>
        public decimal Costo {
            get {
                return this.costoField;
            }
            set {
                this.costoField = value;
            }
        }
        
        /// <remarks/>
        public decimal CostoSIVA {
            get {
                return this.costoSIVAField;
            }
            set {
                this.costoSIVAField = value;
            }
        }
        
        /// <remarks/>
        public decimal CostoIVA {
            get {
                return this.costoIVAField;
            }
            set {
                this.costoIVAField = value;
            }
        }
        
        /// <remarks/>
        public decimal CostoTotalSIVA {
            get {
                return this.costoTotalSIVAField;
            }
            set {
                this.costoTotalSIVAField = value;
            }
        }
        
        /// <remarks/>
        public decimal CostoTotalIVA {
            get {
                return this.costoTotalIVAField;
            }
            set {
                this.costoTotalIVAField = value;
            }
        }
        
        /// <remarks/>
        public decimal CostoTotal {
            get {
                return this.costoTotalField;
            }
            set {
                this.costoTotalField = value;
            }
        }
        
        /// <remarks/>
        public decimal PrecioSIVA {
            get {
                return this.precioSIVAField;
            }
            set {
                this.precioSIVAField = value;
            }
        }
        
        /// <remarks/>
        public decimal PrecioIVA {
            get {
                return this.precioIVAField;
            }
            set {
                this.precioIVAField = value;
            }
        }
        
        /// <remarks/>
        public decimal PrecioTotalSIVA {
            get {
                return this.precioTotalSIVAField;
            }
            set {
                this.precioTotalSIVAField = value;
            }
        }
        
        /// <remarks/>
        public decimal PrecioTotalIVA {
            get {
                return this.precioTotalIVAField;
            }
            set {
                this.precioTotalIVAField = value;
            }
        }
        
        /// <remarks/>
        public decimal PrecioTotal {
            get {
                return this.precioTotalField;
            }
            set {
                this.precioTotalField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalTotal {
            get {
                return this.totalTotalField;
            }
            set {
                this.totalTotalField = value;
            }
        }
        
        /// <remarks/>
        public decimal IVA {
            get {
                return this.iVAField;
            }
            set {
                this.iVAField = value;
            }
        }
        
        /// <remarks/>
        public int Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        /// <remarks/>
        public int Apartado {
            get {
                return this.apartadoField;
            }
            set {
                this.apartadoField = value;
            }
        }
        
        /// <remarks/>
        public string ClaveSAT {
            get {
                return this.claveSATField;
            }
            set {
                this.claveSATField = value;
            }
        }
        
        /// <remarks/>
        public string DescripcionSAT {
            get {
                return this.descripcionSATField;
            }
            set {
                this.descripcionSATField = value;
            }
        }
        
        /// <remarks/>
        public string Categoria {
            get {
                return this.categoriaField;
            }
            set {
                this.categoriaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.org/")]
    public partial class SucursalPedido {
        
        private int iDSucursalField;

        private string nombreField;

        private string direccionField;

        private string emailField;

        private string telefonoField;

        /// <remarks/>
        public int IDSucursal {
            get {
                return this.iDSucursalField;
            }
            set {
                this.iDSucursalField = value;
            }
        }
        
        /// <remarks/>
        public string Nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
            }
        }
        
        /// <remarks/>
        public string Direccion {
            get {
                return this.direccionField;
            }
            set {
                this.direccionField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string Telefono {
            get {
                return this.telefonoField;
            }
            set {
                this.telefonoField = value;
            }
        }
    }
}
