/*
 * Shows the signed-in customer's account page. Each time the page appears it checks for internet
 * access, then reads stored session values such as the version, customer ID, database and branch.
 * It queries the connection manager synchronously and fills the labels with the customer's data,
 * balances, bonus and discount details. The discount section appears only when the additional
 * configuration enables it.
 */
using DevExpress.XamarinForms.CollectionView;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PuntoVentaMovil
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MiCuenta : ContentPage
	{
		public MiCuenta ()
		{
			InitializeComponent ();
		}

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Without internet the alert is shown and loading is skipped, so the fields keep the
            // values set by an earlier appearance, or their defaults.
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                DisplayAlert("Conectividad", "El dispositivo no tiene acceso a internet en este momento, intente de nuevo mas tarde", "Aceptar");
                return;
            }

            CargarCliente();
        }

        private void CargarCliente()
        {
            string strVersion = App.Persist.ObtenerValor("Version");
            int intIDCliente = int.Parse(App.Persist.ObtenerValor("IDCliente"));
            string strBaseDatos = App.Persist.ObtenerValor("BaseDatos");
            var lstVersion = App.CnxManager.VersionActualAppMovil("Generica", strVersion);
            // The label appears only when the first returned version number is greater than the
            // stored version. For example, 1.5 against a stored 1.4 shows it, and an equal value
            // hides it.
            lblNuevaVersion.IsVisible = lstVersion[0].NumeroDecimal > decimal.Parse(strVersion);

            // The image address joins the branch number and the stored image name into a fixed
            // path.
            imgCliente.Source = ImageSource.FromUri(new Uri("http://203.0.113.10/PuntoVenta" 
                + App.Persist.ObtenerValor("NumeroSucursal") + "/Catalogos/ImagenCliente/"
                + App.Persist.ObtenerValor("ImagenCliente")));

            // Only the first returned record is used for every field below.
            var lst = App.CnxManager.ClienteSelect(strBaseDatos, intIDCliente, null, strVersion);
            var cliente = lst[0];

            txtNoCliente.Text = cliente.NoCliente;
            txtNombre.Text = cliente.Nombre;
            txtSucursal.Text = App.Persist.ObtenerValor("NumeroSucursal");
            txtUltimaCompra.Text = cliente.UltimaCompra!=null? ((DateTime)cliente.UltimaCompra).ToString("dd/MM/yyyy") : "NUNCA";

            txtDescuento.Text = cliente.DescuentoZalvazo.ToString("N1") + "%";
            txtSaldoFavor.Text = cliente.SaldoFavor.ToString("C");
            txtSaldoAnticipo.Text = cliente.SaldoApartado.ToString("C");
            // The advance balance stays hidden when it is zero or negative.
            txtSaldoAnticipo.IsVisible = cliente.SaldoApartado > 0;

            // A bonus of zero or less hides both bonus fields. A positive bonus with no expiry
            // date shows an empty expiry.
            if (cliente.Bono > 0)
            {
                txtBono.Text = cliente.Bono.ToString("C");
                txtVencimientoBono.Text = cliente.BonoVencimiento != null ? ((DateTime)cliente.BonoVencimiento).ToString("dd/MM/yyyy") : "";
            }
            else
            {
                txtBono.IsVisible = txtVencimientoBono.IsVisible = false;
            }

            // Any exception in the discount queries, including an empty result list, hides the
            // same four controls as the disabled case, so the rest of the page still shows.
            try
            {
                if (App.CnxManager.ConfiguracionAdicionalSelect(strBaseDatos, strVersion)[0].MostrarInformacionDescuentoTicket)
                {
                    var information = App.CnxManager.VentaNetaYDescuentoActualSelect(strBaseDatos, intIDCliente, 1, strVersion)[0];
                    txtDescuentoActual.Text = information.Descuento.ToString("N0") + " %";
                    txtComprasNetas.Text = information.VentaNeta.ToString("C");
                    // A negative remaining amount is shown as zero in currency format, so -250
                    // displays as zero.
                    txtComprasNecesarias.Text = information.ComprasProxDesc < 0 ? 0.ToString("C") : information.ComprasProxDesc.ToString("C");

                    // The discount tiers are listed in ascending order of their minimum.
                    colDescuentos.ItemsSource = App.CnxManager.DescuentoSelect(strBaseDatos, null, 1, null, null, null, "Minimo", "ASC", strVersion);
                }
                else
                {
                    lblDescuentos1.IsVisible = lblDescuentos2.IsVisible = colDescuentos.IsVisible = gridDescuentoActual.IsVisible = false;
                }
            }
            catch
            {
                lblDescuentos1.IsVisible = lblDescuentos2.IsVisible = colDescuentos.IsVisible = gridDescuentoActual.IsVisible = false;
            }
        }

        /// <summary>
        /// Returning false lets the default back navigation proceed.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return false;
        }
    }
}
