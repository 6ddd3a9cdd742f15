/*
 * A product search page that queries products matching the typed text through App.CnxManager,
 * using the database, client, order type and app version read from App.Persist in the constructor,
 * and lists them in colProductos. Tapping a result pushes a ProductoSeleccionar page for it. When
 * that page raises SeleccionarTalla, the received list is stored in ProductoSel, forwarded through
 * SeleccionarProducto, and this page pops itself. Search is enabled only while the device reports
 * internet access.
 */
using DevExpress.XamarinForms.CollectionView;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using System.ComponentModel;
using System.Net;

namespace PuntoVentaMovil
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ProductoBuscar : ContentPage, INotifyPropertyChanged
    {
        public List<ProductoBase> Productos { get; private set; }

        public delegate void ProductoSeleccionadoEventHandler(object source, EventArgs args);

        private string BaseDatos;
        private int IDCliente;
        private bool EsConectado;
        private byte TipoPedido;
        private int[] IDSProducto;
        private string VersionApp;
        private long Sesion;
        private decimal TotalPedidoActual;
        private List<PedidoProducto> ProductoSel;

        public ProductoBuscar(int[] IDProductos, bool EsConectado, long Sesion, decimal TotalPedidoActual)
        {
            InitializeComponent();
            IDSProducto = IDProductos;
            this.EsConectado = EsConectado;
            this.TotalPedidoActual = TotalPedidoActual;
            this.Sesion = Sesion;
            BaseDatos = App.Persist.ObtenerValor("BaseDatos");
            VersionApp = App.Persist.ObtenerValor("Version");
            // int.Parse and byte.Parse throw if the stored value is missing or not numeric, so the
            // page cannot be built without these settings.
            IDCliente = int.Parse(App.Persist.ObtenerValor("IDCliente"));
            TipoPedido = byte.Parse(App.Persist.ObtenerValor("TipoPedido"));
            Productos = new List<ProductoBase>();
        }
        public event ProductoSeleccionadoEventHandler SeleccionarProducto;

        protected override void OnAppearing()
        {
            base.OnAppearing();

            txtProducto.Text = "";
            // This check runs on every appearance, so returning from a pushed page re-enables or
            // disables the button for the current connectivity.
            if(Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                DisplayAlert("Conectividad", "El dispositivo no tiene acceso a internet en este momento, intente de nuevo mas tarde", "Aceptar");
                btnBuscar.IsEnabled = false;
            }
            else
            {
                btnBuscar.IsEnabled = true;
                colProductos.ItemsSource = Productos;
            }
        }

        private void BtnBuscar_Clicked(object sender, EventArgs e)
        {
            // Blank or whitespace-only text does not trigger a search.
            if (txtProducto.Text.Trim() != "")
            {
                CargarListadoProductos(true);
            }
        }

        private void CargarListadoProductos(bool Consulta)
        {
            Productos = App.CnxManager.ProductoBaseBusquedaConDescuentoSelect(BaseDatos, null, null, txtProducto.Text, IDCliente, TipoPedido, true, VersionApp);
            // Clearing ItemsSource first makes the view re-read the new list, since a List<T>
            // raises no change notifications.
            colProductos.ItemsSource = null;
            colProductos.ItemsSource = Productos;
            if(Productos.Count == 0 & Consulta)
            {
                DisplayAlert("Buscar", "No se encontraron productos que coincidan con el valor seleccionado", "Aceptar");
            }
        }

        public void TallaSeleccionada(object source, EventArgs e) {
            // The sender of SeleccionarTalla must be a List<PedidoProducto>; any other non-null
            // type makes this cast throw InvalidCastException.
            ProductoSel = (List<PedidoProducto>)source;
            ProductoSeleccionado();
            // Subscribers run before the pop, so they receive the selection while this page is
            // still on the navigation stack.
            Navigation.PopAsync();
        }

        protected virtual void ProductoSeleccionado()
        {
            if (SeleccionarProducto != null)
            {
                SeleccionarProducto(ProductoSel, EventArgs.Empty);
            }
        }

        private async void colProductos_Tap(object sender, CollectionViewGestureEventArgs e)
        {
            ProductoBase prod = e.Item as ProductoBase;
            var productoSelec = new ProductoSeleccionar(IDSProducto, EsConectado, Sesion, TotalPedidoActual);
            productoSelec.BindingContext = prod;
            // A new handler is attached for each tap, which ties every pushed selection page back
            // to this search page.
            productoSelec.SeleccionarTalla += new ProductoSeleccionar.TallaSeleccionadaEventHandler(TallaSeleccionada);
            await Navigation.PushAsync(productoSelec);
        }
    }
}
