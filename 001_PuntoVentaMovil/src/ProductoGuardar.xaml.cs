/*
 * A Xamarin.Forms page for one chosen product and size. It decides how many units come from local
 * stock, from the other instance's stock and from a server reservation, and builds PedidoProducto
 * lines from them. It hands those lines to subscribers through SeleccionarTalla and then pops
 * itself. The constructor loads settings and labels, and OnAppearing starts the process once.
 * ComenzarProceso warns about open orders for the same product. ProcesoAgregado splits the
 * quantity and SurtirPedido reserves each part. When units remain and the device is online,
 * ProcesarAgregado asks the server and walks the returned messages through MostrarMensaje one at a
 * time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using PuntoVentaMovil.BaseDatosMD;
using PuntoVentaMovil.Enumerados;

namespace PuntoVentaMovil
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductoGuardar : ContentPage, INotifyPropertyChanged
    {
        /// <summary>
        /// The source argument carries the list of selected lines, because TallaSeleccionada passes
        /// ProductoSel as the sender.
        /// </summary>
        public delegate void TallaSeleccionadaEventHandler(object source, EventArgs args);
        /// <summary>
        /// Subscribers receive ProductoSel as source; it can be null when the user cancels before
        /// SurtirPedido has created the list and ProductoSeleccionado has not set it.
        /// </summary>
        public event TallaSeleccionadaEventHandler SeleccionarTalla;


        /// <summary>
        /// Created fresh by SurtirPedido before any line is added, and replaced wholesale by
        /// ProductoSeleccionado.
        /// </summary>
        private List<PedidoProducto> ProductoSel;

        //Propiedades Vista
        ProductoBase ProductoBas;
        string BaseDatos;
        decimal Precio;
        string VersionApp;
        /// <summary>
        /// Cantidad is the requested quantity; IDProducto identifies the product for local stock,
        /// reservation and pending-order queries.
        /// </summary>
        int Cantidad, IDProducto;
        string Talla;
        string NoCliente, NumeroCliente;
        string ClaveSucursal, Sucursal, Cliente, Codigo;
        int IDCliente, IDSucursal;
        /// <summary>
        /// Sesion is passed to every reservation service call and written into each log entry.
        /// </summary>
        long Sesion;
        int ClaveTalla;
        string ClaveProducto;
        /// <summary>
        /// TotalPedidoActual comes from the caller, the other two from stored settings; together
        /// with Cantidad * Precio they drive the limit check in ProcesarAgregado.
        /// </summary>
        decimal TotalPedidoActual, TotalActualCliente, LimiteCliente;
        /// <summary>
        /// When false, the pending-order check is skipped and any units still missing are
        /// registered locally instead of reserved on the server.
        /// </summary>
        bool EsConectado;
        /// <summary>
        /// Set before the first await in ComenzarProceso, so later OnAppearing calls (for example
        /// after a dialog or a pushed page returns) do not start a second run.
        /// </summary>
        bool YaEstaEnProceso;

        bool PermiteDevolucionSMP;
        /// <summary>
        /// Chooses which inventory query ConsultarInventario uses and whether
        /// ConsultarInventarioRemoto queries the other instance at all.
        /// </summary>
        bool UsarPedidoRemoto;
        string InstanciaRemoto;

        /// <summary>
        /// Every value needed later is captured here, so the process does not read settings again
        /// after the page appears.
        /// </summary>
        public ProductoGuardar(ProductoBase ProductoBas, int IDProducto, string Codigo, int Cantidad, string Talla, bool EsConectado, string ClaveProducto, int ClaveTalla, long Sesion, decimal TotalPedidoActual)
        {
            InitializeComponent();

            //Obtenemos las variables globales
            BaseDatos = App.Persist.ObtenerValor("BaseDatos");
            NoCliente = App.Persist.ObtenerValor("NoCliente");
            NumeroCliente = App.Persist.ObtenerValor("NumeroCliente");
            ClaveSucursal = App.Persist.ObtenerValor("SucursalClave");
            Sucursal = App.Persist.ObtenerValor("SucursalNombre");
            Cliente = App.Persist.ObtenerValor("Nombre");
            VersionApp = App.Persist.ObtenerValor("Version");
            // The Parse calls throw if the stored text is not a valid number or boolean, so these
            // settings must be present before the page is built.
            IDCliente = int.Parse(App.Persist.ObtenerValor("IDCliente"));
            IDSucursal = int.Parse(App.Persist.ObtenerValor("IDSucursal"));
            TotalActualCliente = decimal.Parse(App.Persist.ObtenerValor("ClienteTotalActual"));
            LimiteCliente = decimal.Parse(App.Persist.ObtenerValor("ClienteLimitePedido"));
            PermiteDevolucionSMP = bool.Parse(App.Persist.ObtenerValor("PermiteDevolucionSMP"));
            UsarPedidoRemoto = bool.Parse(App.Persist.ObtenerValor("UsarPedidoRemoto"));
            InstanciaRemoto = App.Persist.ObtenerValor("InstanciaRemoto");

            this.IDProducto = IDProducto;
            this.Cantidad = Cantidad;
            this.Talla = Talla;
            this.ClaveProducto = ClaveProducto;
            this.ClaveTalla = ClaveTalla;
            this.ProductoBas = ProductoBas;
            this.EsConectado = EsConectado;
            this.Sesion = Sesion;
            this.TotalPedidoActual = TotalPedidoActual;
            this.Codigo = Codigo;

            // Starts false so the first OnAppearing runs ComenzarProceso.
            YaEstaEnProceso = false;

            // Must run before any line is built, since CargarProducto sets Precio, which every
            // line and the limit check use.
            CargarProducto();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Checked on every appearance; without internet the page closes and no stock is
            // reserved.
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                DisplayAlert("Conectividad", "El dispositivo no tiene acceso a internet en este momento, intente de nuevo mas tarde", "Aceptar");
                Navigation.PopAsync();
                return;
            }

            // Prevents the reservation flow from repeating when the page reappears.
            if (!YaEstaEnProceso)
                ComenzarProceso();
        }

        /// <summary>
        /// Fills the labels and derives Precio. If ProductoBas is null or anything throws, the
        /// labels stay empty and Precio stays 0, and that 0 flows into every line and into the
        /// limit check.
        /// </summary>
        private void CargarProducto()
        {
            try
            {
                if (ProductoBas != null)
                {
                    imgProducto.Source = ProductoBas.FotoConURL;
                    txtCode.Text = ProductoBas.Code;
                    txtProducto.Text = ProductoBas.Nombre;
                    txtTalla.Text = Talla;
                    // The discount is applied as a percentage of the list price, so the unit price
                    // stored in each line is already reduced.
                    Precio = ProductoBas.Precio - ProductoBas.Precio * (ProductoBas.Descuento / 100);
                    
                }
            }
            catch { }
        }

        /// <summary>
        /// Does nothing when no handler is attached; otherwise it passes the current ProductoSel,
        /// whatever it holds at that moment.
        /// </summary>
        protected virtual void TallaSeleccionada()
        {
            if (SeleccionarTalla != null)
                SeleccionarTalla(ProductoSel, EventArgs.Empty);
        }

        /// <summary>
        /// Runs once per page. When online it counts this client's orders that already contain the
        /// product in the three active statuses and asks before going on; offline it goes straight
        /// to ProcesoAgregado.
        /// </summary>
        private async void ComenzarProceso()
        {
            YaEstaEnProceso = true;

            //Validamos que el producto no este en pedidos en proceso
            if (EsConectado)
            {
                //validamos si el producto esta en otros folios en proceso
                int CantidadFoliosEnBusqueda = App.CnxManager.PedidoProductoCount(BaseDatos, null, IDProducto, (byte)PedidoEstatus.EnBusqueda, null, IDCliente, null, null, null, null, null, VersionApp);
                // Same query as the previous line, filtered by the EnCamino status instead of
                // EnBusqueda.
                int CantidadFoliosEnCamino = App.CnxManager.PedidoProductoCount(BaseDatos, null, IDProducto, (byte)PedidoEstatus.EnCamino, null, IDCliente, null, null, null, null, null, VersionApp);
                int CantidadFoliosRecibidos = App.CnxManager.PedidoProductoCount(BaseDatos, null, IDProducto, (byte)PedidoEstatus.Recibido, null, IDCliente, null, null, null, null, null, VersionApp);

                // Only the statuses with a nonzero count are listed; for example, 2 in EnBusqueda
                // and 1 in Recibido give two bullet lines.
                if (CantidadFoliosEnBusqueda > 0 || CantidadFoliosEnCamino > 0 || CantidadFoliosRecibidos > 0)
                {
                    string Mensaje = "El producto seleccionado ya está siendo procesado en otro(s) pedido(s):\n\n";

                    if (CantidadFoliosEnBusqueda > 0)
                        Mensaje += $"  - {CantidadFoliosEnBusqueda} folios en estatus \"En Busqueda\"\n";

                    if (CantidadFoliosEnCamino > 0)
                        Mensaje += $"  - {CantidadFoliosEnCamino} folios en estatus \"En Camino\"\n";

                    if (CantidadFoliosRecibidos > 0)
                        Mensaje += $"  - {CantidadFoliosRecibidos} folios en estatus \"Recibido\"\n";

                    Mensaje += "\n¿Confirma que desea pedirlo de todas formas?";

                    // The user confirms or declines adding the product despite the open orders.
                    bool Confirmar = await DisplayAlert("Seleccionar Producto", Mensaje, "Aceptar", "Cancelar");

                    // On cancel, AgregarProductoYCerrar runs with quantity 0: it adds no line but
                    // still raises the event and pops the page.
                    if (Confirmar)
                        ProcesoAgregado();
                    else
                        AgregarProductoYCerrar(0, 0, "", null, 0, 0, true);
                } else
                    ProcesoAgregado();
            }
            else
                ProcesoAgregado();
        }

        /// <summary>
        /// Splits the requested quantity in order: local stock first, then the other instance, then
        /// the server. For example, Cantidad 5, local 3 and remote 1 give 3 to reserve locally, 1
        /// remotely and 1 to request; with local 10 the whole 5 comes from local stock.
        /// </summary>
        private void ProcesoAgregado()
        {
            //Comprobamos la disponibilidad local
            Inventario Inv = this.ConsultarInventario();

            //Comprobamos la disponibilidad en otra instancia
            Inventario InvOtra = this.ConsultarInventarioRemoto();

            int CantidadAPedir = Cantidad;
            // Takes the smaller of available and requested.
            int CantidadApartar = Inv.Cantidad > CantidadAPedir ? CantidadAPedir : Inv.Cantidad;
            CantidadAPedir -= CantidadApartar;
            int CantidadRemota = InvOtra.Cantidad > CantidadAPedir ? CantidadAPedir : InvOtra.Cantidad;
            CantidadAPedir -= CantidadRemota;

            // Passes the remote product's own ID, since the other instance is looked up by Codigo
            // rather than by IDProducto.
            this.SurtirPedido(CantidadApartar, CantidadRemota, InvOtra.IDProducto, CantidadAPedir);
        }

        /// <summary>
        /// Only the first row returned is used. An empty result is replaced by a placeholder
        /// Inventario so that indexing with [0] does not throw.
        /// </summary>
        private Inventario ConsultarInventario()
        {
            //Consultamos la disponibilidad

            List<Inventario> Inventario;

            // Chooses between two different local inventory queries depending on the remote-order
            // setting.
            if (UsarPedidoRemoto)
            {
                Inventario = App.CnxManager.InventarioCantidadSelect(BaseDatos, IDProducto, IDSucursal, VersionApp);

                if (Inventario.Count <= 0)
                    Inventario.Add(new Inventario());
            }
            else
            {
                Inventario = App.CnxManager.InventarioSelect(BaseDatos, IDProducto, IDSucursal, VersionApp);

                if (Inventario.Count <= 0)
                    Inventario.Add(new Inventario());
            }


            return Inventario[0];
        }

        /// <summary>
        /// Queries the other instance by product code only when UsarPedidoRemoto is set; otherwise
        /// it returns a placeholder without any remote call.
        /// </summary>
        private Inventario ConsultarInventarioRemoto()
        {
            //Consultamos la disponibilidad
            List<Inventario> Inventario;
            if (UsarPedidoRemoto)
            {
                Inventario = App.CnxManager.InventarioRemotoSelect(BaseDatos, Codigo, VersionApp);

                if (Inventario.Count <= 0)
                    Inventario.Add(new Inventario());
            }
            else
            {
                // Placeholder used when remote orders are off.
                Inventario = new List<Inventario> { new Inventario() };
            }

            return Inventario[0];
        }


        /// <summary>
        /// Reserves each part and adds a line for it. Cerrar is true only for the last source that
        /// supplies units, so the event fires and the page pops once. If all three quantities are
        /// 0, nothing closes the page.
        /// </summary>
        private void SurtirPedido(int CantidadApartar, int CantidadRemoto, int IDProductoRemoto, int CantidadPedir)
        {
            //Generamos la lista de productos seleccionados
            ProductoSel = new List<PedidoProducto>();

            //Validamos si hay apartado local o remoto
            if (CantidadApartar > 0)
            {   //Tenemos apartado local
                //Apartamos la cantidad disponible
                int IDApartado = App.CnxManager.ProductoApartar(BaseDatos, IDCliente, IDProducto, IDSucursal, CantidadApartar, VersionApp);
                // A local hold counts as already received today, and the hold ID is kept in the
                // line's IDApartado.
                AgregarProductoYCerrar(CantidadApartar, (byte)PedidoEstatus.Recibido, "Recibido", DateTime.Today, IDApartado, 0, CantidadPedir == 0 && CantidadRemoto == 0);
            }

            //Reservamos el producto en la otra instancia
            if (CantidadRemoto > 0)
            {   //Tenemos apartado remoto
                //Apartamos el producto
                int IDApartado = App.CnxManager.ProductoRemotoApartar(BaseDatos, IDProductoRemoto, CantidadRemoto, VersionApp);
                // A remote hold is stored as EnCamino, with its ID in the IDApartadoRemoto
                // position rather than IDApartado.
                AgregarProductoYCerrar(CantidadRemoto, (byte)PedidoEstatus.EnCamino, "En Camino", DateTime.Today, 0, IDApartado, CantidadPedir == 0);
            }

            //Si faltan productos por pedir
            if (CantidadPedir > 0)
            {
                //validamos si se encuentra offline
                if (!EsConectado)
                {   //Lo agregamos a Pendiente por Pedir
                    // Offline, the missing units are registered with no date so they can be
                    // requested later, and the page closes.
                    AgregarProductoYCerrar(CantidadPedir, (byte)PedidoEstatus.Registrado, "Registrado", null, 0, 0, true);
                }
                else
                {   //Estamos conectados.
                    // Online, ProcesarAgregado takes over and is responsible for closing the page.
                    ProcesarAgregado(CantidadPedir);
                }
            }
            
        }

        /// <summary>
        /// The Cantidad parameter hides the field of the same name. Lines are added only for a
        /// positive quantity, with an amount of Cantidad * Precio, the same date in both date
        /// positions and the type fixed to Calzado with origin Formulario. When Cerrar is set, the
        /// event is raised before the pop so subscribers get the finished list.
        /// </summary>
        private async void AgregarProductoYCerrar(int Cantidad, byte Estatus, string TEstatus, DateTime? Fecha, int IDApartado, int IDApartadoRemoto, bool Cerrar)
        {
            if (Cantidad > 0)
            {
                //Agregamos el producto
                ProductoSel.Add(new PedidoProducto(0, 0, IDProducto, Cantidad, 0, Precio, ProductoBas.Precio, ProductoBas.Descuento, Estatus, Fecha, Fecha, "", ProductoBas.Nombre, ProductoBas.MarcaProducto, TEstatus, ProductoBas.Foto, ProductoBas.Code, ProductoBas.Color, ProductoBas.TipoProducto, Talla, ProductoBas.FotoConURL, "", Cantidad * Precio, "", DateTime.Today, "", "", "Usuario", ProductoBas.Empresa, (byte)Enumerados.TipoProducto.Calzado, (byte)TipoOrigenEDA.Formulario, "", ClaveProducto, ClaveTalla, 0, 0, IDSucursal, "", IDApartado, IDApartadoRemoto, ProductoBas.Clasificacion, new DateTime(), ""));
            }

            if (Cerrar)
            {
                TallaSeleccionada();
                await Navigation.PopAsync();
            }
        }

        /// <summary>
        /// Handles Mensajes[0], then removes it and calls itself with the rest until one message
        /// remains, and closes after the last one. YaSeAgrego travels through the calls so that at
        /// most one line is added for the whole chain. Mensajes must not be empty; ProcesarAgregado
        /// only calls this when at least one message exists.
        /// </summary>
        private async void MostrarMensaje(List<MensajeAlternativaDto> Mensajes, int Cantidad, int CantidadReservada, bool YaSeAgrego)
        {
            //Desplegamos el mensaje
            if (Mensajes[0].SolicitaRespuesta)
            {
                // Messages that ask for an answer get a two-button dialog; the branch below
                // depends on the message type.
                bool Confirmar = await DisplayAlert("Guardar Pedido", Mensajes[0].Mensaje, "Aceptar", "Cancelar");

                // For a reserved product, yes adds a line and no releases the server reservation
                // through PedidoRechazarReservado.
                if (Mensajes[0].TipoDeMensaje == Enumerados.TipoMensaje.ConfirmarReservado)
                {//Mensaje de confirmacion si el producto esta apartado
                    if (Confirmar)
                    {//Tiene respuesta afirmativa
                        if (!YaSeAgrego)
                        {
                            //Registro Log
                            App.CnxManager.LogSistemaInsert(BaseDatos, $"Reservar Producto [Botón Sí]", $"Producto Reservado con mensaje [Botón Sí]: [C:{ProductoBas.Code}/N:{ProductoBas.Nombre}/T:{Talla}/C:{Cantidad}/E:En Camino], Mensaje: \"{Mensajes[0].Mensaje}\", Sesión: {Sesion}", "Información", VersionApp);

                            // Cantidad here is the requested quantity passed in by
                            // ProcesarAgregado, not the reserved amount.
                            AgregarProductoYCerrar(Cantidad, (byte)PedidoEstatus.EnCamino, "En Camino", null, 0, 0, false);
                            YaSeAgrego = true;
                        }
                    }
                    else
                    {   //Tiene respuesta negativa
                        //Registro Log
                        App.CnxManager.LogSistemaInsert(BaseDatos, $"Reservar Producto [Botón No]", $"Producto Rechazado con mensaje [Botón No]: [C:{ProductoBas.Code}/N:{ProductoBas.Nombre}/T:{Talla}/C:{Cantidad}/E:En Camino], Mensaje: \"{Mensajes[0].Mensaje}\", Sesión: {Sesion}", "Información", VersionApp);

                        //Rechazamos el producto Reservado
                        DtoRespuesta Rechazar = App.CnxPedido.PedidoRechazarReservado(BaseDatos, NoCliente, Sesion, ClaveSucursal, ClaveProducto, ClaveTalla, ProductoBas.Code, 0, Cantidad, VersionApp);

                        // A failed release is only logged; the message chain still continues.
                        if (Rechazar.EstatusProceso != EstatusProceso.Correcto)
                        {   //Error
                            App.CnxManager.LogSistemaInsert(BaseDatos, $"Reservar Producto [Botón No]", $"Error al rechazar reservado de producto [({ProductoBas.Code}/{Talla})-({ClaveProducto}/{IDProducto})]: {Rechazar.MensajeProceso}, Sesión: {Sesion}", "Error", VersionApp);
                        }
                        else
                        {   //Registro Log
                            App.CnxManager.LogSistemaInsert(BaseDatos, $"Reservar Producto [Botón No]", $"Producto Rechazado con mensaje [Botón No]: [C:{ProductoBas.Code}/N:{ProductoBas.Nombre}/T:{Talla}/C:{Cantidad}], Mensaje: \"{Mensajes[0].Mensaje}\", Sesión: {Sesion}", "Información", VersionApp);
                        }
                    }
                }
                else
                {
                    // Any other question type: yes adds the requested quantity as EnBusqueda, no
                    // is only logged.
                    if (Confirmar)
                    {
                        if (!YaSeAgrego)
                        {
                            AgregarProductoYCerrar(Cantidad, (byte)PedidoEstatus.EnBusqueda, "En Busqueda", null, 0, 0, false);
                            YaSeAgrego = true;
                            App.CnxManager.LogSistemaInsert(BaseDatos, $"Reservar Producto [Botón Sí]", $"Producto Reservado con mensaje [Botón Sí]: [C:{ProductoBas.Code}/N:{ProductoBas.Nombre}/T:{Talla}/C:{Cantidad}/E:En Busqueda], Mensaje: \"{Mensajes[0].Mensaje}\", Sesión: {Sesion}", "Información", VersionApp);
                        }
                    }            
                    else
                    {   //Registro Log
                        App.CnxManager.LogSistemaInsert(BaseDatos, $"Reservar Producto [Botón No]", $"Producto Rechazado con mensaje [Botón No]: [C:{ProductoBas.Code}/N:{ProductoBas.Nombre}/T:{Talla}/C:{Cantidad}/E:En Camino], Mensaje: \"{Mensajes[0].Mensaje}\", Sesión: {Sesion}", "Información", VersionApp);
                    }
                }
            }
            else
            {
                // Informative messages get a single button. Afterwards, whatever the server
                // reserved is added once as EnCamino; for example, 3 requested and 2 reserved give
                // a line of 2.
                await DisplayAlert("Guardar Pedido", Mensajes[0].Mensaje, "Aceptar");

                if (!YaSeAgrego && CantidadReservada > 0)
                {
                    AgregarProductoYCerrar(CantidadReservada, (byte)PedidoEstatus.EnCamino, "En Camino", null, 0, 0, false);
                    YaSeAgrego = true;
                }
            }

            //Validamos si quedan mas mensajes por procesar
            if (Mensajes.Count > 1)
            {   //quedan mas mensajes
                // This removes the item from the response's own list, which is the list passed to
                // the next call.
                Mensajes.RemoveAt(0);
                MostrarMensaje(Mensajes, Cantidad, CantidadReservada, YaSeAgrego);
            }
            else
            {
                // The last message has been handled, so the collected lines are published and the
                // page closes.
                TallaSeleccionada();

                await Navigation.PopAsync();
            }
        }

        /// <summary>
        /// The limit check uses the full requested Cantidad, not just the CantidadPedir still to be
        /// reserved. For example, a current total of 1000, an order total of 500 and 2 units at 400
        /// give 2300, which passes a limit of 2500 but not 2000.
        /// </summary>
        private async void ProcesarAgregado(int CantidadPedir)
        {
            //Validamos que no supere el Límite
            if (TotalActualCliente + TotalPedidoActual + (Cantidad * Precio) <= LimiteCliente)
            {
                //Registro Log
                App.CnxManager.LogSistemaInsert(BaseDatos, $"Reservar Producto", $"Solicitud de reservación de { CantidadPedir } unidades de producto [(C:{ProductoBas.Code}/T:{Talla})-({ClaveProducto}/{ClaveTalla})], Sesión: {Sesion}", "Información", VersionApp);

                //Realizamos la consulta
                ReservarRespuestaDto Res = App.CnxPedido.PedidoReservarUno(BaseDatos, NoCliente, Sesion, ClaveSucursal, ClaveProducto, ProductoBas.Code, ClaveTalla, Talla, CantidadPedir, VersionApp);

                //Validamos que no tengamos error en la consulta
                if (Res.EstatusProceso != EstatusProceso.Correcto)
                {
                    //Registro Log
                    App.CnxManager.LogSistemaInsert(BaseDatos, $"Reservar Producto", $"Error al reservar { CantidadPedir } unidades de producto[({ProductoBas.Code} / {Talla}) - ({ClaveProducto} / {ClaveTalla})]: {Res.MensajeProceso}, Sesión: {Sesion}", "Información", VersionApp);

                    // On a service error, the page still publishes any lines already added from
                    // local or remote stock before closing.
                    await DisplayAlert("Seleccionar Producto", "No se ha podido realizar el reservado. Intente de nuevo mas tarde.", "Aceptar");
                    TallaSeleccionada();
                    await Navigation.PopAsync();
                }
                else
                {
                    //Registro Log
                    App.CnxManager.LogSistemaInsert(BaseDatos, $"Reservar Producto", $"Respuesta de reservación de {CantidadPedir} unidades de producto [(C:{ProductoBas.Code}/T:{Talla})-({ClaveProducto}/{ClaveTalla})], Cant Res: {Res.Productos[0].CantidadReservada}, Sim: {Res.Productos[0].Similares.Count}, TalEx: {Res.Productos[0].TallasConExistencia.Count}, Mens: {Res.Productos[0].MensajesAlternativa.Count}, Sesión: {Sesion}", "Información", VersionApp);

                    //Validamos si el producto no permite devoluciones
                    if (ProductoBas.Clasificacion == 3 && !PermiteDevolucionSMP && Res.Productos[0].CantidadReservada > 0)
                        Res.Productos[0].MensajesAlternativa.Insert(0, NuevoMensaje(false, Enumerados.TipoMensaje.Informativo, "La alternativa seleccionada está clasificada como liquidación. No se permitirán devoluciones de esta alternativa."));

                    //Validamos si la respuesta tiene productos similares o tallas disponibles
                    if (Res.Productos[0].Similares.Count() > 0 || Res.Productos[0].TallasConExistencia.Count() > 0)
                    {   //Rechazamos todos los productos [Similar]
                        // When the server offers similar products or other sizes, an empty list of
                        // chosen alternatives is sent, which declines them all; the result is only
                        // logged.
                        DtoRespuesta Rechazar = App.CnxPedido.PedidoRespuestaAlternativaSugeridaVar(BaseDatos, NoCliente, Sesion, ClaveSucursal, new List<AlternativaElegidaDto>(), VersionApp);

                        if (Rechazar.EstatusProceso != EstatusProceso.Correcto)
                        {   //Registro Log
                            App.CnxManager.LogSistemaInsert(BaseDatos, $"Rechazar Todos los Productos [Similar]", $"Error al Rechazar todos los productos [Similar]: [C:{ProductoBas.Code}/N:{ProductoBas.Nombre}/T:{Talla}/C:{Cantidad}], Sesión: {Sesion}, Error: {Rechazar.MensajeProceso}", "Error", VersionApp);
                        }
                        else
                        {   //Registro Log
                            App.CnxManager.LogSistemaInsert(BaseDatos, $"Rechazar Todos los Productos [Similar]", $"Productos Rechazados [Similar]: [C:{ProductoBas.Code}/N:{ProductoBas.Nombre}/T:{Talla}/C:{Cantidad}], Sesión: {Sesion}", "Información", VersionApp);
                        }
                    }

                    //Validamos si no se reservó nada y no quedaron mensajes que desplegar
                    if (Res.Productos[0].CantidadReservada == 0 && Res.Productos[0].MensajesAlternativa.Count() == 0)
                    {   //Mensaje de Producto Agotado
                        // With nothing reserved and nothing to show, a sold-out notice is added so
                        // that MostrarMensaje still runs and closes the page.
                        Res.Productos[0].MensajesAlternativa.Insert(0, NuevoMensaje(false, Enumerados.TipoMensaje.Informativo, "La alternativa seleccionada se encuentra agotada actualmente."));
                    }

                    // If any message is a search notice, the server search is cancelled, but the
                    // message stays in the list and is still shown.
                    if (Res.Productos[0].MensajesAlternativa.Where(msj => msj.TipoDeMensaje == Enumerados.TipoMensaje.Busqueda).Count() > 0)
                    {
                        if (App.CnxPedido.PedidoCancelarBusqueda(BaseDatos, NoCliente, Sesion, ClaveSucursal, ClaveProducto, ClaveTalla, ProductoBas.Code, 0, VersionApp).EstatusProceso != EstatusProceso.Correcto)
                        {
                            //Registro Log
                            App.CnxManager.LogSistemaInsert(BaseDatos, $"Reservar Producto", $"Error al cancelar busqueda de producto [({ProductoBas.Code}/{Talla})-({ClaveProducto}/{IDProducto})], Sesión: {Sesion}", "Error", VersionApp);
                        }
                        else
                        {
                            //Registro Log
                            App.CnxManager.LogSistemaInsert(BaseDatos, $"Reservar Producto", $"Producto busqueda cancelado [C:{ProductoBas.Code}/N:{ProductoBas.Nombre}/T:{Talla}/C:{Cantidad}], Sesión: {Sesion}", "Información", VersionApp);
                        }
                    }

                    //Validamos si hay mensajes por desplegar
                    if (Res.Productos[0].MensajesAlternativa.Count() == 0)
                    {   //Agregamos el producto a la lista
                        // Reaching this branch means CantidadReservada is positive, since a zero
                        // reservation with no messages got the sold-out notice above.
                        App.CnxManager.LogSistemaInsert(BaseDatos, $"Reservar Producto", $"Producto Reservado: [C:{ProductoBas.Code}/N:{ProductoBas.Nombre}/T:{Talla}/C:{CantidadPedir}/E:En Camino], Sesión: {Sesion}", "Información", VersionApp);
                        // Adds only what the server actually reserved and closes the page.
                        AgregarProductoYCerrar(Res.Productos[0].CantidadReservada, (byte)PedidoEstatus.EnCamino, "En Camino", null, 0, 0, true);
                    }
                    else
                    {   //Desplegamos el mensaje
                        // Passes both the requested and the reserved quantity, because the message
                        // types use different ones.
                        MostrarMensaje(Res.Productos[0].MensajesAlternativa, CantidadPedir, Res.Productos[0].CantidadReservada, false);
                    }

                }
            }
            else
            {
                // Over the limit, no reservation is attempted; lines already added from local or
                // remote stock are still published.
                await DisplayAlert("Agregar Producto", "No se puede agregar la cantidad de producto seleccionada: El total del pedido supera el límite para pedidos asignado actualmente. Contacte a su mayorista para mayor información.", "Aceptar");
                TallaSeleccionada();
                await Navigation.PopAsync();
            }
        }

        /// <summary>
        /// Builds client-side messages that are inserted at the front of the server's list so they
        /// are shown first.
        /// </summary>
        private MensajeAlternativaDto NuevoMensaje(bool SolicitaRespuesta, Enumerados.TipoMensaje TipoMensaje, string Mensaje)
        {
            // Fills only the three fields the message flow reads.
            return new MensajeAlternativaDto()
            {
                SolicitaRespuesta = SolicitaRespuesta,
                TipoDeMensaje = TipoMensaje,
                Mensaje = Mensaje
            };
        }

        /// <summary>
        /// Has the same signature as SeleccionarTalla, so it can be attached to an event of that
        /// shape. It replaces ProductoSel with the received list, re-raises the event and closes
        /// this page. The cast throws if source is not a List&lt;PedidoProducto&gt;.
        /// </summary>
        public async void ProductoSeleccionado(object source, EventArgs e)
        {
            ProductoSel = (List<PedidoProducto>)source;
            TallaSeleccionada();
            await Navigation.PopAsync();
        }
    }
}
