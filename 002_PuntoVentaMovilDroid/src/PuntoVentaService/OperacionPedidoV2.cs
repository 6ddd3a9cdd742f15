#pragma warning disable 1591

namespace PuntoVentaMovil.Droid.PuntoVentaService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="OperacionPedidoV2Soap", Namespace="http://pedidos.example/")]
    public class OperacionPedidoV2 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback InicioSesionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClienteSelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback EmpresaSelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoProductoCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoProductoSelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogSistemaInsertOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductoSelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback SucursalSelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback InventarioSelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductoBaseBusquedaConDescuentoSelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductoTallaSelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoConDetalleSelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoInsertOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoProductoLimpiarOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoRecalcularOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoProductoInsertOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoProductoInsertV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductoApartarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApartadoCancelarOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarCorreoConfirmacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback BusquedaPedidoSelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback VersionActualAppMovilOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfiguracionAdicionalSelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback VentaNetaYDescuentoActualSelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback DescuentoSelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback AvisoInsertOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApartadoRemotoCancelarOperationCompleted;
        
        private System.Threading.SendOrPostCallback InventarioCantidadSelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback InventarioRemotoSelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductoRemotoApartarOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeguridadEscribirEnLogOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public OperacionPedidoV2() {
            this.Url = "http://203.0.113.10/PuntoVentaServicios/OperacionPedidoV2.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event InicioSesionCompletedEventHandler InicioSesionCompleted;
        
        /// <remarks/>
        public event ClienteSelectCompletedEventHandler ClienteSelectCompleted;
        
        /// <remarks/>
        public event EmpresaSelectCompletedEventHandler EmpresaSelectCompleted;
        
        /// <remarks/>
        public event PedidoProductoCountCompletedEventHandler PedidoProductoCountCompleted;
        
        /// <remarks/>
        public event PedidoProductoSelectCompletedEventHandler PedidoProductoSelectCompleted;
        
        /// <remarks/>
        public event LogSistemaInsertCompletedEventHandler LogSistemaInsertCompleted;
        
        /// <remarks/>
        public event ProductoSelectCompletedEventHandler ProductoSelectCompleted;
        
        /// <remarks/>
        public event SucursalSelectCompletedEventHandler SucursalSelectCompleted;
        
        /// <remarks/>
        public event InventarioSelectCompletedEventHandler InventarioSelectCompleted;
        
        /// <remarks/>
        public event ProductoBaseBusquedaConDescuentoSelectCompletedEventHandler ProductoBaseBusquedaConDescuentoSelectCompleted;
        
        /// <remarks/>
        public event ProductoTallaSelectCompletedEventHandler ProductoTallaSelectCompleted;
        
        /// <remarks/>
        public event PedidoConDetalleSelectCompletedEventHandler PedidoConDetalleSelectCompleted;
        
        /// <remarks/>
        public event PedidoInsertCompletedEventHandler PedidoInsertCompleted;
        
        /// <remarks/>
        public event PedidoProductoLimpiarCompletedEventHandler PedidoProductoLimpiarCompleted;
        
        /// <remarks/>
        public event PedidoRecalcularCompletedEventHandler PedidoRecalcularCompleted;
        
        /// <remarks/>
        public event PedidoProductoInsertCompletedEventHandler PedidoProductoInsertCompleted;
        
        /// <remarks/>
        public event PedidoProductoInsertV2CompletedEventHandler PedidoProductoInsertV2Completed;
        
        /// <remarks/>
        public event ProductoApartarCompletedEventHandler ProductoApartarCompleted;
        
        /// <remarks/>
        public event ApartadoCancelarCompletedEventHandler ApartadoCancelarCompleted;
        
        /// <remarks/>
        public event EnviarCorreoConfirmacionCompletedEventHandler EnviarCorreoConfirmacionCompleted;
        
        /// <remarks/>
        public event BusquedaPedidoSelectCompletedEventHandler BusquedaPedidoSelectCompleted;
        
        /// <remarks/>
        public event VersionActualAppMovilCompletedEventHandler VersionActualAppMovilCompleted;
        
        /// <remarks/>
        public event ConfiguracionAdicionalSelectCompletedEventHandler ConfiguracionAdicionalSelectCompleted;
        
        /// <remarks/>
        public event VentaNetaYDescuentoActualSelectCompletedEventHandler VentaNetaYDescuentoActualSelectCompleted;
        
        /// <remarks/>
        public event DescuentoSelectCompletedEventHandler DescuentoSelectCompleted;
        
        /// <remarks/>
        public event AvisoInsertCompletedEventHandler AvisoInsertCompleted;
        
        /// <remarks/>
        public event ApartadoRemotoCancelarCompletedEventHandler ApartadoRemotoCancelarCompleted;
        
        /// <remarks/>
        public event InventarioCantidadSelectCompletedEventHandler InventarioCantidadSelectCompleted;
        
        /// <remarks/>
        public event InventarioRemotoSelectCompletedEventHandler InventarioRemotoSelectCompleted;
        
        /// <remarks/>
        public event ProductoRemotoApartarCompletedEventHandler ProductoRemotoApartarCompleted;
        
        /// <remarks/>
        public event SeguridadEscribirEnLogCompletedEventHandler SeguridadEscribirEnLogCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/InicioSesion", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClientePedido InicioSesion(string NumeroSucursal, string NoCliente, string Contrasena, string Version) {
            object[] results = this.Invoke("InicioSesion", new object[] {
                        NumeroSucursal,
                        NoCliente,
                        Contrasena,
                        Version});
            return ((ClientePedido)(results[0]));
        }
        
        /// <remarks/>
        public void InicioSesionAsync(string NumeroSucursal, string NoCliente, string Contrasena, string Version) {
            this.InicioSesionAsync(NumeroSucursal, NoCliente, Contrasena, Version, null);
        }
        
        /// <remarks/>
        public void InicioSesionAsync(string NumeroSucursal, string NoCliente, string Contrasena, string Version, object userState) {
            if ((this.InicioSesionOperationCompleted == null)) {
                this.InicioSesionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInicioSesionOperationCompleted);
            }
            this.InvokeAsync("InicioSesion", new object[] {
                        NumeroSucursal,
                        NoCliente,
                        Contrasena,
                        Version}, this.InicioSesionOperationCompleted, userState);
        }
        
        private void OnInicioSesionOperationCompleted(object arg) {
            if ((this.InicioSesionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InicioSesionCompleted(this, new InicioSesionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/ClienteSelect", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClientePedido[] ClienteSelect(string NumeroSucursal, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PIDCliente, string PNoCliente, string Version) {
            object[] results = this.Invoke("ClienteSelect", new object[] {
                        NumeroSucursal,
                        PIDCliente,
                        PNoCliente,
                        Version});
            return ((ClientePedido[])(results[0]));
        }
        
        /// <remarks/>
        public void ClienteSelectAsync(string NumeroSucursal, System.Nullable<int> PIDCliente, string PNoCliente, string Version) {
            this.ClienteSelectAsync(NumeroSucursal, PIDCliente, PNoCliente, Version, null);
        }
        
        /// <remarks/>
        public void ClienteSelectAsync(string NumeroSucursal, System.Nullable<int> PIDCliente, string PNoCliente, string Version, object userState) {
            if ((this.ClienteSelectOperationCompleted == null)) {
                this.ClienteSelectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClienteSelectOperationCompleted);
            }
            this.InvokeAsync("ClienteSelect", new object[] {
                        NumeroSucursal,
                        PIDCliente,
                        PNoCliente,
                        Version}, this.ClienteSelectOperationCompleted, userState);
        }
        
        private void OnClienteSelectOperationCompleted(object arg) {
            if ((this.ClienteSelectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClienteSelectCompleted(this, new ClienteSelectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/EmpresaSelect", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Empresa[] EmpresaSelect(string NumeroSucursal, string Version) {
            object[] results = this.Invoke("EmpresaSelect", new object[] {
                        NumeroSucursal,
                        Version});
            return ((Empresa[])(results[0]));
        }
        
        /// <remarks/>
        public void EmpresaSelectAsync(string NumeroSucursal, string Version) {
            this.EmpresaSelectAsync(NumeroSucursal, Version, null);
        }
        
        /// <remarks/>
        public void EmpresaSelectAsync(string NumeroSucursal, string Version, object userState) {
            if ((this.EmpresaSelectOperationCompleted == null)) {
                this.EmpresaSelectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmpresaSelectOperationCompleted);
            }
            this.InvokeAsync("EmpresaSelect", new object[] {
                        NumeroSucursal,
                        Version}, this.EmpresaSelectOperationCompleted, userState);
        }
        
        private void OnEmpresaSelectOperationCompleted(object arg) {
            if ((this.EmpresaSelectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EmpresaSelectCompleted(this, new EmpresaSelectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/PedidoProductoCount", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PedidoProductoCount(string NumeroSucursal, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PIDPedidoProducto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PIDProducto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<byte> PEstatus, string PFolio, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PIDCliente, string PFechaIni, string PFechaFin, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PIDEmpresa, string PProducto, string PCode, string Version) {
            object[] results = this.Invoke("PedidoProductoCount", new object[] {
                        NumeroSucursal,
                        PIDPedidoProducto,
                        PIDProducto,
                        PEstatus,
                        PFolio,
                        PIDCliente,
                        PFechaIni,
                        PFechaFin,
                        PIDEmpresa,
                        PProducto,
                        PCode,
                        Version});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void PedidoProductoCountAsync(string NumeroSucursal, System.Nullable<int> PIDPedidoProducto, System.Nullable<int> PIDProducto, System.Nullable<byte> PEstatus, string PFolio, System.Nullable<int> PIDCliente, string PFechaIni, string PFechaFin, System.Nullable<int> PIDEmpresa, string PProducto, string PCode, string Version) {
            this.PedidoProductoCountAsync(NumeroSucursal, PIDPedidoProducto, PIDProducto, PEstatus, PFolio, PIDCliente, PFechaIni, PFechaFin, PIDEmpresa, PProducto, PCode, Version, null);
        }
        
        /// <remarks/>
        public void PedidoProductoCountAsync(string NumeroSucursal, System.Nullable<int> PIDPedidoProducto, System.Nullable<int> PIDProducto, System.Nullable<byte> PEstatus, string PFolio, System.Nullable<int> PIDCliente, string PFechaIni, string PFechaFin, System.Nullable<int> PIDEmpresa, string PProducto, string PCode, string Version, object userState) {
            if ((this.PedidoProductoCountOperationCompleted == null)) {
                this.PedidoProductoCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoProductoCountOperationCompleted);
            }
            this.InvokeAsync("PedidoProductoCount", new object[] {
                        NumeroSucursal,
                        PIDPedidoProducto,
                        PIDProducto,
                        PEstatus,
                        PFolio,
                        PIDCliente,
                        PFechaIni,
                        PFechaFin,
                        PIDEmpresa,
                        PProducto,
                        PCode,
                        Version}, this.PedidoProductoCountOperationCompleted, userState);
        }
        
        private void OnPedidoProductoCountOperationCompleted(object arg) {
            if ((this.PedidoProductoCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoProductoCountCompleted(this, new PedidoProductoCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/PedidoProductoSelect", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PedidoProducto[] PedidoProductoSelect(string NumeroSucursal, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PIDPedidoProducto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PIDProducto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<byte> PEstatus, string PFolio, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PIDCliente, string PFechaIni, string PFechaFin, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PIDEmpresa, string PProducto, string PCode, string Version) {
            object[] results = this.Invoke("PedidoProductoSelect", new object[] {
                        NumeroSucursal,
                        PIDPedidoProducto,
                        PIDProducto,
                        PEstatus,
                        PFolio,
                        PIDCliente,
                        PFechaIni,
                        PFechaFin,
                        PIDEmpresa,
                        PProducto,
                        PCode,
                        Version});
            return ((PedidoProducto[])(results[0]));
        }
        
        /// <remarks/>
        public void PedidoProductoSelectAsync(string NumeroSucursal, System.Nullable<int> PIDPedidoProducto, System.Nullable<int> PIDProducto, System.Nullable<byte> PEstatus, string PFolio, System.Nullable<int> PIDCliente, string PFechaIni, string PFechaFin, System.Nullable<int> PIDEmpresa, string PProducto, string PCode, string Version) {
            this.PedidoProductoSelectAsync(NumeroSucursal, PIDPedidoProducto, PIDProducto, PEstatus, PFolio, PIDCliente, PFechaIni, PFechaFin, PIDEmpresa, PProducto, PCode, Version, null);
        }
        
        /// <remarks/>
        public void PedidoProductoSelectAsync(string NumeroSucursal, System.Nullable<int> PIDPedidoProducto, System.Nullable<int> PIDProducto, System.Nullable<byte> PEstatus, string PFolio, System.Nullable<int> PIDCliente, string PFechaIni, string PFechaFin, System.Nullable<int> PIDEmpresa, string PProducto, string PCode, string Version, object userState) {
            if ((this.PedidoProductoSelectOperationCompleted == null)) {
                this.PedidoProductoSelectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoProductoSelectOperationCompleted);
            }
            this.InvokeAsync("PedidoProductoSelect", new object[] {
                        NumeroSucursal,
                        PIDPedidoProducto,
                        PIDProducto,
                        PEstatus,
                        PFolio,
                        PIDCliente,
                        PFechaIni,
                        PFechaFin,
                        PIDEmpresa,
                        PProducto,
                        PCode,
                        Version}, this.PedidoProductoSelectOperationCompleted, userState);
        }
        
        private void OnPedidoProductoSelectOperationCompleted(object arg) {
            if ((this.PedidoProductoSelectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoProductoSelectCompleted(this, new PedidoProductoSelectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/LogSistemaInsert", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int LogSistemaInsert(string NumeroSucursal, string PAccion, string PDescripcion, string PTipo, string Version) {
            object[] results = this.Invoke("LogSistemaInsert", new object[] {
                        NumeroSucursal,
                        PAccion,
                        PDescripcion,
                        PTipo,
                        Version});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void LogSistemaInsertAsync(string NumeroSucursal, string PAccion, string PDescripcion, string PTipo, string Version) {
            this.LogSistemaInsertAsync(NumeroSucursal, PAccion, PDescripcion, PTipo, Version, null);
        }
        
        /// <remarks/>
        public void LogSistemaInsertAsync(string NumeroSucursal, string PAccion, string PDescripcion, string PTipo, string Version, object userState) {
            if ((this.LogSistemaInsertOperationCompleted == null)) {
                this.LogSistemaInsertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogSistemaInsertOperationCompleted);
            }
            this.InvokeAsync("LogSistemaInsert", new object[] {
                        NumeroSucursal,
                        PAccion,
                        PDescripcion,
                        PTipo,
                        Version}, this.LogSistemaInsertOperationCompleted, userState);
        }
        
        private void OnLogSistemaInsertOperationCompleted(object arg) {
            if ((this.LogSistemaInsertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogSistemaInsertCompleted(this, new LogSistemaInsertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/ProductoSelect", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Producto[] ProductoSelect(string NumeroSucursal, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PIDProducto, string PClaveExacta, string PCode, string PTallaExacta, string Version) {
            object[] results = this.Invoke("ProductoSelect", new object[] {
                        NumeroSucursal,
                        PIDProducto,
                        PClaveExacta,
                        PCode,
                        PTallaExacta,
                        Version});
            return ((Producto[])(results[0]));
        }
        
        /// <remarks/>
        public void ProductoSelectAsync(string NumeroSucursal, System.Nullable<int> PIDProducto, string PClaveExacta, string PCode, string PTallaExacta, string Version) {
            this.ProductoSelectAsync(NumeroSucursal, PIDProducto, PClaveExacta, PCode, PTallaExacta, Version, null);
        }
        
        /// <remarks/>
        public void ProductoSelectAsync(string NumeroSucursal, System.Nullable<int> PIDProducto, string PClaveExacta, string PCode, string PTallaExacta, string Version, object userState) {
            if ((this.ProductoSelectOperationCompleted == null)) {
                this.ProductoSelectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductoSelectOperationCompleted);
            }
            this.InvokeAsync("ProductoSelect", new object[] {
                        NumeroSucursal,
                        PIDProducto,
                        PClaveExacta,
                        PCode,
                        PTallaExacta,
                        Version}, this.ProductoSelectOperationCompleted, userState);
        }
        
        private void OnProductoSelectOperationCompleted(object arg) {
            if ((this.ProductoSelectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductoSelectCompleted(this, new ProductoSelectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/SucursalSelect", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SucursalPedido[] SucursalSelect(string NumeroSucursal, string Version) {
            object[] results = this.Invoke("SucursalSelect", new object[] {
                        NumeroSucursal,
                        Version});
            return ((SucursalPedido[])(results[0]));
        }
        
        /// <remarks/>
        public void SucursalSelectAsync(string NumeroSucursal, string Version) {
            this.SucursalSelectAsync(NumeroSucursal, Version, null);
        }
        
        /// <remarks/>
        public void SucursalSelectAsync(string NumeroSucursal, string Version, object userState) {
            if ((this.SucursalSelectOperationCompleted == null)) {
                this.SucursalSelectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSucursalSelectOperationCompleted);
            }
            this.InvokeAsync("SucursalSelect", new object[] {
                        NumeroSucursal,
                        Version}, this.SucursalSelectOperationCompleted, userState);
        }
        
        private void OnSucursalSelectOperationCompleted(object arg) {
            if ((this.SucursalSelectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SucursalSelectCompleted(this, new SucursalSelectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/InventarioSelect", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Inventario[] InventarioSelect(string NumeroSucursal, int PIDProducto, int PIDSucursal, string Version) {
            object[] results = this.Invoke("InventarioSelect", new object[] {
                        NumeroSucursal,
                        PIDProducto,
                        PIDSucursal,
                        Version});
            return ((Inventario[])(results[0]));
        }
        
        /// <remarks/>
        public void InventarioSelectAsync(string NumeroSucursal, int PIDProducto, int PIDSucursal, string Version) {
            this.InventarioSelectAsync(NumeroSucursal, PIDProducto, PIDSucursal, Version, null);
        }
        
        /// <remarks/>
        public void InventarioSelectAsync(string NumeroSucursal, int PIDProducto, int PIDSucursal, string Version, object userState) {
            if ((this.InventarioSelectOperationCompleted == null)) {
                this.InventarioSelectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInventarioSelectOperationCompleted);
            }
            this.InvokeAsync("InventarioSelect", new object[] {
                        NumeroSucursal,
                        PIDProducto,
                        PIDSucursal,
                        Version}, this.InventarioSelectOperationCompleted, userState);
        }
        
        private void OnInventarioSelectOperationCompleted(object arg) {
            if ((this.InventarioSelectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InventarioSelectCompleted(this, new InventarioSelectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/ProductoBaseBusquedaConDescuentoSelect", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductoBase[] ProductoBaseBusquedaConDescuentoSelect(string NumeroSucursal, string PNombre, string PCode, string PTexto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PIDCliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<byte> PTipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> PSoloConCode, string Version) {
            object[] results = this.Invoke("ProductoBaseBusquedaConDescuentoSelect", new object[] {
                        NumeroSucursal,
                        PNombre,
                        PCode,
                        PTexto,
                        PIDCliente,
                        PTipo,
                        PSoloConCode,
                        Version});
            return ((ProductoBase[])(results[0]));
        }
        
        /// <remarks/>
        public void ProductoBaseBusquedaConDescuentoSelectAsync(string NumeroSucursal, string PNombre, string PCode, string PTexto, System.Nullable<int> PIDCliente, System.Nullable<byte> PTipo, System.Nullable<bool> PSoloConCode, string Version) {
            this.ProductoBaseBusquedaConDescuentoSelectAsync(NumeroSucursal, PNombre, PCode, PTexto, PIDCliente, PTipo, PSoloConCode, Version, null);
        }
        
        /// <remarks/>
        public void ProductoBaseBusquedaConDescuentoSelectAsync(string NumeroSucursal, string PNombre, string PCode, string PTexto, System.Nullable<int> PIDCliente, System.Nullable<byte> PTipo, System.Nullable<bool> PSoloConCode, string Version, object userState) {
            if ((this.ProductoBaseBusquedaConDescuentoSelectOperationCompleted == null)) {
                this.ProductoBaseBusquedaConDescuentoSelectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductoBaseBusquedaConDescuentoSelectOperationCompleted);
            }
            this.InvokeAsync("ProductoBaseBusquedaConDescuentoSelect", new object[] {
                        NumeroSucursal,
                        PNombre,
                        PCode,
                        PTexto,
                        PIDCliente,
                        PTipo,
                        PSoloConCode,
                        Version}, this.ProductoBaseBusquedaConDescuentoSelectOperationCompleted, userState);
        }
        
        private void OnProductoBaseBusquedaConDescuentoSelectOperationCompleted(object arg) {
            if ((this.ProductoBaseBusquedaConDescuentoSelectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductoBaseBusquedaConDescuentoSelectCompleted(this, new ProductoBaseBusquedaConDescuentoSelectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/ProductoTallaSelect", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Producto[] ProductoTallaSelect(string NumeroSucursal, int PIDProductoBase, string PTalla, string Version) {
            object[] results = this.Invoke("ProductoTallaSelect", new object[] {
                        NumeroSucursal,
                        PIDProductoBase,
                        PTalla,
                        Version});
            return ((Producto[])(results[0]));
        }
        
        /// <remarks/>
        public void ProductoTallaSelectAsync(string NumeroSucursal, int PIDProductoBase, string PTalla, string Version) {
            this.ProductoTallaSelectAsync(NumeroSucursal, PIDProductoBase, PTalla, Version, null);
        }
        
        /// <remarks/>
        public void ProductoTallaSelectAsync(string NumeroSucursal, int PIDProductoBase, string PTalla, string Version, object userState) {
            if ((this.ProductoTallaSelectOperationCompleted == null)) {
                this.ProductoTallaSelectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductoTallaSelectOperationCompleted);
            }
            this.InvokeAsync("ProductoTallaSelect", new object[] {
                        NumeroSucursal,
                        PIDProductoBase,
                        PTalla,
                        Version}, this.ProductoTallaSelectOperationCompleted, userState);
        }
        
        private void OnProductoTallaSelectOperationCompleted(object arg) {
            if ((this.ProductoTallaSelectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductoTallaSelectCompleted(this, new ProductoTallaSelectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/PedidoConDetalleSelect", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PedidoConDetalle[] PedidoConDetalleSelect(string NumeroSucursal, int PIDPedido, string Version) {
            object[] results = this.Invoke("PedidoConDetalleSelect", new object[] {
                        NumeroSucursal,
                        PIDPedido,
                        Version});
            return ((PedidoConDetalle[])(results[0]));
        }
        
        /// <remarks/>
        public void PedidoConDetalleSelectAsync(string NumeroSucursal, int PIDPedido, string Version) {
            this.PedidoConDetalleSelectAsync(NumeroSucursal, PIDPedido, Version, null);
        }
        
        /// <remarks/>
        public void PedidoConDetalleSelectAsync(string NumeroSucursal, int PIDPedido, string Version, object userState) {
            if ((this.PedidoConDetalleSelectOperationCompleted == null)) {
                this.PedidoConDetalleSelectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoConDetalleSelectOperationCompleted);
            }
            this.InvokeAsync("PedidoConDetalleSelect", new object[] {
                        NumeroSucursal,
                        PIDPedido,
                        Version}, this.PedidoConDetalleSelectOperationCompleted, userState);
        }
        
        private void OnPedidoConDetalleSelectOperationCompleted(object arg) {
            if ((this.PedidoConDetalleSelectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoConDetalleSelectCompleted(this, new PedidoConDetalleSelectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/PedidoInsert", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PedidoInsert(string NumeroSucursal, int PIDSucursal, int PIDCliente, decimal PDescuentoPorc, byte PTipoProducto, string PClaveSucursal, string PNombreSucursal, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PIDAfiliacion, string Version) {
            object[] results = this.Invoke("PedidoInsert", new object[] {
                        NumeroSucursal,
                        PIDSucursal,
                        PIDCliente,
                        PDescuentoPorc,
                        PTipoProducto,
                        PClaveSucursal,
                        PNombreSucursal,
                        PIDAfiliacion,
                        Version});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void PedidoInsertAsync(string NumeroSucursal, int PIDSucursal, int PIDCliente, decimal PDescuentoPorc, byte PTipoProducto, string PClaveSucursal, string PNombreSucursal, System.Nullable<int> PIDAfiliacion, string Version) {
            this.PedidoInsertAsync(NumeroSucursal, PIDSucursal, PIDCliente, PDescuentoPorc, PTipoProducto, PClaveSucursal, PNombreSucursal, PIDAfiliacion, Version, null);
        }
        
        /// <remarks/>
        public void PedidoInsertAsync(string NumeroSucursal, int PIDSucursal, int PIDCliente, decimal PDescuentoPorc, byte PTipoProducto, string PClaveSucursal, string PNombreSucursal, System.Nullable<int> PIDAfiliacion, string Version, object userState) {
            if ((this.PedidoInsertOperationCompleted == null)) {
                this.PedidoInsertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoInsertOperationCompleted);
            }
            this.InvokeAsync("PedidoInsert", new object[] {
                        NumeroSucursal,
                        PIDSucursal,
                        PIDCliente,
                        PDescuentoPorc,
                        PTipoProducto,
                        PClaveSucursal,
                        PNombreSucursal,
                        PIDAfiliacion,
                        Version}, this.PedidoInsertOperationCompleted, userState);
        }
        
        private void OnPedidoInsertOperationCompleted(object arg) {
            if ((this.PedidoInsertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoInsertCompleted(this, new PedidoInsertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/PedidoProductoLimpiar", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PedidoProductoLimpiar(string NumeroSucursal, int PIDPedido, string Version) {
            object[] results = this.Invoke("PedidoProductoLimpiar", new object[] {
                        NumeroSucursal,
                        PIDPedido,
                        Version});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void PedidoProductoLimpiarAsync(string NumeroSucursal, int PIDPedido, string Version) {
            this.PedidoProductoLimpiarAsync(NumeroSucursal, PIDPedido, Version, null);
        }
        
        /// <remarks/>
        public void PedidoProductoLimpiarAsync(string NumeroSucursal, int PIDPedido, string Version, object userState) {
            if ((this.PedidoProductoLimpiarOperationCompleted == null)) {
                this.PedidoProductoLimpiarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoProductoLimpiarOperationCompleted);
            }
            this.InvokeAsync("PedidoProductoLimpiar", new object[] {
                        NumeroSucursal,
                        PIDPedido,
                        Version}, this.PedidoProductoLimpiarOperationCompleted, userState);
        }
        
        private void OnPedidoProductoLimpiarOperationCompleted(object arg) {
            if ((this.PedidoProductoLimpiarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoProductoLimpiarCompleted(this, new PedidoProductoLimpiarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/PedidoRecalcular", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PedidoRecalcular(string NumeroSucursal, int PIDPedido, byte PTipoProducto, string Version) {
            object[] results = this.Invoke("PedidoRecalcular", new object[] {
                        NumeroSucursal,
                        PIDPedido,
                        PTipoProducto,
                        Version});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void PedidoRecalcularAsync(string NumeroSucursal, int PIDPedido, byte PTipoProducto, string Version) {
            this.PedidoRecalcularAsync(NumeroSucursal, PIDPedido, PTipoProducto, Version, null);
        }
        
        /// <remarks/>
        public void PedidoRecalcularAsync(string NumeroSucursal, int PIDPedido, byte PTipoProducto, string Version, object userState) {
            if ((this.PedidoRecalcularOperationCompleted == null)) {
                this.PedidoRecalcularOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoRecalcularOperationCompleted);
            }
            this.InvokeAsync("PedidoRecalcular", new object[] {
                        NumeroSucursal,
                        PIDPedido,
                        PTipoProducto,
                        Version}, this.PedidoRecalcularOperationCompleted, userState);
        }
        
        private void OnPedidoRecalcularOperationCompleted(object arg) {
            if ((this.PedidoRecalcularCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoRecalcularCompleted(this, new PedidoRecalcularCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/PedidoProductoInsert", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PedidoProductoInsert(string NumeroSucursal, int PIDPedido, int PIDProducto, int PCantidad, decimal PPrecio, byte PEstatus, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> PFechaEntrega, decimal PDescuento, decimal PPrecioSDescuento, string PFolioSPI, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PIDApartado, string Version) {
            object[] results = this.Invoke("PedidoProductoInsert", new object[] {
                        NumeroSucursal,
                        PIDPedido,
                        PIDProducto,
                        PCantidad,
                        PPrecio,
                        PEstatus,
                        PFechaEntrega,
                        PDescuento,
                        PPrecioSDescuento,
                        PFolioSPI,
                        PIDApartado,
                        Version});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void PedidoProductoInsertAsync(string NumeroSucursal, int PIDPedido, int PIDProducto, int PCantidad, decimal PPrecio, byte PEstatus, System.Nullable<System.DateTime> PFechaEntrega, decimal PDescuento, decimal PPrecioSDescuento, string PFolioSPI, System.Nullable<int> PIDApartado, string Version) {
            this.PedidoProductoInsertAsync(NumeroSucursal, PIDPedido, PIDProducto, PCantidad, PPrecio, PEstatus, PFechaEntrega, PDescuento, PPrecioSDescuento, PFolioSPI, PIDApartado, Version, null);
        }
        
        /// <remarks/>
        public void PedidoProductoInsertAsync(string NumeroSucursal, int PIDPedido, int PIDProducto, int PCantidad, decimal PPrecio, byte PEstatus, System.Nullable<System.DateTime> PFechaEntrega, decimal PDescuento, decimal PPrecioSDescuento, string PFolioSPI, System.Nullable<int> PIDApartado, string Version, object userState) {
            if ((this.PedidoProductoInsertOperationCompleted == null)) {
                this.PedidoProductoInsertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoProductoInsertOperationCompleted);
            }
            this.InvokeAsync("PedidoProductoInsert", new object[] {
                        NumeroSucursal,
                        PIDPedido,
                        PIDProducto,
                        PCantidad,
                        PPrecio,
                        PEstatus,
                        PFechaEntrega,
                        PDescuento,
                        PPrecioSDescuento,
                        PFolioSPI,
                        PIDApartado,
                        Version}, this.PedidoProductoInsertOperationCompleted, userState);
        }
        
        private void OnPedidoProductoInsertOperationCompleted(object arg) {
            if ((this.PedidoProductoInsertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoProductoInsertCompleted(this, new PedidoProductoInsertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/PedidoProductoInsertV2", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PedidoProductoInsertV2(string NumeroSucursal, int PIDPedido, int PIDProducto, int PCantidad, decimal PPrecio, byte PEstatus, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> PFechaEntrega, decimal PDescuento, decimal PPrecioSDescuento, string PFolioSPI, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PIDApartado, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PIDInstancia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PIDApartadoExterno, string Version) {
            object[] results = this.Invoke("PedidoProductoInsertV2", new object[] {
                        NumeroSucursal,
                        PIDPedido,
                        PIDProducto,
                        PCantidad,
                        PPrecio,
                        PEstatus,
                        PFechaEntrega,
                        PDescuento,
                        PPrecioSDescuento,
                        PFolioSPI,
                        PIDApartado,
                        PIDInstancia,
                        PIDApartadoExterno,
                        Version});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void PedidoProductoInsertV2Async(string NumeroSucursal, int PIDPedido, int PIDProducto, int PCantidad, decimal PPrecio, byte PEstatus, System.Nullable<System.DateTime> PFechaEntrega, decimal PDescuento, decimal PPrecioSDescuento, string PFolioSPI, System.Nullable<int> PIDApartado, System.Nullable<int> PIDInstancia, System.Nullable<int> PIDApartadoExterno, string Version) {
            this.PedidoProductoInsertV2Async(NumeroSucursal, PIDPedido, PIDProducto, PCantidad, PPrecio, PEstatus, PFechaEntrega, PDescuento, PPrecioSDescuento, PFolioSPI, PIDApartado, PIDInstancia, PIDApartadoExterno, Version, null);
        }
        
        /// <remarks/>
        public void PedidoProductoInsertV2Async(string NumeroSucursal, int PIDPedido, int PIDProducto, int PCantidad, decimal PPrecio, byte PEstatus, System.Nullable<System.DateTime> PFechaEntrega, decimal PDescuento, decimal PPrecioSDescuento, string PFolioSPI, System.Nullable<int> PIDApartado, System.Nullable<int> PIDInstancia, System.Nullable<int> PIDApartadoExterno, string Version, object userState) {
            if ((this.PedidoProductoInsertV2OperationCompleted == null)) {
                this.PedidoProductoInsertV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoProductoInsertV2OperationCompleted);
            }
            this.InvokeAsync("PedidoProductoInsertV2", new object[] {
                        NumeroSucursal,
                        PIDPedido,
                        PIDProducto,
                        PCantidad,
                        PPrecio,
                        PEstatus,
                        PFechaEntrega,
                        PDescuento,
                        PPrecioSDescuento,
                        PFolioSPI,
                        PIDApartado,
                        PIDInstancia,
                        PIDApartadoExterno,
                        Version}, this.PedidoProductoInsertV2OperationCompleted, userState);
        }
        
        private void OnPedidoProductoInsertV2OperationCompleted(object arg) {
            if ((this.PedidoProductoInsertV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoProductoInsertV2Completed(this, new PedidoProductoInsertV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/ProductoApartar", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ProductoApartar(string NumeroSucursal, int PIDCliente, int PIDProducto, int PIDSucursal, int PCantidad, string Version) {
            object[] results = this.Invoke("ProductoApartar", new object[] {
                        NumeroSucursal,
                        PIDCliente,
                        PIDProducto,
                        PIDSucursal,
                        PCantidad,
                        Version});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ProductoApartarAsync(string NumeroSucursal, int PIDCliente, int PIDProducto, int PIDSucursal, int PCantidad, string Version) {
            this.ProductoApartarAsync(NumeroSucursal, PIDCliente, PIDProducto, PIDSucursal, PCantidad, Version, null);
        }
        
        /// <remarks/>
        public void ProductoApartarAsync(string NumeroSucursal, int PIDCliente, int PIDProducto, int PIDSucursal, int PCantidad, string Version, object userState) {
            if ((this.ProductoApartarOperationCompleted == null)) {
                this.ProductoApartarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductoApartarOperationCompleted);
            }
            this.InvokeAsync("ProductoApartar", new object[] {
                        NumeroSucursal,
                        PIDCliente,
                        PIDProducto,
                        PIDSucursal,
                        PCantidad,
                        Version}, this.ProductoApartarOperationCompleted, userState);
        }
        
        private void OnProductoApartarOperationCompleted(object arg) {
            if ((this.ProductoApartarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductoApartarCompleted(this, new ProductoApartarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/ApartadoCancelar", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ApartadoCancelar(string NumeroSucursal, int PIDApartado, string Version) {
            object[] results = this.Invoke("ApartadoCancelar", new object[] {
                        NumeroSucursal,
                        PIDApartado,
                        Version});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ApartadoCancelarAsync(string NumeroSucursal, int PIDApartado, string Version) {
            this.ApartadoCancelarAsync(NumeroSucursal, PIDApartado, Version, null);
        }
        
        /// <remarks/>
        public void ApartadoCancelarAsync(string NumeroSucursal, int PIDApartado, string Version, object userState) {
            if ((this.ApartadoCancelarOperationCompleted == null)) {
                this.ApartadoCancelarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApartadoCancelarOperationCompleted);
            }
            this.InvokeAsync("ApartadoCancelar", new object[] {
                        NumeroSucursal,
                        PIDApartado,
                        Version}, this.ApartadoCancelarOperationCompleted, userState);
        }
        
        private void OnApartadoCancelarOperationCompleted(object arg) {
            if ((this.ApartadoCancelarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApartadoCancelarCompleted(this, new ApartadoCancelarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/EnviarCorreoConfirmacion", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EnviarCorreoConfirmacion(string NumeroSucursal, int PIDCliente, int PIDPedido, string Version) {
            object[] results = this.Invoke("EnviarCorreoConfirmacion", new object[] {
                        NumeroSucursal,
                        PIDCliente,
                        PIDPedido,
                        Version});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void EnviarCorreoConfirmacionAsync(string NumeroSucursal, int PIDCliente, int PIDPedido, string Version) {
            this.EnviarCorreoConfirmacionAsync(NumeroSucursal, PIDCliente, PIDPedido, Version, null);
        }
        
        /// <remarks/>
        public void EnviarCorreoConfirmacionAsync(string NumeroSucursal, int PIDCliente, int PIDPedido, string Version, object userState) {
            if ((this.EnviarCorreoConfirmacionOperationCompleted == null)) {
                this.EnviarCorreoConfirmacionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnviarCorreoConfirmacionOperationCompleted);
            }
            this.InvokeAsync("EnviarCorreoConfirmacion", new object[] {
                        NumeroSucursal,
                        PIDCliente,
                        PIDPedido,
                        Version}, this.EnviarCorreoConfirmacionOperationCompleted, userState);
        }
        
        private void OnEnviarCorreoConfirmacionOperationCompleted(object arg) {
            if ((this.EnviarCorreoConfirmacionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnviarCorreoConfirmacionCompleted(this, new EnviarCorreoConfirmacionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/BusquedaPedidoSelect", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PedidoProducto[] BusquedaPedidoSelect(string NumeroSucursal, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PIDPedidoProducto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<byte> PEstatus, string PFolio, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PIDCliente, string PFechaIni, string PFechaFin, string PProducto, string PCode, string PFechaCambioIni, string PFechaCambioFin, string Version) {
            object[] results = this.Invoke("BusquedaPedidoSelect", new object[] {
                        NumeroSucursal,
                        PIDPedidoProducto,
                        PEstatus,
                        PFolio,
                        PIDCliente,
                        PFechaIni,
                        PFechaFin,
                        PProducto,
                        PCode,
                        PFechaCambioIni,
                        PFechaCambioFin,
                        Version});
            return ((PedidoProducto[])(results[0]));
        }
        
        /// <remarks/>
        public void BusquedaPedidoSelectAsync(string NumeroSucursal, System.Nullable<int> PIDPedidoProducto, System.Nullable<byte> PEstatus, string PFolio, System.Nullable<int> PIDCliente, string PFechaIni, string PFechaFin, string PProducto, string PCode, string PFechaCambioIni, string PFechaCambioFin, string Version) {
            this.BusquedaPedidoSelectAsync(NumeroSucursal, PIDPedidoProducto, PEstatus, PFolio, PIDCliente, PFechaIni, PFechaFin, PProducto, PCode, PFechaCambioIni, PFechaCambioFin, Version, null);
        }
        
        /// <remarks/>
        public void BusquedaPedidoSelectAsync(string NumeroSucursal, System.Nullable<int> PIDPedidoProducto, System.Nullable<byte> PEstatus, string PFolio, System.Nullable<int> PIDCliente, string PFechaIni, string PFechaFin, string PProducto, string PCode, string PFechaCambioIni, string PFechaCambioFin, string Version, object userState) {
            if ((this.BusquedaPedidoSelectOperationCompleted == null)) {
                this.BusquedaPedidoSelectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBusquedaPedidoSelectOperationCompleted);
            }
            this.InvokeAsync("BusquedaPedidoSelect", new object[] {
                        NumeroSucursal,
                        PIDPedidoProducto,
                        PEstatus,
                        PFolio,
                        PIDCliente,
                        PFechaIni,
                        PFechaFin,
                        PProducto,
                        PCode,
                        PFechaCambioIni,
                        PFechaCambioFin,
                        Version}, this.BusquedaPedidoSelectOperationCompleted, userState);
        }
        
        private void OnBusquedaPedidoSelectOperationCompleted(object arg) {
            if ((this.BusquedaPedidoSelectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BusquedaPedidoSelectCompleted(this, new BusquedaPedidoSelectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/VersionActualAppMovil", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Auxiliar[] VersionActualAppMovil(string Instancia, string Version) {
            object[] results = this.Invoke("VersionActualAppMovil", new object[] {
                        Instancia,
                        Version});
            return ((Auxiliar[])(results[0]));
        }
        
        /// <remarks/>
        public void VersionActualAppMovilAsync(string Instancia, string Version) {
            this.VersionActualAppMovilAsync(Instancia, Version, null);
        }
        
        /// <remarks/>
        public void VersionActualAppMovilAsync(string Instancia, string Version, object userState) {
            if ((this.VersionActualAppMovilOperationCompleted == null)) {
                this.VersionActualAppMovilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVersionActualAppMovilOperationCompleted);
            }
            this.InvokeAsync("VersionActualAppMovil", new object[] {
                        Instancia,
                        Version}, this.VersionActualAppMovilOperationCompleted, userState);
        }
        
        private void OnVersionActualAppMovilOperationCompleted(object arg) {
            if ((this.VersionActualAppMovilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VersionActualAppMovilCompleted(this, new VersionActualAppMovilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/ConfiguracionAdicionalSelect", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConfiguracionAdicional[] ConfiguracionAdicionalSelect(string Instancia, string Version) {
            object[] results = this.Invoke("ConfiguracionAdicionalSelect", new object[] {
                        Instancia,
                        Version});
            return ((ConfiguracionAdicional[])(results[0]));
        }
        
        /// <remarks/>
        public void ConfiguracionAdicionalSelectAsync(string Instancia, string Version) {
            this.ConfiguracionAdicionalSelectAsync(Instancia, Version, null);
        }
        
        /// <remarks/>
        public void ConfiguracionAdicionalSelectAsync(string Instancia, string Version, object userState) {
            if ((this.ConfiguracionAdicionalSelectOperationCompleted == null)) {
                this.ConfiguracionAdicionalSelectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfiguracionAdicionalSelectOperationCompleted);
            }
            this.InvokeAsync("ConfiguracionAdicionalSelect", new object[] {
                        Instancia,
                        Version}, this.ConfiguracionAdicionalSelectOperationCompleted, userState);
        }
        
        private void OnConfiguracionAdicionalSelectOperationCompleted(object arg) {
            if ((this.ConfiguracionAdicionalSelectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfiguracionAdicionalSelectCompleted(this, new ConfiguracionAdicionalSelectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/VentaNetaYDescuentoActualSelect", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReporteVentaNeta[] VentaNetaYDescuentoActualSelect(string NumeroSucursal, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PIDCliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PIDEmpresa, string Version) {
            object[] results = this.Invoke("VentaNetaYDescuentoActualSelect", new object[] {
                        NumeroSucursal,
                        PIDCliente,
                        PIDEmpresa,
                        Version});
            return ((ReporteVentaNeta[])(results[0]));
        }
        
        /// <remarks/>
        public void VentaNetaYDescuentoActualSelectAsync(string NumeroSucursal, System.Nullable<int> PIDCliente, System.Nullable<int> PIDEmpresa, string Version) {
            this.VentaNetaYDescuentoActualSelectAsync(NumeroSucursal, PIDCliente, PIDEmpresa, Version, null);
        }
        
        /// <remarks/>
        public void VentaNetaYDescuentoActualSelectAsync(string NumeroSucursal, System.Nullable<int> PIDCliente, System.Nullable<int> PIDEmpresa, string Version, object userState) {
            if ((this.VentaNetaYDescuentoActualSelectOperationCompleted == null)) {
                this.VentaNetaYDescuentoActualSelectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVentaNetaYDescuentoActualSelectOperationCompleted);
            }
            this.InvokeAsync("VentaNetaYDescuentoActualSelect", new object[] {
                        NumeroSucursal,
                        PIDCliente,
                        PIDEmpresa,
                        Version}, this.VentaNetaYDescuentoActualSelectOperationCompleted, userState);
        }
        
        private void OnVentaNetaYDescuentoActualSelectOperationCompleted(object arg) {
            if ((this.VentaNetaYDescuentoActualSelectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VentaNetaYDescuentoActualSelectCompleted(this, new VentaNetaYDescuentoActualSelectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/DescuentoSelect", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Descuento[] DescuentoSelect(string NumeroSucursal, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PIDDescuento, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PIDEmpresa, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> PAplicaBono, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PInitRow, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PEndRow, string PSortColumn, string PSortDir, string Version) {
            object[] results = this.Invoke("DescuentoSelect", new object[] {
                        NumeroSucursal,
                        PIDDescuento,
                        PIDEmpresa,
                        PAplicaBono,
                        PInitRow,
                        PEndRow,
                        PSortColumn,
                        PSortDir,
                        Version});
            return ((Descuento[])(results[0]));
        }
        
        /// <remarks/>
        public void DescuentoSelectAsync(string NumeroSucursal, System.Nullable<int> PIDDescuento, System.Nullable<int> PIDEmpresa, System.Nullable<bool> PAplicaBono, System.Nullable<int> PInitRow, System.Nullable<int> PEndRow, string PSortColumn, string PSortDir, string Version) {
            this.DescuentoSelectAsync(NumeroSucursal, PIDDescuento, PIDEmpresa, PAplicaBono, PInitRow, PEndRow, PSortColumn, PSortDir, Version, null);
        }
        
        /// <remarks/>
        public void DescuentoSelectAsync(string NumeroSucursal, System.Nullable<int> PIDDescuento, System.Nullable<int> PIDEmpresa, System.Nullable<bool> PAplicaBono, System.Nullable<int> PInitRow, System.Nullable<int> PEndRow, string PSortColumn, string PSortDir, string Version, object userState) {
            if ((this.DescuentoSelectOperationCompleted == null)) {
                this.DescuentoSelectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDescuentoSelectOperationCompleted);
            }
            this.InvokeAsync("DescuentoSelect", new object[] {
                        NumeroSucursal,
                        PIDDescuento,
                        PIDEmpresa,
                        PAplicaBono,
                        PInitRow,
                        PEndRow,
                        PSortColumn,
                        PSortDir,
                        Version}, this.DescuentoSelectOperationCompleted, userState);
        }
        
        private void OnDescuentoSelectOperationCompleted(object arg) {
            if ((this.DescuentoSelectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DescuentoSelectCompleted(this, new DescuentoSelectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/AvisoInsert", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AvisoInsert(string NumeroSucursal, string PAsunto, string PMensaje, string Version) {
            object[] results = this.Invoke("AvisoInsert", new object[] {
                        NumeroSucursal,
                        PAsunto,
                        PMensaje,
                        Version});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AvisoInsertAsync(string NumeroSucursal, string PAsunto, string PMensaje, string Version) {
            this.AvisoInsertAsync(NumeroSucursal, PAsunto, PMensaje, Version, null);
        }
        
        /// <remarks/>
        public void AvisoInsertAsync(string NumeroSucursal, string PAsunto, string PMensaje, string Version, object userState) {
            if ((this.AvisoInsertOperationCompleted == null)) {
                this.AvisoInsertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAvisoInsertOperationCompleted);
            }
            this.InvokeAsync("AvisoInsert", new object[] {
                        NumeroSucursal,
                        PAsunto,
                        PMensaje,
                        Version}, this.AvisoInsertOperationCompleted, userState);
        }
        
        private void OnAvisoInsertOperationCompleted(object arg) {
            if ((this.AvisoInsertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AvisoInsertCompleted(this, new AvisoInsertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/ApartadoRemotoCancelar", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ApartadoRemotoCancelar(string NumeroSucursal, string PIDApartado, string Version) {
            object[] results = this.Invoke("ApartadoRemotoCancelar", new object[] {
                        NumeroSucursal,
                        PIDApartado,
                        Version});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ApartadoRemotoCancelarAsync(string NumeroSucursal, string PIDApartado, string Version) {
            this.ApartadoRemotoCancelarAsync(NumeroSucursal, PIDApartado, Version, null);
        }
        
        /// <remarks/>
        public void ApartadoRemotoCancelarAsync(string NumeroSucursal, string PIDApartado, string Version, object userState) {
            if ((this.ApartadoRemotoCancelarOperationCompleted == null)) {
                this.ApartadoRemotoCancelarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApartadoRemotoCancelarOperationCompleted);
            }
            this.InvokeAsync("ApartadoRemotoCancelar", new object[] {
                        NumeroSucursal,
                        PIDApartado,
                        Version}, this.ApartadoRemotoCancelarOperationCompleted, userState);
        }
        
        private void OnApartadoRemotoCancelarOperationCompleted(object arg) {
            if ((this.ApartadoRemotoCancelarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApartadoRemotoCancelarCompleted(this, new ApartadoRemotoCancelarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/InventarioCantidadSelect", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Inventario[] InventarioCantidadSelect(string NumeroSucursal, int PIDProducto, int PIDSucursal, string Version) {
            object[] results = this.Invoke("InventarioCantidadSelect", new object[] {
                        NumeroSucursal,
                        PIDProducto,
                        PIDSucursal,
                        Version});
            return ((Inventario[])(results[0]));
        }
        
        /// <remarks/>
        public void InventarioCantidadSelectAsync(string NumeroSucursal, int PIDProducto, int PIDSucursal, string Version) {
            this.InventarioCantidadSelectAsync(NumeroSucursal, PIDProducto, PIDSucursal, Version, null);
        }
        
        /// <remarks/>
        public void InventarioCantidadSelectAsync(string NumeroSucursal, int PIDProducto, int PIDSucursal, string Version, object userState) {
            if ((this.InventarioCantidadSelectOperationCompleted == null)) {
                this.InventarioCantidadSelectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInventarioCantidadSelectOperationCompleted);
            }
            this.InvokeAsync("InventarioCantidadSelect", new object[] {
                        NumeroSucursal,
                        PIDProducto,
                        PIDSucursal,
                        Version}, this.InventarioCantidadSelectOperationCompleted, userState);
        }
        
        private void OnInventarioCantidadSelectOperationCompleted(object arg) {
            if ((this.InventarioCantidadSelectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InventarioCantidadSelectCompleted(this, new InventarioCantidadSelectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/InventarioRemotoSelect", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Inventario[] InventarioRemotoSelect(string NumeroSucursal, string PClave, string Version) {
            object[] results = this.Invoke("InventarioRemotoSelect", new object[] {
                        NumeroSucursal,
                        PClave,
                        Version});
            return ((Inventario[])(results[0]));
        }
        
        /// <remarks/>
        public void InventarioRemotoSelectAsync(string NumeroSucursal, string PClave, string Version) {
            this.InventarioRemotoSelectAsync(NumeroSucursal, PClave, Version, null);
        }
        
        /// <remarks/>
        public void InventarioRemotoSelectAsync(string NumeroSucursal, string PClave, string Version, object userState) {
            if ((this.InventarioRemotoSelectOperationCompleted == null)) {
                this.InventarioRemotoSelectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInventarioRemotoSelectOperationCompleted);
            }
            this.InvokeAsync("InventarioRemotoSelect", new object[] {
                        NumeroSucursal,
                        PClave,
                        Version}, this.InventarioRemotoSelectOperationCompleted, userState);
        }
        
        private void OnInventarioRemotoSelectOperationCompleted(object arg) {
            if ((this.InventarioRemotoSelectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InventarioRemotoSelectCompleted(this, new InventarioRemotoSelectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/ProductoRemotoApartar", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ProductoRemotoApartar(string NumeroSucursal, int PIDProducto, int PCantidad, string Version) {
            object[] results = this.Invoke("ProductoRemotoApartar", new object[] {
                        NumeroSucursal,
                        PIDProducto,
                        PCantidad,
                        Version});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ProductoRemotoApartarAsync(string NumeroSucursal, int PIDProducto, int PCantidad, string Version) {
            this.ProductoRemotoApartarAsync(NumeroSucursal, PIDProducto, PCantidad, Version, null);
        }
        
        /// <remarks/>
        public void ProductoRemotoApartarAsync(string NumeroSucursal, int PIDProducto, int PCantidad, string Version, object userState) {
            if ((this.ProductoRemotoApartarOperationCompleted == null)) {
                this.ProductoRemotoApartarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductoRemotoApartarOperationCompleted);
            }
            this.InvokeAsync("ProductoRemotoApartar", new object[] {
                        NumeroSucursal,
                        PIDProducto,
                        PCantidad,
                        Version}, this.ProductoRemotoApartarOperationCompleted, userState);
        }
        
        private void OnProductoRemotoApartarOperationCompleted(object arg) {
            if ((this.ProductoRemotoApartarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductoRemotoApartarCompleted(this, new ProductoRemotoApartarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pedidos.example/SeguridadEscribirEnLog", RequestNamespace="http://pedidos.example/", ResponseNamespace="http://pedidos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SeguridadEscribirEnLog(string Instancia, string NoCliente, string Texto, string Operacion, string Version) {
            this.Invoke("SeguridadEscribirEnLog", new object[] {
                        Instancia,
                        NoCliente,
                        Texto,
                        Operacion,
                        Version});
        }
        
        /// <remarks/>
        public void SeguridadEscribirEnLogAsync(string Instancia, string NoCliente, string Texto, string Operacion, string Version) {
            this.SeguridadEscribirEnLogAsync(Instancia, NoCliente, Texto, Operacion, Version, null);
        }
        
        /// <remarks/>
        public void SeguridadEscribirEnLogAsync(string Instancia, string NoCliente, string Texto, string Operacion, string Version, object userState) {
            if ((this.SeguridadEscribirEnLogOperationCompleted == null)) {
                this.SeguridadEscribirEnLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSeguridadEscribirEnLogOperationCompleted);
            }
            this.InvokeAsync("SeguridadEscribirEnLog", new object[] {
                        Instancia,
                        NoCliente,
                        Texto,
                        Operacion,
                        Version}, this.SeguridadEscribirEnLogOperationCompleted, userState);
        }
        
        private void OnSeguridadEscribirEnLogOperationCompleted(object arg) {
            if ((this.SeguridadEscribirEnLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SeguridadEscribirEnLogCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
