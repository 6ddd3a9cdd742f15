using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

using DevExpress.XamarinForms.CollectionView;
using System.ComponentModel;

namespace PuntoVentaMovil
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductoCatalogo : ContentPage, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts as an empty list and is replaced by a new result list on each search, so it is
        /// rebound to the view rather than modified in place.
        /// </summary>
        public List<ProductoBase> Productos { get; private set; }
        private string BaseDatos;
        private string VersionApp;
        public ProductoCatalogo()
        {
            InitializeComponent();

            // Both values are read once when the page is built and passed to every product search.
            BaseDatos = App.Persist.ObtenerValor("BaseDatos");
            VersionApp = App.Persist.ObtenerValor("Version");
            Productos = new List<ProductoBase>();
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            txtProducto.Text = "";
            // Without internet the search button is disabled and the alert is shown again on every
            // appearance of the page.
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                DisplayAlert("Conectividad", "El dispositivo no tiene acceso a internet en este momento, intente de nuevo mas tarde", "Aceptar");
                btnBuscar.IsEnabled = false;
            }
            else
            {
                btnBuscar.IsEnabled = true;
                // Rebinding here shows the last search results again when returning from the
                // detail page.
                colProductos.ItemsSource = Productos;
            }
        }
        private async void colProductos_Tap(object sender, CollectionViewGestureEventArgs e)
        {
            var detalle = new ProductoDetalle(e.Item as ProductoBase);
            await Navigation.PushAsync(detalle);
        }

        private void BtnBuscar_Clicked(object sender, EventArgs e)
        {
            // Text that is blank or only whitespace starts no search.
            if (txtProducto.Text.Trim()!="")
            {
                CargarListadoProductos(true);
            }
        }

        private void CargarListadoProductos(bool Consulta)
        {
            
            // Only the typed text is used as a filter; the other search parameters are passed as
            // null.
            Productos = App.CnxManager.ProductoBaseBusquedaConDescuentoSelect(BaseDatos,null,null, txtProducto.Text, null, null, null,VersionApp);
            // The source is cleared before the new list is assigned.
            colProductos.ItemsSource = null;
            colProductos.ItemsSource = Productos;
            // The empty-result alert appears only when Consulta is true, as it is when the search
            // button is pressed.
            if (Productos.Count == 0 & Consulta)
            {
                DisplayAlert("Buscar", "No se encontraron productos que coincidan con el valor seleccionado", "Aceptar");
            }
        }
    }
}
