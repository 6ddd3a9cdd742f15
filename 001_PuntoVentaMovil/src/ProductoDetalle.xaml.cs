/*
 * Shows one base product's details and lets the user share a web link to it. The constructor reads
 * stored settings and keeps the product. Each time the page appears, it checks for internet access
 * before filling the view and loading the list returned by ProductoTallaSelect. The image button
 * builds a link from the branch number, product ID and client ID and passes it to the platform
 * share sheet.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PuntoVentaMovil
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductoDetalle : ContentPage
    {
        ProductoBase ProductoBas;
        /// <summary>
        /// These are read once in the constructor: the branch number and client ID go into the
        /// shared link, and the database name and version go into the product query.
        /// </summary>
        string BaseDatos, NoSucursal, VersionApp, IDCliente;
        public ProductoDetalle(ProductoBase ProductoBas)
        {
            InitializeComponent();

            BaseDatos = App.Persist.ObtenerValor("BaseDatos");
            VersionApp = App.Persist.ObtenerValor("Version");
            NoSucursal = App.Persist.ObtenerValor("NumeroSucursal");
            IDCliente = App.Persist.ObtenerValor("IDCliente");

            this.ProductoBas = ProductoBas;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Without internet, the page alerts, disables sharing and returns, so no fields are
            // filled.
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                DisplayAlert("Conectividad", "El dispositivo no tiene acceso a internet en este momento, intente de nuevo mas tarde", "Aceptar");
                btnCompartir.IsEnabled = false;
                return;
            }
            else
            {
                CargarProducto();
            }


        }

        void CargarProducto()
        {
            // If the product is null, the fields keep their XAML values and no query runs.
            if (ProductoBas != null)
            {
                imgProducto.Source = ProductoBas.FotoConURL;
                txtCode.Text = ProductoBas.Code + "  ";
                txtProducto.Text = ProductoBas.Nombre;
                txtColor.Text = ProductoBas.Color;
                txtMarca.Text = ProductoBas.MarcaProducto;
                // The "C" format uses the current culture's currency, e.g. 150.5 becomes $150.50
                // under en-US.
                txtPrecio.Text = ProductoBas.Precio.ToString("C");
                txtClasificacion.Text = ProductoBas.TClasificacion;

                // This returns a List directly, so the page waits for the call on every
                // appearance.
                List<Producto> PTalla = App.CnxManager.ProductoTallaSelect(BaseDatos, ProductoBas.IDProductoBase, null, VersionApp);

                chipTallas.ItemsSource = PTalla;
            }
        }

        private async void ImageButton_Clicked(object sender, EventArgs e)
        {
            // The values are concatenated into the link without URL encoding.
            await CompartirURL("http://203.0.113.10/PuntoVenta" + NoSucursal + "/VistaCliente/ProductoDetalle.aspx?IDProductoBase=" + ProductoBas.IDProductoBase.ToString() + "&IDCliente=" + IDCliente + "&NoTlb=1");
        }

        public async Task CompartirURL(string url)
        {
            await Xamarin.Essentials.Share.RequestAsync(new ShareTextRequest
            {
                Uri = url,
                Title = "Compartir Producto"
            });
        }
    }
}
