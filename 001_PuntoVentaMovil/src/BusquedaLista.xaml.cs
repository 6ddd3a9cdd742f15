/*
 * Searches orders using a client ID, database name and version that it reads from persisted
 * settings, plus on-screen filters for status, folio, code and a date range. Each time the page
 * appears it clears the folio and code filters and, if internet access is available, reruns the
 * search without any alert. The search button runs the same query but alerts when nothing matches.
 * Tapping a result pushes a new detail page bound to that result.
 */
using DevExpress.XamarinForms.CollectionView;
using DevExpress.XamarinForms.Editors;
using System;
using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace PuntoVentaMovil
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BusquedaLista : ContentPage
    {
        string BaseDatos;
        int IDCliente;
        string VersionApp;

        public List<PedidoProducto> Pedidos { get; private set; }

        public BusquedaLista()
        {
            InitializeComponent();

            BaseDatos = App.Persist.ObtenerValor("BaseDatos");
            // int.Parse throws if the stored client ID is missing or not numeric, so the page
            // cannot be built without it.
            IDCliente = int.Parse(App.Persist.ObtenerValor("IDCliente"));
            VersionApp = App.Persist.ObtenerValor("Version");

            var Hoy = DateTime.Today;
            // The default range covers the last 30 days. For example, opened on day 31 of a month,
            // the range starts on day 1.
            cldFechaIni.Date = Hoy.AddDays(-30);
            cldFechaFin.Date = Hoy;

            CargarCombos();
        }

        private void CargarCombos()
        {
            List<EstatusPedido> ListaEstatus = new List<EstatusPedido>();
            ListaEstatus.Add(new EstatusPedido(0, "Cualquiera"));
            ListaEstatus.Add(new EstatusPedido(3, "En Camino"));
            ListaEstatus.Add(new EstatusPedido(6, "Cancelado"));
            ddlEstatus.ItemsSource = ListaEstatus;
            // Selecting index 0 means the first search, run from OnAppearing, uses status 0
            // ("Cualquiera").
            ddlEstatus.SelectedIndex = 0;
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning false keeps the platform's normal back navigation.
            return false;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Clearing these filters also happens when returning from a detail page, so that
            // reload ignores any earlier folio or code.
            txtFolio.Text = "";
            txtCode.Text = "";

            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                DisplayAlert("Conectividad", "El dispositivo no tiene acceso a internet en este momento, intente de nuevo mas tarde", "Aceptar");
            }
            else
                CargarListadoBusquedas(false);
        }

        private void BtnBuscar_Clicked(object sender, EventArgs e)
        {
            CargarListadoBusquedas(true);
        }

        private void CargarListadoBusquedas(bool Consulta)
        {
            // Consulta only decides whether an empty result raises an alert. The query and its
            // filters are identical for both callers.
            Pedidos = App.CnxManager.BusquedaPedidoSelect(BaseDatos, null, (byte)ddlEstatus.SelectedValue, txtFolio.Text, IDCliente, null, null, null, txtCode.Text,
                        Funciones.ValidarFechaNull(cldFechaIni.Date), Funciones.ValidarFechaNull(cldFechaFin.Date, 1), VersionApp);

            colPedidos.ItemsSource = Pedidos;

            if (Pedidos.Count == 0 & Consulta)
            {
                DisplayAlert("Buscar", "No se encontraron pedidos que coincidan con los filtros seleccionados", "Aceptar");
            }
        }

        private async void colPedidos_Tap(object sender, CollectionViewGestureEventArgs e)
        {
            PedidoProducto pedido = e.Item as PedidoProducto;
            // A fresh detail page is created per tap. If the item is not a PedidoProducto, its
            // binding context is null.
            PedidoDetalle detalle = new PedidoDetalle();
            detalle.BindingContext = pedido;

            await Navigation.PushAsync(detalle);
        }
    }
}
