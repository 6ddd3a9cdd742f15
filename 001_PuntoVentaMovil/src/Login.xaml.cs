/*
 * Signs a client in to a branch, either silently from values saved on the phone when the page
 * appears or from the typed branch number, user and password. Both paths first require internet
 * access, then call App.CnxManager.InicioSesion with the app version and treat an IDCliente above
 * zero as success. IniciarSesion writes the returned profile to App.Persist, logs the login and
 * switches the main window. OnAppearing later reads NoCliente, Contrasena and NumeroSucursal back
 * under the same key names, so those names must stay in step.
 */
using Xamarin.Forms;
using Xamarin.Essentials;
using System;

using System.Net;
using System.Net.Http;
using System.Collections.Generic;
using Xamarin.Forms.Xaml;

namespace PuntoVentaMovil
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Login : ContentPage
    {
        /// <summary>
        /// Installed version string from the platform service, sent with every login and log entry
        /// and also saved under "Version".
        /// </summary>
        string VersionApp;
        
        public Login()
        {
            InitializeComponent();
            // Set once here, before OnAppearing runs, so the version check and both login paths
            // use the same value.
            VersionApp = DependencyService.Get<IAppVersionAndBuild>().GetVersionNumber();
            NavigationPage.SetHasNavigationBar(this, false);
        }

        protected async override void OnAppearing() //Si ya existe información en el teléfono del usuario que inició sesión anteriormente se re-inicia sesión para poderle mostrar su información almacenada en el teléfono
        {
            base.OnAppearing();

            ((NavigationPage)App.Current.MainPage).BarBackgroundColor = Color.FromRgb(170, 0, 9);

			if (Connectivity.NetworkAccess == NetworkAccess.Internet)
			{
                // The label shows only when the first entry returned for "Generica" is numerically
                // higher than the installed version, e.g. 1.6 against 1.5 shows it, while 1.5
                // against 1.5 hides it.
                lblNuevaVersion.IsVisible = App.CnxManager.VersionActualAppMovil("Generica", VersionApp)[0].NumeroDecimal > decimal.Parse(VersionApp);
                lblErrorConexion.IsVisible = false;
                if (App.Persist.ExisteLlave("NoCliente"))
                {
                    // "X" in NoCliente or NumeroSucursal marks no usable saved session, so silent
                    // login runs only when both keys hold real values.
                    if (App.Persist.ObtenerValor("NoCliente") != "X" && App.Persist.ExisteLlave("NumeroSucursal") && App.Persist.ObtenerValor("NumeroSucursal") != "X")
                    {
                        var NoCliente = App.Persist.ObtenerValor("NoCliente");
                        var Contrasena = App.Persist.ObtenerValor("Contrasena");
                        var NoSucursal = App.Persist.ObtenerValor("NumeroSucursal");
			            var Usuario = App.CnxManager.InicioSesion(NoSucursal, NoCliente, Contrasena, VersionApp);
                        // A failed silent login shows no message and just leaves the page open for
                        // manual entry.
                        if (Usuario.IDCliente>0)
                        {

                            IniciarSesion(Usuario, Contrasena);
                        }
                    }

                    // The fields are cleared whenever a saved NoCliente key exists, whether or not
                    // the silent login ran or succeeded.
                    txtUsuario.Text = "";
                    txtContrasena.Text = "";
                }
			}
			else
			{
                lblErrorConexion.IsVisible = true;
                await DisplayAlert("Error", "No hay conectividad en este momento. Intente de nuevo mas tarde", "Aceptar");
            }
        }

        async void Button_Clicked(object sender, EventArgs e) //Se obtiene la información de acceso y posteriormente se determina si son correctas para iniciar sesión, de otro modo se muestra un mensaje de error
        {
            // Whitespace-only values are not empty strings and pass this check.
            if (string.IsNullOrEmpty(txtUsuario.Text) || string.IsNullOrEmpty(txtContrasena.Text) || string.IsNullOrEmpty(txtNoSucursal.Text))
            {
                await DisplayAlert("Error", "No. Sucursal, Usuario y contraseña son obligatorios", "Aceptar");
            }
			else
			{

                if (Connectivity.NetworkAccess == NetworkAccess.Internet)
                {
                    ClientePedido Usuario = App.CnxManager.InicioSesion(txtNoSucursal.Text, txtUsuario.Text, txtContrasena.Text, VersionApp);
                    if (Usuario.IDCliente > 0)
                    {
                        IniciarSesion(Usuario, txtContrasena.Text);
                    }
                    else //Si la información proporcionada en el proceso anterior no es correcto se muestra un mensaje, si es correcto se guarda en el teléfono toda la información obtenida de la instancia de la sucursal para posteriormente mostrar la información adecuada al cliente
                    {
                        // Mensaje carries the server's reason for the rejected login.
                        await DisplayAlert("Error", "Error: " + Usuario.Mensaje, "Aceptar");
                    }
                }
			    else
			    {
                    await DisplayAlert("Error", "No hay conectividad en este momento. Intente de nuevo mas tarde", "Aceptar");
                }
            }
        }

        void IniciarSesion(ClientePedido Usr, string Contrasena)
        {

            App.Persist.GuardarValor("IDCliente", Usr.IDCliente.ToString());
            App.Persist.GuardarValor("NoCliente", Usr.NoCliente);
            // Saves the ContrasenaPedidos value returned by the server, not the typed password,
            // and OnAppearing sends this value on the next silent login.
            App.Persist.GuardarValor("Contrasena", Usr.ContrasenaPedidos);
            App.Persist.GuardarValor("Nombre", Usr.Nombre);
            // A blank or whitespace-only email is stored as "X".
            App.Persist.GuardarValor("ClienteEmail", (Usr.Email.Trim() == "" ? "X" : Usr.Email));
            App.Persist.GuardarValor("ImagenCliente", Usr.ImagenCliente);
            App.Persist.GuardarValor("BaseDatos", Usr.Instancia);
            App.Persist.GuardarValor("NumeroSucursal", Usr.NumeroSucursal);
            App.Persist.GuardarValor("IDSucursal", Usr.IDSucursal.ToString());
            App.Persist.GuardarValor("NumeroCliente", Usr.NumeroCliente);
            App.Persist.GuardarValor("SucursalClave", Usr.ClaveSucursal);
            App.Persist.GuardarValor("SucursalNombre", Usr.NombreSucursal);
            App.Persist.GuardarValor("EsSoloZalvazo", Usr.EsSoloZalvazo.ToString());
            App.Persist.GuardarValor("EsPedidoDirecto", Usr.PedidosClienteAutomatico.ToString());
            App.Persist.GuardarValor("PermiteDevolucionSMP", Usr.PermiteDevolucionSMP.ToString());
            App.Persist.GuardarValor("ClienteLimitePedido", Usr.LimitePedido.ToString());
            App.Persist.GuardarValor("ClienteTotalActual", Usr.TotalActualCliente.ToString());
            App.Persist.GuardarValor("Version", VersionApp);
            App.Persist.GuardarValor("IDAfiliacion", Usr.IDAfiliacion.ToString());
            App.Persist.GuardarValor("Pais", Usr.Pais.ToString());
            App.Persist.GuardarValor("UsarPedidoRemoto", Usr.UsarPedidoEnOtraInstancia.ToString());
            App.Persist.GuardarValor("InstanciaRemoto", Usr.InstanciaPedido);
            // A missing IDInstancia is stored as "0".
            App.Persist.GuardarValor("IDInstanciaRemota", Usr.IDInstancia.GetValueOrDefault().ToString());
            App.CnxManager.LogSistemaInsert(Usr.NombreSucursal, "Iniciar Sesión", "Cliente " + Usr.NoCliente + " inició sesión en la aplicación movil", "Información", VersionApp);
            // The window switch comes last, so the next page finds all session values already
            // saved.
            App.CambiarVentanaPrincipal(VentanaPrincipal.Principal);
        }
    }
}
