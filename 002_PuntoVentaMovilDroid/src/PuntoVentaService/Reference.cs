namespace PuntoVentaMovil.Droid.PuntoVentaService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.example/")]
    public partial class ClientePedido {
        
        private int iDClienteField;
        
        private int iDSucursalField;
        
        private string noClienteField;
        
        private string contrasenaPedidosField;
        
        private string nombreField;
        
        private string noClienteNombreField;
        
        private bool pedidosClienteAutomaticoField;
        
        private string numeroClienteField;
        
        private decimal limitePedidoField;
        
        private decimal totalActualClienteField;
        
        private string numeroSucursalField;
        
        private string instanciaField;
        
        private string emailField;
        
        private string claveSucursalField;
        
        private string nombreSucursalField;
        
        private string imagenClienteField;
        
        private bool esSoloZalvazoField;
        
        private bool esConsumidorFinalField;
        
        private byte estatusField;
        
        private decimal descuentoZalvazoField;
        
        private decimal saldoFavorField;
        
        private decimal saldoApartadoField;
        
        private decimal bonoField;
        
        private System.Nullable<System.DateTime> bonoVencimientoField;
        
        private System.Nullable<System.DateTime> ultimaCompraField;
        
        private int iDAfiliacionField;
        
        private int paisField;
        
        private bool permiteDevolucionSMPField;
        
        private string mensajeField;
        
        private bool usarPedidoEnOtraInstanciaField;
        
        private System.Nullable<int> iDInstanciaField;
        
        private string instanciaPedidoField;
        
        public int IDCliente {
            get {
                return this.iDClienteField;
            }
            set {
                this.iDClienteField = value;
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
        
        public string NoCliente {
            get {
                return this.noClienteField;
            }
            set {
                this.noClienteField = value;
            }
        }
        
        public string ContrasenaPedidos {
            get {
                return this.contrasenaPedidosField;
            }
            set {
                this.contrasenaPedidosField = value;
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
        
        public string NoClienteNombre {
            get {
                return this.noClienteNombreField;
            }
            set {
                this.noClienteNombreField = value;
            }
        }
        
        public bool PedidosClienteAutomatico {
            get {
                return this.pedidosClienteAutomaticoField;
            }
            set {
                this.pedidosClienteAutomaticoField = value;
            }
        }
        
        public string NumeroCliente {
            get {
                return this.numeroClienteField;
            }
            set {
                this.numeroClienteField = value;
            }
        }
        
        public decimal LimitePedido {
            get {
                return this.limitePedidoField;
            }
            set {
                this.limitePedidoField = value;
            }
        }
        
        public decimal TotalActualCliente {
            get {
                return this.totalActualClienteField;
            }
            set {
                this.totalActualClienteField = value;
            }
        }
        
        public string NumeroSucursal {
            get {
                return this.numeroSucursalField;
            }
            set {
                this.numeroSucursalField = value;
            }
        }
        
        public string Instancia {
            get {
                return this.instanciaField;
            }
            set {
                this.instanciaField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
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
        
        public string NombreSucursal {
            get {
                return this.nombreSucursalField;
            }
            set {
                this.nombreSucursalField = value;
            }
        }
        
        public string ImagenCliente {
            get {
                return this.imagenClienteField;
            }
            set {
                this.imagenClienteField = value;
            }
        }
        
        public bool EsSoloZalvazo {
            get {
                return this.esSoloZalvazoField;
            }
            set {
                this.esSoloZalvazoField = value;
            }
        }
        
        public bool EsConsumidorFinal {
            get {
                return this.esConsumidorFinalField;
            }
            set {
                this.esConsumidorFinalField = value;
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
        
        public decimal DescuentoZalvazo {
            get {
                return this.descuentoZalvazoField;
            }
            set {
                this.descuentoZalvazoField = value;
            }
        }
        
        public decimal SaldoFavor {
            get {
                return this.saldoFavorField;
            }
            set {
                this.saldoFavorField = value;
            }
        }
        
        public decimal SaldoApartado {
            get {
                return this.saldoApartadoField;
            }
            set {
                this.saldoApartadoField = value;
            }
        }
        
        public decimal Bono {
            get {
                return this.bonoField;
            }
            set {
                this.bonoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> BonoVencimiento {
            get {
                return this.bonoVencimientoField;
            }
            set {
                this.bonoVencimientoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> UltimaCompra {
            get {
                return this.ultimaCompraField;
            }
            set {
                this.ultimaCompraField = value;
            }
        }
        
        public int IDAfiliacion {
            get {
                return this.iDAfiliacionField;
            }
            set {
                this.iDAfiliacionField = value;
            }
        }
        
        public int Pais {
            get {
                return this.paisField;
            }
            set {
                this.paisField = value;
            }
        }
        
        public bool PermiteDevolucionSMP {
            get {
                return this.permiteDevolucionSMPField;
            }
            set {
                this.permiteDevolucionSMPField = value;
            }
        }
        
        public string Mensaje {
            get {
                return this.mensajeField;
            }
            set {
                this.mensajeField = value;
            }
        }
        
        public bool UsarPedidoEnOtraInstancia {
            get {
                return this.usarPedidoEnOtraInstanciaField;
            }
            set {
                this.usarPedidoEnOtraInstanciaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> IDInstancia {
            get {
                return this.iDInstanciaField;
            }
            set {
                this.iDInstanciaField = value;
            }
        }
        
        public string InstanciaPedido {
            get {
                return this.instanciaPedidoField;
            }
            set {
                this.instanciaPedidoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.example/")]
    public partial class Descuento {
        
        private int iDDescuentoField;
        
        private int iDEmpresaField;

        private string empresaField;

        private decimal minimoField;

        private decimal maximoField;

        private decimal nDescuentoField;

        private bool aplicaBonoField;

        private string tAplicaBonoField;

        public int IDDescuento {
            get {
                return this.iDDescuentoField;
            }
            set {
                this.iDDescuentoField = value;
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

        public string Empresa {
            get {
                return this.empresaField;
            }
            set {
                this.empresaField = value;
            }
        }

        public decimal Minimo {
            get {
                return this.minimoField;
            }
            set {
                this.minimoField = value;
            }
        }
        
        public decimal Maximo {
            get {
                return this.maximoField;
            }
            set {
                this.maximoField = value;
            }
        }

        public decimal NDescuento {
            get {
                return this.nDescuentoField;
            }
            set {
                this.nDescuentoField = value;
            }
        }

        public bool AplicaBono {
            get {
                return this.aplicaBonoField;
            }
            set {
                this.aplicaBonoField = value;
            }
        }

        public string TAplicaBono {
            get {
                return this.tAplicaBonoField;
            }
            set {
                this.tAplicaBonoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://PedidosZalvazo.example/")]
    public partial class ReporteVentaNeta {
        
        private int mesField;
        
        private int anioField;
        
        private string tMesField;
        
        private string mesAnioField;
        
        private string rMesAnioField;
        
        private string tMesAnioField;
        
        private decimal ventasField;
        
        private decimal devosField;
        
        private decimal ventaNetaField;
        
        private decimal descuentoField;
        
        private decimal comprasProxDescField;
        
        public int Mes {
            get {
                return this.mesField;
            }
            set {
                this.mesField = value;
            }
        }
        
        public int Anio {
            get {
                return this.anioField;
            }
            set {
                this.anioField = value;
            }
        }
        
        public string TMes {
            get {
                return this.tMesField;
            }
            set {
                this.tMesField = value;
            }
        }
        
        public string MesAnio {
            get {
                return this.mesAnioField;
            }
            set {
                this.mesAnioField = value;
            }
        }
        
        public string RMesAnio {
            get {
                return this.rMesAnioField;
            }
            set {
                this.rMesAnioField = value;
            }
        }
        
        public string TMesAnio {
            get {
                return this.tMesAnioField;
            }
            set {
                this.tMesAnioField = value;
            }
        }
        
        public decimal Ventas {
            get {
                return this.ventasField;
            }
            set {
                this.ventasField = value;
            }
        }
        
        public decimal Devos {
            get {
                return this.devosField;
            }
            set {
                this.devosField = value;
            }
        }
        
        public decimal VentaNeta {
            get {
                return this.ventaNetaField;
            }
            set {
                this.ventaNetaField = value;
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
        
        public decimal ComprasProxDesc {
            get {
                return this.comprasProxDescField;
            }
            set {
                this.comprasProxDescField = value;
            }
        }
    }
}
