/*
 * Runs an order-entry page that collects PedidoProducto lines for one client and branch, then
 * saves or cancels them. The constructor reads the client, branch, affiliation and version
 * settings from App.Persist, and those values go into every App.CnxPedido and App.CnxManager call.
 * When EsConectado is true, OnAppearing opens a remote order session once and keeps its number in
 * Sesion, which later service calls pass back. Lines arrive from a ProductoBuscar page through its
 * SeleccionarProducto event, and each change to Pedidos is followed by CargarListadoPedidos.
 * Saving inserts the order locally by one of two paths, then recalculates it, emails a
 * confirmation and logs it.
 */
using DevExpress.XamarinForms.CollectionView;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PuntoVentaMovil
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PedidoProductos : ContentPage
    {
        /// <summary>
        /// Text settings read once in the constructor and never reassigned; they identify the
        /// database, client, branch and app version in each service and log call.
        /// </summary>
        string BaseDatos;
        string NoCliente;
        string NumeroCliente;
        string ClaveSucursal;
        string Sucursal;
        string Cliente;
        string VersionApp;
        /// <summary>
        /// Numeric identifiers; IDInstanciaRemota is written on a saved line only when that line
        /// carries a remote reservation.
        /// </summary>
        int IDAfiliacion;
        int IDCliente;
        int IDSucursal;
        int IDInstanciaRemota;
        /// <summary>
        /// Remote order session number; 0 means no session is open yet, and it stays 0 in
        /// disconnected mode while still being passed to ProductoBuscar and written to logs.
        /// </summary>
        long Sesion;

        /// <summary>
        /// EsConectado selects the session-backed flows; TotalPedidoActual is recomputed by
        /// CargarListadoPedidos, handed to ProductoBuscar and added to the stored client total
        /// after a successful save.
        /// </summary>
        bool EsConectado;
        decimal TotalPedidoActual;

        /// <summary>
        /// Lines of the current order, newest first; the same list instance is kept for the page's
        /// lifetime and is only mutated.
        /// </summary>
        public List<PedidoProducto> Pedidos { get; private set; }

        public PedidoProductos(bool EsConectado)
        {
            // Must run before any control is touched, because txtCliente and the other named
            // controls are created from the XAML here.
            InitializeComponent();

            this.EsConectado = EsConectado;
            BaseDatos = App.Persist.ObtenerValor("BaseDatos");
            NoCliente = App.Persist.ObtenerValor("NoCliente");
            NumeroCliente = App.Persist.ObtenerValor("NumeroCliente");
            ClaveSucursal = App.Persist.ObtenerValor("SucursalClave");
            Sucursal = App.Persist.ObtenerValor("SucursalNombre");
            Cliente = App.Persist.ObtenerValor("Nombre");
            VersionApp = App.Persist.ObtenerValor("Version");
            // int.Parse throws when the stored value is missing or not numeric, so these four
            // settings must exist before the page is constructed.
            IDAfiliacion = int.Parse(App.Persist.ObtenerValor("IDAfiliacion"));
            IDCliente = int.Parse(App.Persist.ObtenerValor("IDCliente"));
            IDSucursal = int.Parse(App.Persist.ObtenerValor("IDSucursal"));
            IDInstanciaRemota = int.Parse(App.Persist.ObtenerValor("IDInstanciaRemota"));
            // Starting at 0 makes the first OnAppearing in connected mode open a session.
            Sesion = 0;

            // Shows the client number and name joined by " - ", for example "123 - Name".
            txtCliente.Text = App.Persist.ObtenerValor("NoCliente") + " - " + App.Persist.ObtenerValor("Nombre");

            Pedidos = new List<PedidoProducto>();
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning false lets the platform perform its normal back navigation, so leaving
            // this way does not run BtnCancelar_Clicked or its reservation cancellations.
            return false;
        }

        protected override void OnAppearing()
        {
            // The base call runs first, and the checks below repeat on every appearance, including
            // each return from ProductoBuscar.
            base.OnAppearing();

            //Verificar que se tenga acceso a internet
            if (Connectivity.NetworkAccess != Xamarin.Essentials.NetworkAccess.Internet)
            {
                // The alert is not awaited; the buttons are disabled and the method returns while
                // it is still shown, so neither the list refresh nor session setup happens without
                // internet.
                DisplayAlert("Conectividad", "El dispositivo no tiene acceso a internet en este momento, intente de nuevo mas tarde", "Aceptar");
                btnCancelar.IsEnabled = btnGuardar.IsEnabled = btnAgregarProducto.IsEnabled = false;
                return;
            }

            //Actualizar listado de pedidos productos
            CargarListadoPedidos();

            //Inicializar pedido si es en línea
            if (EsConectado && Sesion == 0)
            {
                // Runs only while Sesion is still 0, so once a session opens successfully, later
                // appearances do not open another.
                InicializarPedidoConectado();
            }
        }

        private void InicializarPedidoConectado()
        {
            // Synchronous service call with the country fixed to Mexico; the returned Sesion is
            // what every later App.CnxPedido call uses.
            var Respuesta = App.CnxPedido.PedidoInicializaPedido(BaseDatos, NoCliente, NumeroCliente, Enumerados.Paises.Mexico, ClaveSucursal, VersionApp);
            // On any status other than Correcto the error is logged, an alert is shown and the
            // page is popped, leaving Sesion at 0.
            if (Respuesta.EstatusProceso != Enumerados.EstatusProceso.Correcto)
            {
                //Registrar error en log
                App.CnxManager.LogSistemaInsert(BaseDatos, "Inicializar Pedido", "Error al inicializar Pedido:" + Respuesta.MensajeProceso + ", Cliente " + NoCliente + ", Sucursal " + Sucursal, "Error", VersionApp);

                //Avisar de error
                DisplayAlert("Pedido Zalvazo", "Error al inicializar pedido: " + Respuesta.MensajeProceso, "Aceptar");

                //Salir de la pantalla de pedidos
                Navigation.PopAsync();
                // Stops here so that no session number is taken from a failed response.
                return;
            }

            //Registrar sesión de pedido
            Sesion = Respuesta.Sesion;

            //Registrar sesión de pedido
            App.CnxManager.LogSistemaInsert(BaseDatos, "Inicializar Pedido", "Pedido Inicializado -> Afiliación: " + NumeroCliente + ", Clave Sucursal: " + ClaveSucursal + ", Sucursal: " + Sucursal + ", Sesión: " + Sesion.ToString() + ", Cliente: " + NoCliente, "Información", VersionApp);
        }

        /// <summary>
        /// Rebuilds the totals from scratch each time: lines of 2 × 150 and 1 × 99.50 give
        /// TotalPedidoActual 399.50, txtCantTotal "3" through N0, and txtImporteTotal formatted as
        /// currency in the current culture.
        /// </summary>
        private void CargarListadoPedidos()
        {
            //Poner totales de productos
            TotalPedidoActual = Pedidos.Select(pp => pp.Cantidad * pp.Precio).Sum();
            txtCantTotal.Text = Pedidos.Select(pp => pp.Cantidad).Sum().ToString("N0");
            txtImporteTotal.Text = TotalPedidoActual.ToString("C");

            //Actualizar la lista de productos
            colProductos.ItemsSource = null;
            // ItemsSource is cleared first because setting a bindable property to the reference it
            // already holds raises no change, and a plain List gives no change notifications of
            // its own.
            colProductos.ItemsSource = Pedidos;
        }

        /// <summary>
        /// Opens a new search page with the IDs already in the order, the mode, the session and the
        /// running total, and subscribes ProductoSeleccionado to that page's event.
        /// </summary>
        private async void BtnAgregarProducto_Clicked(object sender, EventArgs e)
        {
            //Abrir la pantalla de agregar productos
            var ProductoBuscar = new ProductoBuscar(IDSProducto(), EsConectado, Sesion, TotalPedidoActual);
            ProductoBuscar.SeleccionarProducto += ProductoSeleccionado;
            await Navigation.PushAsync(ProductoBuscar);
        }

        /// <summary>
        /// The event's source must be a List&lt;PedidoProducto&gt;, or the cast throws
        /// InvalidCastException; a null or empty list leaves the order untouched.
        /// </summary>
        public async void ProductoSeleccionado(object source, EventArgs e)
        {
            //Obtener lista de productos seleccionados
            var Productos = (List<PedidoProducto>)source;

            //Actualizar listado
            if (Productos != null && Productos.Count > 0)
            {
                foreach (var Producto in Productos)
                {
                    // Inserting each line at index 0 reverses the selection: choosing [A, B] gives
                    // B, A, followed by the earlier lines.
                    Pedidos.Insert(0, Producto);
                }

                //Avisar que es promoción de liquidación (No puede devolverse)
                if (Productos[0].Clasificacion == 3)
                    await DisplayAlert("Agregar Producto", "El producto seleccionado está clasificado como de liquidación. No se permitirán devoluciones del producto.", "Aceptar");

                CargarListadoPedidos();
            }
        }

        private int[] IDSProducto()
        {
            // One entry per line, so a product added twice appears twice.
            return Pedidos.Select(pp => pp.IDProducto).ToArray();
        }

        private async void BtnGuardar_Clicked(object sender, EventArgs e)
        {
            //Verificar que tenga por lo menos un producto agregado
            if (Pedidos.Count > 0)
            {
                // The save runs only after the user confirms; declining leaves the order and the
                // controls unchanged.
                if (await DisplayAlert("Guardar Pedido", "¿Confirma que desea guardar el pedido actual?", "Aceptar", "Cancelar"))
                {
                    //Mostrar indicadores de carga
                    btnCancelar.IsEnabled = btnAgregarProducto.IsEnabled = btnGuardar.IsEnabled = false;
                    actPedido.IsRunning = actPedido.IsVisible = lblAdvertencia.IsVisible = true;
                    actPedido.IsEnabled = true;

                    //Verificar si todos los productos están reservados
                    int TotalDesconectados = Pedidos.Where(pp => pp.Estatus == (byte)BaseDatosMD.PedidoEstatus.EnCamino && pp.IDApartadoRemoto == 0).Count();

                    //Guardar pedidos
                    int IDPedido;
                    if (EsConectado && TotalDesconectados > 0)
                    {
                        // Used only when connected and at least one such line exists; otherwise,
                        // including a connected order made only of reserved lines, the local path
                        // runs and no App.CnxPedido call is made. A failed remote save returns -1,
                        // and any result of 0 or less skips the total update, recalculation,
                        // email, logging and navigation.
                        IDPedido = GuardarPedidoConectado();
                    }
                    else
                    {
                        // Always yields the ID from PedidoInsert, so the post-save steps follow.
                        IDPedido = GuardarPedidoDesconectado();
                    }

                    //Verificar folio obtenido
                    if (IDPedido > 0)
                    {
                        //Actualizar total de compra actual
                        App.Persist.GuardarValor("ClienteTotalActual", (decimal.Parse(App.Persist.ObtenerValor("ClienteTotalActual")) + TotalPedidoActual).ToString());

                        //Calcular estadísticas de pedido
                        App.CnxManager.PedidoRecalcular(BaseDatos, IDPedido, 1, VersionApp);

                        //Enviar correo de confirmación
                        await App.CnxManager.EnviarCorreoConfirmacion(BaseDatos, IDCliente, IDPedido, VersionApp);

                        //Registrar log de insert correcto
                        App.CnxManager.LogSistemaInsert(BaseDatos, "Generar Pedido", "Se generó el folio de pedido " + Funciones.RellenaCadena(IDPedido.ToString(), "0", 10) + ", Cliente " + App.Persist.ObtenerValor("NoCliente") + " - " + App.Persist.ObtenerValor("Nombre"), "Información", VersionApp);

                        //Mostrar aviso de folio generado
                        await DisplayAlert("Guardar Pedido", "Se ha generado el pedido con folio \"" + Funciones.RellenaCadena(IDPedido.ToString(), "0", 10) + "\" correctamente", "Aceptar");

                        //Salir de la pantalla de pedidos
                        await Navigation.PopAsync();
                    }

                    //Mostrar los controles de nuevo
                    btnCancelar.IsEnabled = btnAgregarProducto.IsEnabled = btnGuardar.IsEnabled = true;
                    // Reached after success as well as failure; after a failure it lets the user
                    // retry the save.
                    actPedido.IsRunning = actPedido.IsVisible = lblAdvertencia.IsVisible = false;
                    actPedido.IsEnabled = false;
                }
            }
            else
            {
                // Shown when the list is empty; nothing is saved.
                await DisplayAlert("Guardar Pedido", "Para guardar el pedido debe agregar al menos un producto al listado", "Aceptar");
            }
        }

        /// <summary>
        /// Carga las promociones vigentes del pedido en línea y guarda el pedido actual, regresando el nuevo ID de pedido
        /// </summary>
        private int GuardarPedidoConectado()
        {
            //Cargar promociones vigentes
            var Respuesta = App.CnxPedido.PedidoCargarPromocionesPedidos(BaseDatos, NoCliente, Sesion, ClaveSucursal, VersionApp);
            // A failed promotions load is logged and an empty option list is sent back, then the
            // order is saved anyway.
            if (Respuesta.EstatusProceso != Enumerados.EstatusProceso.Correcto)
            {
                // The empty catch swallows any exception from logging or the reply so that the
                // save below still runs.
                try
                {
                    //Aviso de error
                    App.CnxManager.LogSistemaInsert(BaseDatos, "Cargar Promociones", "Error al cargar promociones: " + Respuesta.MensajeProceso + ", Sesión: " + Sesion.ToString(), "Error", VersionApp);

                    //Cancelar la logica de sorteos
                    App.CnxPedido.PedidoRespuestaPromocionesVar(BaseDatos, NoCliente, Sesion, ClaveSucursal, new List<OpcionesElegidasDto>(), VersionApp);
                }
                catch { }

                //Guardar el pedido
                return GuardarPedidoProceso();
            }

            //Obtener archivo para cargar página
            if (Respuesta.Promociones != null)
            {
                // All three branches end in GuardarPedidoProceso; the promotions result only
                // decides whether the empty option reply is sent first.
                if (Respuesta.Promociones.Count() > 0)
                {
                    //Cancelar la logica de sorteos
                    try
                    {
                        // Replies with no chosen options; an exception here is ignored and the
                        // save proceeds.
                        App.CnxPedido.PedidoRespuestaPromocionesVar(BaseDatos, NoCliente, Sesion, ClaveSucursal, new List<OpcionesElegidasDto>(), VersionApp);
                    }
                    catch { }

                    //Guardar el pedido
                    return GuardarPedidoProceso();
                }
                else
                {
                    //Guardar el pedido
                    return GuardarPedidoProceso();
                }
            }
            else
            {
                //Guardar el pedido
                return GuardarPedidoProceso();
            }
        }

        /// <summary>
        /// Cancela los apartados excedentes, guarda el pedido en el servicio, inserta el pedido actual en la aplicación y obtiene el nuevo ID de pedido
        /// </summary>
        private int GuardarPedidoProceso()
        {
            //Cancelar apartados excedentes
            var RespuestaApartados = App.CnxPedido.ListaProductoPedido(BaseDatos, NoCliente, Sesion, ClaveSucursal, VersionApp);
            // Fetches the service-side reserved lines for this session; on failure it only logs,
            // skips the cancellations and goes on to save.
            if (RespuestaApartados.EstatusProceso != Enumerados.EstatusProceso.Correcto)
            {
                App.CnxManager.LogSistemaInsert(BaseDatos, "Consultar Producto en Pedido", "Error al obtener el listado de productos actuales en sesión " + Sesion.ToString() + ": " + RespuestaApartados.MensajeProceso, "Error", VersionApp);
            }
            else
            {
                // Funciones.ObtenerPedidoNoSolicitado compares the local lines with the reserved
                // ones; each returned entry is cancelled by quantity type, and a failure is logged
                // without stopping the loop.
                foreach (var p in Funciones.ObtenerPedidoNoSolicitado(Pedidos, RespuestaApartados.ProductosReservados))
                {
                    // A positive Cantidad is cancelled through the catalog-reservation call.
                    if (p.Cantidad > 0)
                    {
                        //Cancelar un producto de catálogo reservado
                        var RespuestaProcesoUno = App.CnxPedido.PedidoCancelarAlternativaUno(BaseDatos, NoCliente, Sesion, ClaveSucursal, p.ClaveProducto, p.ClaveTalla, p.Code, p.ClavePromocion, VersionApp);
                        if (RespuestaProcesoUno.EstatusProceso != Enumerados.EstatusProceso.Correcto)
                            App.CnxManager.LogSistemaInsert(BaseDatos, "Cancelar Pedido Excedente", "Error al cancelar producto excedente [C:" + p.Code + "-T:" + p.Talla + "/Cp:" + p.ClaveProducto + "-Ct:" + p.ClaveTalla + "], Sesión " + Sesion.ToString() + ": " + RespuestaProcesoUno.MensajeProceso, "Error", VersionApp);
                    }

                    // Checked separately from Cantidad, so one entry can trigger both
                    // cancellations.
                    if (p.CantidadBusqueda > 0)
                    {
                        //Cancelar un producto de catálogo por búsqueda
                        var RespuestaProcesoBusqueda = App.CnxPedido.PedidoCancelarBusqueda(BaseDatos, NoCliente, Sesion, ClaveSucursal, p.ClaveProducto, p.ClaveTalla, p.Code, p.ClavePromocion, VersionApp);
                        if (RespuestaProcesoBusqueda.EstatusProceso != Enumerados.EstatusProceso.Correcto)
                            App.CnxManager.LogSistemaInsert(BaseDatos, "Cancelar Pedido Excedente (Búsqueda)", "Error al cancelar producto excedente (Búsqueda) [C:" + p.Code + "-T:" + p.Talla + "/Cp:" + p.ClaveProducto + "-Ct:" + p.ClaveTalla + "], Sesión " + Sesion.ToString() + ": " + RespuestaProcesoBusqueda.MensajeProceso, "Error", VersionApp);
                    }
                }
            }

            //Ejecutar llamada a los servicios
            var RespuestaPedido = App.CnxPedido.PedidoGuardarPedido(BaseDatos, NoCliente, Sesion, ClaveSucursal, VersionApp);
            // When the remote save fails, the error is logged and the alert is shown without being
            // awaited; no local order row is created.
            if (RespuestaPedido.EstatusProceso != Enumerados.EstatusProceso.Correcto)
            {
                //Registrar log de insert incorrecto
                App.CnxManager.LogSistemaInsert(BaseDatos, "Generar Pedido", "Error al guardar el pedido, Sesión " + Sesion.ToString() + ": " + RespuestaPedido.MensajeProceso, "Error", VersionApp);

                //Aviso de error
                DisplayAlert("Guardar Pedido", "No se pudo guardar el pedido. Intente de nuevo mas tarde.", "Aceptar");

                // The -1 result tells BtnGuardar_Clicked to skip every post-save step.
                return -1;
            }
            else
            {
                //Generar un ID
                int IDPedido = App.CnxManager.PedidoInsert(BaseDatos, IDSucursal, IDCliente, 0, 1, ClaveSucursal, Sucursal, IDAfiliacion, VersionApp);

                //Insertar la información en la tabla de productos de pedido nuevo
                foreach (var p in Pedidos)
                {
                    // Lines without a local reservation look up their service folio; when one is
                    // found, its FechaCompromiso (parsed by DateTime.Parse in the current culture)
                    // replaces FechaEntrega and its FolioPedido is stored. IDApartado and
                    // IDApartadoRemoto values of 0 or less are stored as null.
                    var Folio = p.IDApartado == 0 ? Funciones.ObtenerFolioSPI(p, RespuestaPedido.FoliosPedido) : null;

                    //Guardar pedido-producto
                    App.CnxManager.PedidoProductoInsert(BaseDatos, IDPedido, p.IDProducto, p.Cantidad, p.Precio, p.Estatus, Folio == null ? p.FechaEntrega : DateTime.Parse(Folio.FechaCompromiso), p.Descuento, p.PrecioSDescuento, Folio == null ? null : Folio.FolioPedido.ToString(), p.IDApartado <= 0 ? (int?)null : p.IDApartado, p.IDApartadoRemoto <= 0 ? (int?)null : IDInstanciaRemota, p.IDApartadoRemoto <= 0 ? (int?)null : p.IDApartadoRemoto, VersionApp);

                    //Notificar pedido apartado en tienda
                    if (p.IDApartado > 0)
                        NotificarApartado(p.Code, p.Nombre, p.Talla, Sucursal, NoCliente, Cliente, p.Cantidad);
                }

                //Registrar los folios en log
                foreach (var Folio in RespuestaPedido.FoliosPedido)
                {
                    //Registrar en logs
                    App.CnxManager.LogSistemaInsert(BaseDatos, "Generar Pedido", "Folio Registrado: " + Folio.FolioPedido.ToString() + ", Cliente: " + NoCliente + ", Fecha Entrega: " + Folio.FechaCompromiso + ", Alternativas: " + Funciones.AlternativasFolioPedido(Folio, Pedidos) + ", Sesión " + Sesion.ToString(), "Información", VersionApp);
                }

                //Registrar los productos excedentes en Alternativa Cinco
                try
                {
                    // Returns a string array: "ERROR" in [0] marks a failure with the message in
                    // [1]; otherwise [1] of "0" means nothing to log, and any other value logs the
                    // list in [0].
                    var ProductosExcedentes = Funciones.AlternativasExcedentes(RespuestaPedido.FoliosPedido, Pedidos);

                    // Checked before [1], so an error message is never read as a count.
                    if (ProductosExcedentes[0] == "ERROR")
                    {
                        // Logs the failure; the order is already saved and its ID is still
                        // returned.
                        App.CnxManager.LogSistemaInsert(BaseDatos, "Generar Pedido", "Error al verificar alternativas excedentes en función, Sesión " + Sesion.ToString() + ", Error: " + ProductosExcedentes[1], "Error", VersionApp);
                    }
                    else if (ProductosExcedentes[1] != "0")
                    {
                        // Records the excess alternatives against the zero-padded local order ID.
                        App.CnxManager.LogSistemaInsert(BaseDatos, "Generar Pedido", "Alternativas Excedentes registradas en folio: " + Funciones.RellenaCadena(IDPedido.ToString(), "0", 10) + ", Alternativas: " + ProductosExcedentes[0] + ", Sesión " + Sesion.ToString(), "Información", VersionApp);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the check, such as an array with fewer than two elements,
                    // is only logged so that the saved order's ID is still returned.
                    App.CnxManager.LogSistemaInsert(BaseDatos, "Generar Pedido", "Error al verificar alternativas excedentes en función, Sesión " + Sesion.ToString() + ", Error: " + ex.Message, "Error", VersionApp);
                }

                //Verificar total de alternativas
                var ResumenAlternativas = Funciones.TotalAlternativas(RespuestaApartados.ProductosReservados, Pedidos);

                //Registrar el pedido insertado en Log
                App.CnxManager.LogSistemaInsert(BaseDatos, "Generar Pedido", "Se generó el folio de pedido " + Funciones.RellenaCadena(IDPedido.ToString(), "0", 10) + ", Sesión " + Sesion.ToString() + ", Cliente " + NoCliente + ", Folios SPI [" + Funciones.ObtenerFoliosSPI(RespuestaPedido.FoliosPedido) + "], Unidades Solicitadas: " + ResumenAlternativas[1] + ", Unidades Reservadas: " + ResumenAlternativas[0] + ", Unidades Búsqueda: " + ResumenAlternativas[2], "Información", VersionApp);

                //Regresar ID del pedido
                return IDPedido;
            }
        }

        /// <summary>
        /// Builds an HTML notice with a local timestamp in dd/MM/yyyy HH:mm form; the Sucursal,
        /// NoCliente and Cliente parameters hide the fields, and both callers pass those fields in.
        /// </summary>
        private void NotificarApartado(string Code, string Producto, string Talla, string Sucursal, string NoCliente, string Cliente, int Cantidad)
        {
            // The subject line reads "Apartado <code> | <size>, Cliente <number>"; the body is a
            // two-column table of the order details.
            App.CnxManager.AvisoInsert(BaseDatos, "Apartado " + Code + " | " + Talla + ", Cliente " + NoCliente, "<b>Producto Apartado</b><br/><br/><table border=\"0\"><tr><td>Fecha:</td><td><b>" + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + "</b></td></tr><tr><td>Cliente:</td><td><b>" + NoCliente + " | " + Cliente + "</b></td></tr><tr><td>Sucursal:</td><td><b>" + Sucursal + "</b></td></tr><tr><td>Code:</td><td><b>" + Code + "</b></td></tr><tr><td>Producto:</td><td><b>" + Producto + "</b></td></tr><tr><td>Talla:</td><td><b>" + Talla + "</b></td></tr><tr><td>Cantidad:</td><td><b>" + Cantidad.ToString() + "</b></td></tr></table>", VersionApp);
        }

        /// <summary>
        /// Local-only save: the order is inserted with null branch key, branch name and
        /// affiliation, and each line keeps its own FechaEntrega and no folio.
        /// </summary>
        private int GuardarPedidoDesconectado()
        {
            //Generar un ID
            int IDPedido = App.CnxManager.PedidoInsert(BaseDatos, IDSucursal, IDCliente, 0, 1, null, null, null, VersionApp);

            //Insertar la información en la tabla de productos de pedido nuevo
            foreach (var p in Pedidos)
            {
                //Guardar pedido-producto
                App.CnxManager.PedidoProductoInsert(BaseDatos, IDPedido, p.IDProducto, p.Cantidad, p.Precio, p.Estatus, p.FechaEntrega, p.Descuento, p.PrecioSDescuento, null, p.IDApartado <= 0 ? (int?)null : p.IDApartado, p.IDApartadoRemoto <= 0 ? (int?)null : IDInstanciaRemota, p.IDApartadoRemoto <= 0 ? (int?)null : p.IDApartadoRemoto, VersionApp);

                //Notificar pedido apartado en tienda
                if (p.IDApartado > 0)
                    NotificarApartado(p.Code, p.Nombre, p.Talla, Sucursal, NoCliente, Cliente, p.Cantidad);
            }

            // No status is checked here, so the caller treats any positive ID as success.
            return IDPedido;
        }

        /// <summary>
        /// After confirmation, every local and remote reservation in the list is cancelled, then in
        /// connected mode the remote session is cancelled, and the page is popped whatever those
        /// calls return.
        /// </summary>
        private async void BtnCancelar_Clicked(object sender, EventArgs e)
        {
            if (await DisplayAlert("Cancelar Pedido", "¿Confirma que desea cancelar el pedido actual?", "Aceptar", "Cancelar"))
            {
                //Cancelar apartados
                foreach (var p in Pedidos)
                {
                    // Checked independently of the remote ID, so a line carrying both IDs gets
                    // both cancellations.
                    if (p.IDApartado > 0)
                    {
                        //Apartado local
                        App.CnxManager.ApartadoCancelar(BaseDatos, p.IDApartado, VersionApp);
                    }

                    // The remote reservation ID is passed as text.
                    if (p.IDApartadoRemoto > 0)
                    {
                        //Cancelar apartado remoto
                        App.CnxManager.ApartadoRemotoCancelar(BaseDatos, p.IDApartadoRemoto.ToString(), VersionApp);
                    }
                }

                //Cancelar pedido en línea
                if (EsConectado)
                {
                    //Ejecutar llamada a los servicios
                    try
                    {
                        // Any exception here is swallowed by the empty catch, so the page still
                        // closes.
                        var Respuesta = App.CnxPedido.PedidoCancelarPedido(BaseDatos, NoCliente, Sesion, ClaveSucursal, VersionApp);
                        // Only the status is logged; the outcome does not change the flow.
                        if (Respuesta.EstatusProceso != Enumerados.EstatusProceso.Correcto)
                            //Registrar error en log
                            App.CnxManager.LogSistemaInsert(BaseDatos, "Cancelar Pedido", "Error al cancelar pedido, sesión \"" + Sesion.ToString() + "\": " + Respuesta.MensajeProceso, "Error", VersionApp);
                        else
                            //Registrar en log
                            App.CnxManager.LogSistemaInsert(BaseDatos, "Cancelar Pedido", "Pedido Cancelado, sesión \"" + Sesion.ToString() + "\"", "Información", VersionApp);
                    }
                    catch { }
                }

                //Salir de la pantalla de pedidos
                await Navigation.PopAsync();
            }
        }

        /// <summary>
        /// Deletes one line after confirmation; the checks run in order (local reservation, remote
        /// reservation, connected session) and only the first match runs.
        /// </summary>
        private async void SwipeItem_Invoked(object sender, SwipeItemTapEventArgs e)
        {
            var prod = (PedidoProducto)e.Item;
            if (await DisplayAlert("Eliminar", "¿Confirma que desea eliminar el producto " + prod.Code + " | " + prod.Talla + "?", "Aceptar", "Cancelar"))
            {
                // A line with both reservation IDs has only its local reservation cancelled.
                if (prod.IDApartado > 0)
                {
                    //Cancelar apartado
                    App.CnxManager.ApartadoCancelar(BaseDatos, prod.IDApartado, VersionApp);

                    //Registrar en log
                    App.CnxManager.LogSistemaInsert(BaseDatos, "Eliminar Producto Apartado", "Producto cancelado de pedido [Apartado]: [C:" + prod.Code + "/N:" + prod.Nombre + "/T:" + prod.Talla + "/C:" + prod.Cantidad.ToString() + "], Sesión: " + Sesion.ToString(), "Información", VersionApp);
                }
                else if (prod.IDApartadoRemoto > 0)
                {
                    //Cancelar apartado remoto
                    App.CnxManager.ApartadoRemotoCancelar(BaseDatos, prod.IDApartadoRemoto.ToString(), VersionApp);

                    //Registrar en log
                    App.CnxManager.LogSistemaInsert(BaseDatos, "Eliminar Producto Apartado Remoto", "Producto cancelado de pedido [Apartado Remoto]: [C:" + prod.Code + "/N:" + prod.Nombre + "/T:" + prod.Talla + "/C:" + prod.Cantidad.ToString() + "], Sesión: " + Sesion.ToString(), "Información", VersionApp);
                }
                else if (EsConectado)
                {
                    //Cancelar producto en pedido
                    var Respuesta = App.CnxPedido.PedidoCancelarAlternativaUno(BaseDatos, NoCliente, Sesion, ClaveSucursal, prod.ClaveProducto, prod.ClaveTalla, prod.Code, prod.ClavePromocion, VersionApp);
                    // A failed remote cancellation is only logged; the line is still removed
                    // below.
                    if (Respuesta.EstatusProceso != Enumerados.EstatusProceso.Correcto)
                    {
                        //Registrar error en log
                        App.CnxManager.LogSistemaInsert(BaseDatos, "Eliminar Producto", "Error al eliminar producto: [C:" + prod.Code + "/N:" + prod.Nombre + "/T:" + prod.Talla + "/C:" + prod.Cantidad.ToString() + "], Sesión: " + Sesion.ToString() + ", Error: " + Respuesta.MensajeProceso, "Error", VersionApp);
                    }
                    else
                    {
                        //Registrar en log
                        App.CnxManager.LogSistemaInsert(BaseDatos, "Eliminar Producto", "Producto cancelado de pedido: [C:" + prod.Code + "/N:" + prod.Nombre + "/T:" + prod.Talla + "/C:" + prod.Cantidad.ToString() + "], Sesión: " + Sesion.ToString(), "Información", VersionApp);
                    }
                }

                //Eliminar de la lista
                Pedidos.Remove(prod);
                // Runs for every confirmed delete, including disconnected lines with no
                // reservation, which are only removed from the list.
                CargarListadoPedidos();
            }
        }
    }
}
