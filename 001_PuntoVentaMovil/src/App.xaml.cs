/*
 * Starts the app on a login screen and lets any code switch the root page between login and the
 * master page through one static method. Three static properties give every page shared access to
 * the same manager objects.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PuntoVentaMovil.Enumerados;
using DevExpress.XamarinForms.CollectionView;

namespace PuntoVentaMovil
{
    public partial class App : Application
    {
        /// <summary>
        /// Static and null until assigned; nothing in this class sets them.
        /// </summary>
        public static ManejadorConexion CnxManager { get; set; }
        public static ManejadorPedido CnxPedido { get; set; }
        public static ManejadorPersistencia Persist { get; set; }

        public App()
        {
            Initializer.Init();
            InitializeComponent();

            MainPage = new NavigationPage(new Login());
        }

        /// <summary>
        /// Cambia la parte de la aplicación que se muestra al usuario
        /// </summary>
        /// <param name="Tipo">Indica que parte se quiere mostrar en la ventana principal</param>
        public static void CambiarVentanaPrincipal(VentanaPrincipal Tipo)
        {
            switch (Tipo)
            {
                case VentanaPrincipal.Login:
                    Xamarin.Forms.Application.Current.MainPage = new NavigationPage(new Login());
                    break;
                // Any value other than Login opens MasterPage; each call builds a new page and
                // navigation stack.
                default:
                    Xamarin.Forms.Application.Current.MainPage = new NavigationPage(new MasterPage());
                    break;
            }
        }

        protected override void OnStart()
        {
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }

        public static object ParentWindow { get; set; }
    }
}
