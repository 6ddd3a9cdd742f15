/*
 * Shows the app version in the menu, colors the navigation bar when the page appears, and handles
 * logging out: after the user confirms, every stored session value is overwritten with a default
 * and the app switches to the login window.
 */
#pragma warning disable XLS0412 // Type is not marked with XamlCompilation(XamlCompilationOptions.Compile)
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PuntoVentaMovil
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MenuMasterPage : ContentPage
	{
		public MenuMasterPage()
		{
			InitializeComponent();

            // The version is read once, when the page is built, so later changes to the stored
            // value do not update this label.
            lblVersion.Text = "Versión " + App.Persist.ObtenerValor("Version");
		}

		protected override void OnAppearing()
        {
			 base.OnAppearing();
			((NavigationPage)Application.Current.MainPage).BarBackgroundColor = Color.FromRgb(170, 0, 9);
		}

		private async void Button_Clicked(object sender, EventArgs e)
		{
			var result = await DisplayAlert("Cerrar Sesión", "¿Confirma que desea cerrar sesión en este dispositivo?", "Aceptar", "Cancelar");			
			// DisplayAlert returns true only when "Aceptar" is tapped, so cancelling leaves the
			// session as it was.
			if(result){
				// Keys are overwritten rather than removed: ids become "0", text values "X", and
				// flags their default values.
				App.Persist.GuardarValor("IDCliente", "0");
                App.Persist.GuardarValor("NoCliente", "X");
                App.Persist.GuardarValor("Contrasena", "X");
                App.Persist.GuardarValor("Nombre", "X");
                App.Persist.GuardarValor("ClienteEmail", "X");
                App.Persist.GuardarValor("ImagenCliente", "X");
                App.Persist.GuardarValor("BaseDatos", "X");
                App.Persist.GuardarValor("NumeroSucursal", "X");
                App.Persist.GuardarValor("IDSucursal", "0");
				App.Persist.GuardarValor("NumeroCliente", "X");
				App.Persist.GuardarValor("SucursalClave", "X");
				App.Persist.GuardarValor("SucursalNombre", "X");
				App.Persist.GuardarValor("EsSoloZalvazo", "true");
                App.Persist.GuardarValor("EsPedidoDirecto", "true");
                App.Persist.GuardarValor("PermiteDevolucionSMP", "false");
                App.Persist.GuardarValor("ClienteLimitePedido", "0");
                App.Persist.GuardarValor("ClienteTotalActual", "0");
                App.Persist.GuardarValor("UsarPedidoRemoto", false.ToString());
                App.Persist.GuardarValor("InstanciaRemoto", "X");                
                App.Persist.GuardarValor("Version", "0.0");
                App.Persist.GuardarValor("IDAfiliacion", "0");
                // This runs last, so the login window starts with the session already reset.
                App.CambiarVentanaPrincipal(VentanaPrincipal.Login);                            
			}
		}

		protected override bool OnBackButtonPressed()
		{
			// Returning false leaves back-button handling to the default behaviour.
			return false;
		}

	}
}
