/*
 * Shows a page that holds a web view. When the page appears, it warns if there is no internet
 * access. Any navigation outside a fixed address prefix is handed to the device instead of loading
 * in the view.
 */
using System;
using Xam.Plugin.WebView.Abstractions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PuntoVentaMovil
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Redes : ContentPage
    {
        public Redes()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                DisplayAlert("Conectividad", "El dispositivo no tiene acceso a internet en este momento, intente de nuevo mas tarde", "Aceptar");
            }
        }
        protected override bool OnBackButtonPressed()
        {
            return false;
        }
        /// <summary>
        /// Ordinal comparison makes the prefix match case-sensitive. Any other URI opens through
        /// Launcher, and setting Cancel keeps the web view on its current page.
        /// </summary>
        private void LocalContent_OnNavigationStarted(object sender, Xam.Plugin.WebView.Abstractions.Delegates.DecisionHandlerDelegate e)
        {
            if (!e.Uri.StartsWith("http://203.0.113", StringComparison.Ordinal))
            {
                Xamarin.Essentials.Launcher.OpenAsync(new Uri(e.Uri));
                e.Cancel = true;
            }
        }
    }




}
