namespace PuntoVentaMovil.Droid.PedidoService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="OperacionPedidoConectadoV2Soap", Namespace="http://PedidosZalvazo.org/")]
    public class OperacionPedidoConectadoV2 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SeguridadObtenerTokenSeguridadOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoInicializaPedidoOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoConsultarAlternativaOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoConsultarTallasOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoConsultarAlternativasEnProcesoOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoReservarUnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoReservarVarOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoRechazarReservadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoRespuestaAlternativaSugeridaUnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoRespuestaAlternativaSugeridaVarOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoCancelarBusquedaOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoCancelarAlternativaUnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoCancelarAlternativaVarOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoCargarPromocionesPedidosOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoRespuestaPromocionesUnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoRespuestaPromocionesVarOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoGuardarPedidoOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoCancelarPedidoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaProductoPedidoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeguridadEscribirEnLogOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public OperacionPedidoConectadoV2() {
            this.Url = "http://203.0.113.10/PuntoVentaServicios/OperacionPedidoConectadoV2.asmx";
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
        public event SeguridadObtenerTokenSeguridadCompletedEventHandler SeguridadObtenerTokenSeguridadCompleted;
        
        /// <remarks/>
        public event PedidoInicializaPedidoCompletedEventHandler PedidoInicializaPedidoCompleted;
        
        /// <remarks/>
        public event PedidoConsultarAlternativaCompletedEventHandler PedidoConsultarAlternativaCompleted;
        
        /// <remarks/>
        public event PedidoConsultarTallasCompletedEventHandler PedidoConsultarTallasCompleted;
        
        /// <remarks/>
        public event PedidoConsultarAlternativasEnProcesoCompletedEventHandler PedidoConsultarAlternativasEnProcesoCompleted;
        
        /// <remarks/>
        public event PedidoReservarUnoCompletedEventHandler PedidoReservarUnoCompleted;
        
        /// <remarks/>
        public event PedidoReservarVarCompletedEventHandler PedidoReservarVarCompleted;
        
        /// <remarks/>
        public event PedidoRechazarReservadoCompletedEventHandler PedidoRechazarReservadoCompleted;
        
        /// <remarks/>
        public event PedidoRespuestaAlternativaSugeridaUnoCompletedEventHandler PedidoRespuestaAlternativaSugeridaUnoCompleted;
        
        /// <remarks/>
        public event PedidoRespuestaAlternativaSugeridaVarCompletedEventHandler PedidoRespuestaAlternativaSugeridaVarCompleted;
        
        /// <remarks/>
        public event PedidoCancelarBusquedaCompletedEventHandler PedidoCancelarBusquedaCompleted;
        
        /// <remarks/>
        public event PedidoCancelarAlternativaUnoCompletedEventHandler PedidoCancelarAlternativaUnoCompleted;
        
        /// <remarks/>
        public event PedidoCancelarAlternativaVarCompletedEventHandler PedidoCancelarAlternativaVarCompleted;
        
        /// <remarks/>
        public event PedidoCargarPromocionesPedidosCompletedEventHandler PedidoCargarPromocionesPedidosCompleted;
        
        /// <remarks/>
        public event PedidoRespuestaPromocionesUnoCompletedEventHandler PedidoRespuestaPromocionesUnoCompleted;
        
        /// <remarks/>
        public event PedidoRespuestaPromocionesVarCompletedEventHandler PedidoRespuestaPromocionesVarCompleted;
        
        /// <remarks/>
        public event PedidoGuardarPedidoCompletedEventHandler PedidoGuardarPedidoCompleted;
        
        /// <remarks/>
        public event PedidoCancelarPedidoCompletedEventHandler PedidoCancelarPedidoCompleted;
        
        /// <remarks/>
        public event ListaProductoPedidoCompletedEventHandler ListaProductoPedidoCompleted;
        
        /// <remarks/>
        public event SeguridadEscribirEnLogCompletedEventHandler SeguridadEscribirEnLogCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://PedidosZalvazo.org/SeguridadObtenerTokenSeguridad", RequestNamespace="http://PedidosZalvazo.org/", ResponseNamespace="http://PedidosZalvazo.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SeguridadObtenerTokenSeguridad(string Instancia, string NoCliente, string Version) {
            object[] results = this.Invoke("SeguridadObtenerTokenSeguridad", new object[] {
                        Instancia,
                        NoCliente,
                        Version});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SeguridadObtenerTokenSeguridadAsync(string Instancia, string NoCliente, string Version) {
            this.SeguridadObtenerTokenSeguridadAsync(Instancia, NoCliente, Version, null);
        }
        
        /// <remarks/>
        public void SeguridadObtenerTokenSeguridadAsync(string Instancia, string NoCliente, string Version, object userState) {
            if ((this.SeguridadObtenerTokenSeguridadOperationCompleted == null)) {
                this.SeguridadObtenerTokenSeguridadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSeguridadObtenerTokenSeguridadOperationCompleted);
            }
            this.InvokeAsync("SeguridadObtenerTokenSeguridad", new object[] {
                        Instancia,
                        NoCliente,
                        Version}, this.SeguridadObtenerTokenSeguridadOperationCompleted, userState);
        }
        
        private void OnSeguridadObtenerTokenSeguridadOperationCompleted(object arg) {
            if ((this.SeguridadObtenerTokenSeguridadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SeguridadObtenerTokenSeguridadCompleted(this, new SeguridadObtenerTokenSeguridadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://PedidosZalvazo.org/PedidoInicializaPedido", RequestNamespace="http://PedidosZalvazo.org/", ResponseNamespace="http://PedidosZalvazo.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InicializarRespuestaDto PedidoInicializaPedido(string Instancia, string NoCliente, string ClaveCliente, Paises Pais, string ClaveSucursal, string Version) {
            object[] results = this.Invoke("PedidoInicializaPedido", new object[] {
                        Instancia,
                        NoCliente,
                        ClaveCliente,
                        Pais,
                        ClaveSucursal,
                        Version});
            return ((InicializarRespuestaDto)(results[0]));
        }
        
        /// <remarks/>
        public void PedidoInicializaPedidoAsync(string Instancia, string NoCliente, string ClaveCliente, Paises Pais, string ClaveSucursal, string Version) {
            this.PedidoInicializaPedidoAsync(Instancia, NoCliente, ClaveCliente, Pais, ClaveSucursal, Version, null);
        }
        
        /// <remarks/>
        public void PedidoInicializaPedidoAsync(string Instancia, string NoCliente, string ClaveCliente, Paises Pais, string ClaveSucursal, string Version, object userState) {
            if ((this.PedidoInicializaPedidoOperationCompleted == null)) {
                this.PedidoInicializaPedidoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoInicializaPedidoOperationCompleted);
            }
            this.InvokeAsync("PedidoInicializaPedido", new object[] {
                        Instancia,
                        NoCliente,
                        ClaveCliente,
                        Pais,
                        ClaveSucursal,
                        Version}, this.PedidoInicializaPedidoOperationCompleted, userState);
        }
        
        private void OnPedidoInicializaPedidoOperationCompleted(object arg) {
            if ((this.PedidoInicializaPedidoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoInicializaPedidoCompleted(this, new PedidoInicializaPedidoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://PedidosZalvazo.org/PedidoConsultarAlternativa", RequestNamespace="http://PedidosZalvazo.org/", ResponseNamespace="http://PedidosZalvazo.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsultarAlternativaRespuestaDto PedidoConsultarAlternativa(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Alternativa, string Version) {
            object[] results = this.Invoke("PedidoConsultarAlternativa", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        Alternativa,
                        Version});
            return ((ConsultarAlternativaRespuestaDto)(results[0]));
        }
        
        /// <remarks/>
        public void PedidoConsultarAlternativaAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Alternativa, string Version) {
            this.PedidoConsultarAlternativaAsync(Instancia, NoCliente, Sesion, ClaveSucursal, Alternativa, Version, null);
        }
        
        /// <remarks/>
        public void PedidoConsultarAlternativaAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Alternativa, string Version, object userState) {
            if ((this.PedidoConsultarAlternativaOperationCompleted == null)) {
                this.PedidoConsultarAlternativaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoConsultarAlternativaOperationCompleted);
            }
            this.InvokeAsync("PedidoConsultarAlternativa", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        Alternativa,
                        Version}, this.PedidoConsultarAlternativaOperationCompleted, userState);
        }
        
        private void OnPedidoConsultarAlternativaOperationCompleted(object arg) {
            if ((this.PedidoConsultarAlternativaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoConsultarAlternativaCompleted(this, new PedidoConsultarAlternativaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://PedidosZalvazo.org/PedidoConsultarTallas", RequestNamespace="http://PedidosZalvazo.org/", ResponseNamespace="http://PedidosZalvazo.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsultarTallasRespuestaDto PedidoConsultarTallas(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, string Version) {
            object[] results = this.Invoke("PedidoConsultarTallas", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        ClaveProducto,
                        Version});
            return ((ConsultarTallasRespuestaDto)(results[0]));
        }
        
        /// <remarks/>
        public void PedidoConsultarTallasAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, string Version) {
            this.PedidoConsultarTallasAsync(Instancia, NoCliente, Sesion, ClaveSucursal, ClaveProducto, Version, null);
        }
        
        /// <remarks/>
        public void PedidoConsultarTallasAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, string Version, object userState) {
            if ((this.PedidoConsultarTallasOperationCompleted == null)) {
                this.PedidoConsultarTallasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoConsultarTallasOperationCompleted);
            }
            this.InvokeAsync("PedidoConsultarTallas", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        ClaveProducto,
                        Version}, this.PedidoConsultarTallasOperationCompleted, userState);
        }
        
        private void OnPedidoConsultarTallasOperationCompleted(object arg) {
            if ((this.PedidoConsultarTallasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoConsultarTallasCompleted(this, new PedidoConsultarTallasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://PedidosZalvazo.org/PedidoConsultarAlternativasEnProceso", RequestNamespace="http://PedidosZalvazo.org/", ResponseNamespace="http://PedidosZalvazo.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsultarAlternativasProcesoRespuestaDto PedidoConsultarAlternativasEnProceso(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, int ClaveTalla, string DescripcionTalla, string Code, int ParesSolicitados, string Version) {
            object[] results = this.Invoke("PedidoConsultarAlternativasEnProceso", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        ClaveProducto,
                        ClaveTalla,
                        DescripcionTalla,
                        Code,
                        ParesSolicitados,
                        Version});
            return ((ConsultarAlternativasProcesoRespuestaDto)(results[0]));
        }
        
        /// <remarks/>
        public void PedidoConsultarAlternativasEnProcesoAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, int ClaveTalla, string DescripcionTalla, string Code, int ParesSolicitados, string Version) {
            this.PedidoConsultarAlternativasEnProcesoAsync(Instancia, NoCliente, Sesion, ClaveSucursal, ClaveProducto, ClaveTalla, DescripcionTalla, Code, ParesSolicitados, Version, null);
        }
        
        /// <remarks/>
        public void PedidoConsultarAlternativasEnProcesoAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, int ClaveTalla, string DescripcionTalla, string Code, int ParesSolicitados, string Version, object userState) {
            if ((this.PedidoConsultarAlternativasEnProcesoOperationCompleted == null)) {
                this.PedidoConsultarAlternativasEnProcesoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoConsultarAlternativasEnProcesoOperationCompleted);
            }
            this.InvokeAsync("PedidoConsultarAlternativasEnProceso", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        ClaveProducto,
                        ClaveTalla,
                        DescripcionTalla,
                        Code,
                        ParesSolicitados,
                        Version}, this.PedidoConsultarAlternativasEnProcesoOperationCompleted, userState);
        }
        
        private void OnPedidoConsultarAlternativasEnProcesoOperationCompleted(object arg) {
            if ((this.PedidoConsultarAlternativasEnProcesoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoConsultarAlternativasEnProcesoCompleted(this, new PedidoConsultarAlternativasEnProcesoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://PedidosZalvazo.org/PedidoReservarUno", RequestNamespace="http://PedidosZalvazo.org/", ResponseNamespace="http://PedidosZalvazo.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReservarRespuestaDto PedidoReservarUno(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, string Code, int ClaveTalla, string DescripcionTalla, int CantidadSolicitada, string Version) {
            object[] results = this.Invoke("PedidoReservarUno", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        ClaveProducto,
                        Code,
                        ClaveTalla,
                        DescripcionTalla,
                        CantidadSolicitada,
                        Version});
            return ((ReservarRespuestaDto)(results[0]));
        }
        
        /// <remarks/>
        public void PedidoReservarUnoAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, string Code, int ClaveTalla, string DescripcionTalla, int CantidadSolicitada, string Version) {
            this.PedidoReservarUnoAsync(Instancia, NoCliente, Sesion, ClaveSucursal, ClaveProducto, Code, ClaveTalla, DescripcionTalla, CantidadSolicitada, Version, null);
        }
        
        /// <remarks/>
        public void PedidoReservarUnoAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, string Code, int ClaveTalla, string DescripcionTalla, int CantidadSolicitada, string Version, object userState) {
            if ((this.PedidoReservarUnoOperationCompleted == null)) {
                this.PedidoReservarUnoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoReservarUnoOperationCompleted);
            }
            this.InvokeAsync("PedidoReservarUno", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        ClaveProducto,
                        Code,
                        ClaveTalla,
                        DescripcionTalla,
                        CantidadSolicitada,
                        Version}, this.PedidoReservarUnoOperationCompleted, userState);
        }
        
        private void OnPedidoReservarUnoOperationCompleted(object arg) {
            if ((this.PedidoReservarUnoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoReservarUnoCompleted(this, new PedidoReservarUnoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://PedidosZalvazo.org/PedidoReservarVar", RequestNamespace="http://PedidosZalvazo.org/", ResponseNamespace="http://PedidosZalvazo.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReservarRespuestaDto PedidoReservarVar(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, ProductoDto[] Productos, string Version) {
            object[] results = this.Invoke("PedidoReservarVar", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        Productos,
                        Version});
            return ((ReservarRespuestaDto)(results[0]));
        }
        
        /// <remarks/>
        public void PedidoReservarVarAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, ProductoDto[] Productos, string Version) {
            this.PedidoReservarVarAsync(Instancia, NoCliente, Sesion, ClaveSucursal, Productos, Version, null);
        }
        
        /// <remarks/>
        public void PedidoReservarVarAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, ProductoDto[] Productos, string Version, object userState) {
            if ((this.PedidoReservarVarOperationCompleted == null)) {
                this.PedidoReservarVarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoReservarVarOperationCompleted);
            }
            this.InvokeAsync("PedidoReservarVar", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        Productos,
                        Version}, this.PedidoReservarVarOperationCompleted, userState);
        }
        
        private void OnPedidoReservarVarOperationCompleted(object arg) {
            if ((this.PedidoReservarVarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoReservarVarCompleted(this, new PedidoReservarVarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://PedidosZalvazo.org/PedidoRechazarReservado", RequestNamespace="http://PedidosZalvazo.org/", ResponseNamespace="http://PedidosZalvazo.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DtoRespuesta PedidoRechazarReservado(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, int ClaveTalla, string Code, int ClavePromocion, int Unidades, string Version) {
            object[] results = this.Invoke("PedidoRechazarReservado", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        ClaveProducto,
                        ClaveTalla,
                        Code,
                        ClavePromocion,
                        Unidades,
                        Version});
            return ((DtoRespuesta)(results[0]));
        }
        
        /// <remarks/>
        public void PedidoRechazarReservadoAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, int ClaveTalla, string Code, int ClavePromocion, int Unidades, string Version) {
            this.PedidoRechazarReservadoAsync(Instancia, NoCliente, Sesion, ClaveSucursal, ClaveProducto, ClaveTalla, Code, ClavePromocion, Unidades, Version, null);
        }
        
        /// <remarks/>
        public void PedidoRechazarReservadoAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, int ClaveTalla, string Code, int ClavePromocion, int Unidades, string Version, object userState) {
            if ((this.PedidoRechazarReservadoOperationCompleted == null)) {
                this.PedidoRechazarReservadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoRechazarReservadoOperationCompleted);
            }
            this.InvokeAsync("PedidoRechazarReservado", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        ClaveProducto,
                        ClaveTalla,
                        Code,
                        ClavePromocion,
                        Unidades,
                        Version}, this.PedidoRechazarReservadoOperationCompleted, userState);
        }
        
        private void OnPedidoRechazarReservadoOperationCompleted(object arg) {
            if ((this.PedidoRechazarReservadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoRechazarReservadoCompleted(this, new PedidoRechazarReservadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://PedidosZalvazo.org/PedidoRespuestaAlternativaSugeridaUno", RequestNamespace="http://PedidosZalvazo.org/", ResponseNamespace="http://PedidosZalvazo.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DtoRespuesta PedidoRespuestaAlternativaSugeridaUno(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, string Code, int ClaveTalla, int ClavePromocion, string ClaveProductoAlternativaSugerida, int ClaveTallaAlternativaSugerida, int UnidadesAlternativaSugerida, string Version) {
            object[] results = this.Invoke("PedidoRespuestaAlternativaSugeridaUno", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        ClaveProducto,
                        Code,
                        ClaveTalla,
                        ClavePromocion,
                        ClaveProductoAlternativaSugerida,
                        ClaveTallaAlternativaSugerida,
                        UnidadesAlternativaSugerida,
                        Version});
            return ((DtoRespuesta)(results[0]));
        }
        
        /// <remarks/>
        public void PedidoRespuestaAlternativaSugeridaUnoAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, string Code, int ClaveTalla, int ClavePromocion, string ClaveProductoAlternativaSugerida, int ClaveTallaAlternativaSugerida, int UnidadesAlternativaSugerida, string Version) {
            this.PedidoRespuestaAlternativaSugeridaUnoAsync(Instancia, NoCliente, Sesion, ClaveSucursal, ClaveProducto, Code, ClaveTalla, ClavePromocion, ClaveProductoAlternativaSugerida, ClaveTallaAlternativaSugerida, UnidadesAlternativaSugerida, Version, null);
        }
        
        /// <remarks/>
        public void PedidoRespuestaAlternativaSugeridaUnoAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, string Code, int ClaveTalla, int ClavePromocion, string ClaveProductoAlternativaSugerida, int ClaveTallaAlternativaSugerida, int UnidadesAlternativaSugerida, string Version, object userState) {
            if ((this.PedidoRespuestaAlternativaSugeridaUnoOperationCompleted == null)) {
                this.PedidoRespuestaAlternativaSugeridaUnoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoRespuestaAlternativaSugeridaUnoOperationCompleted);
            }
            this.InvokeAsync("PedidoRespuestaAlternativaSugeridaUno", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        ClaveProducto,
                        Code,
                        ClaveTalla,
                        ClavePromocion,
                        ClaveProductoAlternativaSugerida,
                        ClaveTallaAlternativaSugerida,
                        UnidadesAlternativaSugerida,
                        Version}, this.PedidoRespuestaAlternativaSugeridaUnoOperationCompleted, userState);
        }
        
        private void OnPedidoRespuestaAlternativaSugeridaUnoOperationCompleted(object arg) {
            if ((this.PedidoRespuestaAlternativaSugeridaUnoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoRespuestaAlternativaSugeridaUnoCompleted(this, new PedidoRespuestaAlternativaSugeridaUnoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://PedidosZalvazo.org/PedidoRespuestaAlternativaSugeridaVar", RequestNamespace="http://PedidosZalvazo.org/", ResponseNamespace="http://PedidosZalvazo.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DtoRespuesta PedidoRespuestaAlternativaSugeridaVar(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, AlternativaElegidaDto[] AlternativaElegida, string Version) {
            object[] results = this.Invoke("PedidoRespuestaAlternativaSugeridaVar", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        AlternativaElegida,
                        Version});
            return ((DtoRespuesta)(results[0]));
        }
        
        /// <remarks/>
        public void PedidoRespuestaAlternativaSugeridaVarAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, AlternativaElegidaDto[] AlternativaElegida, string Version) {
            this.PedidoRespuestaAlternativaSugeridaVarAsync(Instancia, NoCliente, Sesion, ClaveSucursal, AlternativaElegida, Version, null);
        }
        
        /// <remarks/>
        public void PedidoRespuestaAlternativaSugeridaVarAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, AlternativaElegidaDto[] AlternativaElegida, string Version, object userState) {
            if ((this.PedidoRespuestaAlternativaSugeridaVarOperationCompleted == null)) {
                this.PedidoRespuestaAlternativaSugeridaVarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoRespuestaAlternativaSugeridaVarOperationCompleted);
            }
            this.InvokeAsync("PedidoRespuestaAlternativaSugeridaVar", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        AlternativaElegida,
                        Version}, this.PedidoRespuestaAlternativaSugeridaVarOperationCompleted, userState);
        }
        
        private void OnPedidoRespuestaAlternativaSugeridaVarOperationCompleted(object arg) {
            if ((this.PedidoRespuestaAlternativaSugeridaVarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoRespuestaAlternativaSugeridaVarCompleted(this, new PedidoRespuestaAlternativaSugeridaVarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://PedidosZalvazo.org/PedidoCancelarBusqueda", RequestNamespace="http://PedidosZalvazo.org/", ResponseNamespace="http://PedidosZalvazo.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DtoRespuesta PedidoCancelarBusqueda(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, int ClaveTalla, string Code, int ClavePromocion, string Version) {
            object[] results = this.Invoke("PedidoCancelarBusqueda", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        ClaveProducto,
                        ClaveTalla,
                        Code,
                        ClavePromocion,
                        Version});
            return ((DtoRespuesta)(results[0]));
        }
        
        /// <remarks/>
        public void PedidoCancelarBusquedaAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, int ClaveTalla, string Code, int ClavePromocion, string Version) {
            this.PedidoCancelarBusquedaAsync(Instancia, NoCliente, Sesion, ClaveSucursal, ClaveProducto, ClaveTalla, Code, ClavePromocion, Version, null);
        }
        
        /// <remarks/>
        public void PedidoCancelarBusquedaAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, int ClaveTalla, string Code, int ClavePromocion, string Version, object userState) {
            if ((this.PedidoCancelarBusquedaOperationCompleted == null)) {
                this.PedidoCancelarBusquedaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoCancelarBusquedaOperationCompleted);
            }
            this.InvokeAsync("PedidoCancelarBusqueda", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        ClaveProducto,
                        ClaveTalla,
                        Code,
                        ClavePromocion,
                        Version}, this.PedidoCancelarBusquedaOperationCompleted, userState);
        }
        
        private void OnPedidoCancelarBusquedaOperationCompleted(object arg) {
            if ((this.PedidoCancelarBusquedaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoCancelarBusquedaCompleted(this, new PedidoCancelarBusquedaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://PedidosZalvazo.org/PedidoCancelarAlternativaUno", RequestNamespace="http://PedidosZalvazo.org/", ResponseNamespace="http://PedidosZalvazo.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DtoRespuesta PedidoCancelarAlternativaUno(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, int ClaveTalla, string Code, int ClavePromocion, string Version) {
            object[] results = this.Invoke("PedidoCancelarAlternativaUno", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        ClaveProducto,
                        ClaveTalla,
                        Code,
                        ClavePromocion,
                        Version});
            return ((DtoRespuesta)(results[0]));
        }
        
        /// <remarks/>
        public void PedidoCancelarAlternativaUnoAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, int ClaveTalla, string Code, int ClavePromocion, string Version) {
            this.PedidoCancelarAlternativaUnoAsync(Instancia, NoCliente, Sesion, ClaveSucursal, ClaveProducto, ClaveTalla, Code, ClavePromocion, Version, null);
        }
        
        /// <remarks/>
        public void PedidoCancelarAlternativaUnoAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, int ClaveTalla, string Code, int ClavePromocion, string Version, object userState) {
            if ((this.PedidoCancelarAlternativaUnoOperationCompleted == null)) {
                this.PedidoCancelarAlternativaUnoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoCancelarAlternativaUnoOperationCompleted);
            }
            this.InvokeAsync("PedidoCancelarAlternativaUno", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        ClaveProducto,
                        ClaveTalla,
                        Code,
                        ClavePromocion,
                        Version}, this.PedidoCancelarAlternativaUnoOperationCompleted, userState);
        }
        
        private void OnPedidoCancelarAlternativaUnoOperationCompleted(object arg) {
            if ((this.PedidoCancelarAlternativaUnoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoCancelarAlternativaUnoCompleted(this, new PedidoCancelarAlternativaUnoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://PedidosZalvazo.org/PedidoCancelarAlternativaVar", RequestNamespace="http://PedidosZalvazo.org/", ResponseNamespace="http://PedidosZalvazo.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DtoRespuesta PedidoCancelarAlternativaVar(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, AlternativaCancelarDto[] Productos, string Version) {
            object[] results = this.Invoke("PedidoCancelarAlternativaVar", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        Productos,
                        Version});
            return ((DtoRespuesta)(results[0]));
        }
        
        /// <remarks/>
        public void PedidoCancelarAlternativaVarAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, AlternativaCancelarDto[] Productos, string Version) {
            this.PedidoCancelarAlternativaVarAsync(Instancia, NoCliente, Sesion, ClaveSucursal, Productos, Version, null);
        }
        
        /// <remarks/>
        public void PedidoCancelarAlternativaVarAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, AlternativaCancelarDto[] Productos, string Version, object userState) {
            if ((this.PedidoCancelarAlternativaVarOperationCompleted == null)) {
                this.PedidoCancelarAlternativaVarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoCancelarAlternativaVarOperationCompleted);
            }
            this.InvokeAsync("PedidoCancelarAlternativaVar", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        Productos,
                        Version}, this.PedidoCancelarAlternativaVarOperationCompleted, userState);
        }
        
        private void OnPedidoCancelarAlternativaVarOperationCompleted(object arg) {
            if ((this.PedidoCancelarAlternativaVarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoCancelarAlternativaVarCompleted(this, new PedidoCancelarAlternativaVarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://PedidosZalvazo.org/PedidoCargarPromocionesPedidos", RequestNamespace="http://PedidosZalvazo.org/", ResponseNamespace="http://PedidosZalvazo.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CargarPromocionesRespuestaDto PedidoCargarPromocionesPedidos(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Version) {
            object[] results = this.Invoke("PedidoCargarPromocionesPedidos", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        Version});
            return ((CargarPromocionesRespuestaDto)(results[0]));
        }
        
        /// <remarks/>
        public void PedidoCargarPromocionesPedidosAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Version) {
            this.PedidoCargarPromocionesPedidosAsync(Instancia, NoCliente, Sesion, ClaveSucursal, Version, null);
        }
        
        /// <remarks/>
        public void PedidoCargarPromocionesPedidosAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Version, object userState) {
            if ((this.PedidoCargarPromocionesPedidosOperationCompleted == null)) {
                this.PedidoCargarPromocionesPedidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoCargarPromocionesPedidosOperationCompleted);
            }
            this.InvokeAsync("PedidoCargarPromocionesPedidos", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        Version}, this.PedidoCargarPromocionesPedidosOperationCompleted, userState);
        }
        
        private void OnPedidoCargarPromocionesPedidosOperationCompleted(object arg) {
            if ((this.PedidoCargarPromocionesPedidosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoCargarPromocionesPedidosCompleted(this, new PedidoCargarPromocionesPedidosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://PedidosZalvazo.org/PedidoRespuestaPromocionesUno", RequestNamespace="http://PedidosZalvazo.org/", ResponseNamespace="http://PedidosZalvazo.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DtoRespuesta PedidoRespuestaPromocionesUno(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, int IdOpcionPromocion, int CantidadPromociones, string Version) {
            object[] results = this.Invoke("PedidoRespuestaPromocionesUno", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        IdOpcionPromocion,
                        CantidadPromociones,
                        Version});
            return ((DtoRespuesta)(results[0]));
        }
        
        /// <remarks/>
        public void PedidoRespuestaPromocionesUnoAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, int IdOpcionPromocion, int CantidadPromociones, string Version) {
            this.PedidoRespuestaPromocionesUnoAsync(Instancia, NoCliente, Sesion, ClaveSucursal, IdOpcionPromocion, CantidadPromociones, Version, null);
        }
        
        /// <remarks/>
        public void PedidoRespuestaPromocionesUnoAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, int IdOpcionPromocion, int CantidadPromociones, string Version, object userState) {
            if ((this.PedidoRespuestaPromocionesUnoOperationCompleted == null)) {
                this.PedidoRespuestaPromocionesUnoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoRespuestaPromocionesUnoOperationCompleted);
            }
            this.InvokeAsync("PedidoRespuestaPromocionesUno", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        IdOpcionPromocion,
                        CantidadPromociones,
                        Version}, this.PedidoRespuestaPromocionesUnoOperationCompleted, userState);
        }
        
        private void OnPedidoRespuestaPromocionesUnoOperationCompleted(object arg) {
            if ((this.PedidoRespuestaPromocionesUnoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoRespuestaPromocionesUnoCompleted(this, new PedidoRespuestaPromocionesUnoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://PedidosZalvazo.org/PedidoRespuestaPromocionesVar", RequestNamespace="http://PedidosZalvazo.org/", ResponseNamespace="http://PedidosZalvazo.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DtoRespuesta PedidoRespuestaPromocionesVar(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, OpcionesElegidasDto[] OpcionesElegidas, string Version) {
            object[] results = this.Invoke("PedidoRespuestaPromocionesVar", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        OpcionesElegidas,
                        Version});
            return ((DtoRespuesta)(results[0]));
        }
        
        /// <remarks/>
        public void PedidoRespuestaPromocionesVarAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, OpcionesElegidasDto[] OpcionesElegidas, string Version) {
            this.PedidoRespuestaPromocionesVarAsync(Instancia, NoCliente, Sesion, ClaveSucursal, OpcionesElegidas, Version, null);
        }
        
        /// <remarks/>
        public void PedidoRespuestaPromocionesVarAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, OpcionesElegidasDto[] OpcionesElegidas, string Version, object userState) {
            if ((this.PedidoRespuestaPromocionesVarOperationCompleted == null)) {
                this.PedidoRespuestaPromocionesVarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoRespuestaPromocionesVarOperationCompleted);
            }
            this.InvokeAsync("PedidoRespuestaPromocionesVar", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        OpcionesElegidas,
                        Version}, this.PedidoRespuestaPromocionesVarOperationCompleted, userState);
        }
        
        private void OnPedidoRespuestaPromocionesVarOperationCompleted(object arg) {
            if ((this.PedidoRespuestaPromocionesVarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoRespuestaPromocionesVarCompleted(this, new PedidoRespuestaPromocionesVarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://PedidosZalvazo.org/PedidoGuardarPedido", RequestNamespace="http://PedidosZalvazo.org/", ResponseNamespace="http://PedidosZalvazo.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GuardarPedidoRespuestaDto PedidoGuardarPedido(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Version) {
            object[] results = this.Invoke("PedidoGuardarPedido", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        Version});
            return ((GuardarPedidoRespuestaDto)(results[0]));
        }
        
        /// <remarks/>
        public void PedidoGuardarPedidoAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Version) {
            this.PedidoGuardarPedidoAsync(Instancia, NoCliente, Sesion, ClaveSucursal, Version, null);
        }
        
        /// <remarks/>
        public void PedidoGuardarPedidoAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Version, object userState) {
            if ((this.PedidoGuardarPedidoOperationCompleted == null)) {
                this.PedidoGuardarPedidoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoGuardarPedidoOperationCompleted);
            }
            this.InvokeAsync("PedidoGuardarPedido", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        Version}, this.PedidoGuardarPedidoOperationCompleted, userState);
        }
        
        private void OnPedidoGuardarPedidoOperationCompleted(object arg) {
            if ((this.PedidoGuardarPedidoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoGuardarPedidoCompleted(this, new PedidoGuardarPedidoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://PedidosZalvazo.org/PedidoCancelarPedido", RequestNamespace="http://PedidosZalvazo.org/", ResponseNamespace="http://PedidosZalvazo.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DtoRespuesta PedidoCancelarPedido(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Version) {
            object[] results = this.Invoke("PedidoCancelarPedido", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        Version});
            return ((DtoRespuesta)(results[0]));
        }
        
        /// <remarks/>
        public void PedidoCancelarPedidoAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Version) {
            this.PedidoCancelarPedidoAsync(Instancia, NoCliente, Sesion, ClaveSucursal, Version, null);
        }
        
        /// <remarks/>
        public void PedidoCancelarPedidoAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Version, object userState) {
            if ((this.PedidoCancelarPedidoOperationCompleted == null)) {
                this.PedidoCancelarPedidoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoCancelarPedidoOperationCompleted);
            }
            this.InvokeAsync("PedidoCancelarPedido", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        Version}, this.PedidoCancelarPedidoOperationCompleted, userState);
        }
        
        private void OnPedidoCancelarPedidoOperationCompleted(object arg) {
            if ((this.PedidoCancelarPedidoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoCancelarPedidoCompleted(this, new PedidoCancelarPedidoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://PedidosZalvazo.org/ListaProductoPedido", RequestNamespace="http://PedidosZalvazo.org/", ResponseNamespace="http://PedidosZalvazo.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespuestaListaPedidoDto ListaProductoPedido(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Version) {
            object[] results = this.Invoke("ListaProductoPedido", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        Version});
            return ((RespuestaListaPedidoDto)(results[0]));
        }
        
        /// <remarks/>
        public void ListaProductoPedidoAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Version) {
            this.ListaProductoPedidoAsync(Instancia, NoCliente, Sesion, ClaveSucursal, Version, null);
        }
        
        /// <remarks/>
        public void ListaProductoPedidoAsync(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Version, object userState) {
            if ((this.ListaProductoPedidoOperationCompleted == null)) {
                this.ListaProductoPedidoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaProductoPedidoOperationCompleted);
            }
            this.InvokeAsync("ListaProductoPedido", new object[] {
                        Instancia,
                        NoCliente,
                        Sesion,
                        ClaveSucursal,
                        Version}, this.ListaProductoPedidoOperationCompleted, userState);
        }
        
        private void OnListaProductoPedidoOperationCompleted(object arg) {
            if ((this.ListaProductoPedidoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaProductoPedidoCompleted(this, new ListaProductoPedidoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://PedidosZalvazo.org/SeguridadEscribirEnLog", RequestNamespace="http://PedidosZalvazo.org/", ResponseNamespace="http://PedidosZalvazo.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
