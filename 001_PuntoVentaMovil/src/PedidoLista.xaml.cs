/*
 * Shows a client's orders and opens pages to create or view them. The constructor reads stored
 * settings (database, client id, app version and two order-mode flags), sets a default date range
 * and fills the status picker. Each time the page appears, it clears the folio and code filters
 * and loads orders only when internet access is available; otherwise it disables the buttons. The
 * search button reloads with the current filters. The two new-order buttons store a `TipoPedido`
 * value before opening `PedidoProductos`, and tapping an order opens `PedidoDetalle` bound to that
 * order.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace PuntoVentaMovil
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PedidoLista : ContentPage
    {

        string BaseDatos;
        int IDCliente;
        bool EsPedidoDirecto;
        bool EsSoloZalvazo;
        string VersionApp;


        public List<PedidoProducto> Pedidos { get; private set; }


        public PedidoLista()
        {
            InitializeComponent();

            BaseDatos = App.Persist.ObtenerValor("BaseDatos");
            // `int.Parse` and `bool.Parse` throw when a stored value is absent or malformed, so
            // these settings must be saved before this page is built.
            IDCliente = int.Parse(App.Persist.ObtenerValor("IDCliente"));
            VersionApp = App.Persist.ObtenerValor("Version");


            DateTime Hoy = DateTime.Today;


            // The default range runs from 30 days before today up to today.
            cldFechaIni.Date = Hoy.AddDays(-30);
            cldFechaFin.Date = Hoy;


            // This runs before `OnAppearing` loads data, because the query reads the picker's
            // selected value.
            CargarCombos();


            EsPedidoDirecto = bool.Parse(App.Persist.ObtenerValor("EsPedidoDirecto"));
            EsSoloZalvazo = bool.Parse(App.Persist.ObtenerValor("EsSoloZalvazo"));

            btnNuevo.IsVisible = !EsSoloZalvazo;
            // When only this order type is allowed, the other button is hidden and this one is
            // relabelled and spans both grid columns.
            btnNuevoZalvazo.Text = EsSoloZalvazo ? "Nuevo Pedido" : "Nuevo Zalvazo";

            btnNuevoZalvazo.SetValue(Grid.ColumnSpanProperty, EsSoloZalvazo ? 2 : 1);


        }


        void CargarCombos()
        {
            ddlEstatus.ItemsSource = new List<EstatusPedido>(new EstatusPedido[] 
            { new EstatusPedido(0, "Cualquiera"), 
                new EstatusPedido(1, "Registrado"), 
                new EstatusPedido(2, "En Búsqueda"), 
                new EstatusPedido(3, "En Camino"), 
                new EstatusPedido(4, "Recibido"), 
                new EstatusPedido(5, "Entregado"), 
                new EstatusPedido(6, "Cancelado")
            });


            // Index 0 is "Cualquiera", whose value 0 is sent as the status filter.
            ddlEstatus.SelectedIndex = 0;


        }

        protected override bool OnBackButtonPressed()
        {
            // Returning false leaves back navigation to the default handling.
            return false;

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            txtFolio.Text = "";
            txtCode.Text = "";

            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                DisplayAlert("Conectividad", "El dispositivo no tiene acceso a internet en este momento, intente de nuevo mas tarde", "Aceptar");

                btnBuscar.IsEnabled = btnNuevo.IsEnabled = btnNuevoZalvazo.IsEnabled = false;
            }
            else
            {
                btnBuscar.IsEnabled = btnNuevo.IsEnabled = btnNuevoZalvazo.IsEnabled = true;

                // Passing false suppresses the "no results" alert on automatic loads.
                CargarListadoPedidos(false);
            }


        }


        void BtnBuscar_Clicked(object sender, EventArgs e)
        {
            CargarListadoPedidos(true);

        }


        void CargarListadoPedidos(bool Consulta)
        {
            Pedidos = App.CnxManager.PedidoProductoSelect(BaseDatos, null, null, (byte)ddlEstatus.SelectedValue, txtFolio.Text, IDCliente, Funciones.ValidarFechaNull(cldFechaIni.Date), Funciones.ValidarFechaNull(cldFechaFin.Date, 1), null, null, txtCode.Text, VersionApp);


            colPedidos.ItemsSource = Pedidos;

            // The alert shows only for an explicit search that returns nothing.
            if (Pedidos.Count == 0 & Consulta)
            {
                DisplayAlert("Buscar", "No se encontraron pedidos que coincidan con los filtros seleccionados", "Aceptar");

            }


        }



        async void BtnNuevoZalvazo_Clicked(object sender, EventArgs e)
        {
            // This stores "1" even when the button reads "Nuevo Pedido", and it forwards the
            // direct-order flag.
            App.Persist.GuardarValor("TipoPedido", "1");

            await Navigation.PushAsync(new PedidoProductos(EsPedidoDirecto));

        }

        async void BtnNuevo_Clicked(object sender, EventArgs e)
        {
            // This stores "2" and never opens the product page in direct mode.
            App.Persist.GuardarValor("TipoPedido", "2");

            await Navigation.PushAsync(new PedidoProductos(false));

        }



        async void colPedidos_Tap(object sender, DevExpress.XamarinForms.CollectionView.CollectionViewGestureEventArgs e)
        {
            // If the tapped item is not a `PedidoProducto`, the detail page gets a null binding
            // context.
            var Pedido = e.Item as PedidoProducto;


            PedidoDetalle PedidoDetalle = new PedidoDetalle();

            PedidoDetalle.BindingContext = Pedido;

            await Navigation.PushAsync(PedidoDetalle);



        }
    }
}
