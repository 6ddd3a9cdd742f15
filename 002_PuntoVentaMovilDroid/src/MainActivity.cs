/*
 * This is the Android launcher activity that starts the Xamarin.Forms app. OnCreate first sets the
 * tab and toolbar layouts, then initializes Forms and Essentials. It then assigns the
 * platform-backed managers to App's static members before loading App, requests missing runtime
 * permissions, and finally stores itself in App.ParentWindow. Permission results are forwarded to
 * Essentials, the base class and Plugin.Permissions.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Plugin.Permissions;

using Permission = Android.Content.PM.Permission;

namespace PuntoVentaMovil.Droid
{
    /// <summary>
    /// Because the activity declares ScreenSize and Orientation changes itself, rotating the device
    /// does not recreate it, so OnCreate and the manager setup are not rerun.
    /// </summary>
    [Activity(Label = "Pedidos Zalvazo", Icon = "@drawable/Icon", Theme = "@style/MainTheme", MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class MainActivity : Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Both layout resources are assigned before base.OnCreate, because
            // FormsAppCompatActivity reads them while it creates its views.
            Xamarin.Forms.Platform.Android.FormsAppCompatActivity.TabLayoutResource = Resource.Layout.XamarinTabs;
            Xamarin.Forms.Platform.Android.FormsAppCompatActivity.ToolbarResource = Resource.Layout.XamarinToolbar;
            base.OnCreate(savedInstanceState);

            Xamarin.Forms.Forms.Init(this, savedInstanceState);
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            // The managers are assigned before LoadApplication(new App()), so they are already set
            // when App is constructed.
            App.CnxManager = new ManejadorConexion(new Conexion());
            App.CnxPedido = new ManejadorPedido(new Pedido());
            App.Persist = new ManejadorPersistencia(new PersistenciaService());
            LoadApplication(new App());


            // The boolean result is ignored here; the call only issues a request if a permission
            // is missing.
            CheckAppPermissions();

            App.ParentWindow = this;
        }

        /// <summary>
        /// Issues at most one permission request per call and returns false when it has just issued
        /// one, so later groups are only asked for on a later call. Below Android 6.0 (SDK M),
        /// permissions are granted at install time, so it returns true immediately.
        /// </summary>
        public bool CheckAppPermissions()
        {
            if (Build.VERSION.SdkInt < BuildVersionCodes.M)
            {
                return true;
            }
            else
            {
                // Because of the &&, storage is requested only when both read and write are
                // missing. For example, if read is granted and write is denied, no request is made
                // and the check moves on to the camera.
                if (ContextCompat.CheckSelfPermission(this, Manifest.Permission.WriteExternalStorage) != Permission.Granted
                    && ContextCompat.CheckSelfPermission(this, Manifest.Permission.ReadExternalStorage) != Permission.Granted)
                {
                    var permissions = new string[] { Manifest.Permission.ReadExternalStorage, Manifest.Permission.WriteExternalStorage };
                    // Request codes 1 to 4 tell the four groups apart, but
                    // OnRequestPermissionsResult does not branch on them.
                    ActivityCompat.RequestPermissions(this, permissions, 1);

                    return false;
                }

                if (ContextCompat.CheckSelfPermission(this, Manifest.Permission.Camera) != Permission.Granted)
                {
                    var permissions = new string[] { Manifest.Permission.Camera };
                    ActivityCompat.RequestPermissions(this, permissions, 2);

                    return false;
                }

                // Reached only after storage and camera are both granted, because each earlier
                // missing group returns first.
                if (ContextCompat.CheckSelfPermission(this, Manifest.Permission.Flashlight) != Permission.Granted)
                {
                    var permissions = new string[] { Manifest.Permission.Flashlight };
                    ActivityCompat.RequestPermissions(this, permissions, 3);

                    return false;
                }

                if (ContextCompat.CheckSelfPermission(this, Manifest.Permission.AccessNetworkState) != Permission.Granted)
                {
                    var permissions = new string[] { Manifest.Permission.AccessNetworkState };
                    ActivityCompat.RequestPermissions(this, permissions, 4);

                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// Forwards each result, unchanged, first to Xamarin.Essentials, then to the base activity,
        /// then to Plugin.Permissions, so each library sees the outcome of requests made through
        /// it.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
    }
}
