/*
 * Loads a downloads help page in a web view, passing the stored country value as a query
 * parameter, warns when the page appears without internet access, and sends links ending in .pdf
 * to the system launcher.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PuntoVentaMovil
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Descargas : ContentPage
    {
        public Descargas()
        {
            InitializeComponent();

            localContent.Source = "http://203.0.113.10/PuntoVentaAdministracion/Ayuda/Descargas2.html?Pais=" + App.Persist.ObtenerValor("Pais");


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
            // Returning false leaves the back button to its default navigation.
            return false;
        }

        private void LocalContent_OnNavigationStarted(object sender, Xam.Plugin.WebView.Abstractions.Delegates.DecisionHandlerDelegate e)
        {
            if (e.Uri.EndsWith(".pdf"))
            {
                Xamarin.Essentials.Launcher.OpenAsync(new Uri(e.Uri));
                // Cancelling keeps the web view from also loading the PDF itself.
                e.Cancel = true;
            }
        }

  

    }
}
