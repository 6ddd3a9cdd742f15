// Stand-in for Xamarin.Forms.Platform.Android and Xamarin.Essentials.Platform: what the Android
// head calls to start Xamarin.Forms and load its application on the device (Dispositivo).
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        /// <summary>
        /// Prepara Xamarin.Forms en el dispositivo: servicios de plataforma, datos de pantalla,
        /// recursos del sistema y las dependencias que declaran los ensamblados cargados.
        /// </summary>
        public static void Init(Context activity, Bundle bundle)
        {
            // Sets only platform services, screen data, the phone idiom and the system resources
            // provider; no renderers are registered as on Android.
            Device.PlatformServices = new ServiciosPlataforma();
            Device.Info = new InformacionDispositivo();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, RecursosSistema>();
        }

        class ServiciosPlataforma : IPlatformServices
        {
            /// <summary>
            /// Always false, so nothing is marshalled, where Android checks whether the caller is
            /// on the main thread.
            /// </summary>
            public bool IsInvokeRequired { get { return false; } }
            public OSAppTheme RequestedTheme { get { return OSAppTheme.Light; } }
            public string RuntimePlatform { get { return Device.Android; } }

            public void BeginInvokeOnMainThread(Action action)
            {
                Dispositivo.Publicar(action);
            }

            public Ticker CreateTicker()
            {
                return new Reloj();
            }

            public Assembly[] GetAssemblies()
            {
                return AppDomain.CurrentDomain.GetAssemblies();
            }

            public string GetHash(string input)
            {
                using (var md5 = MD5.Create())
                    return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(input))).Replace("-", "");
            }

            public string GetMD5Hash(string input)
            {
                return GetHash(input);
            }

            /// <summary>
            /// Every colour name gives Color.Default, every named size 14 and every native size 0
            /// by 0, as nothing is drawn.
            /// </summary>
            public Color GetNamedColor(string name)
            {
                return Color.Default;
            }

            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
            {
                return 14;
            }

            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
            {
                return new SizeRequest(new Size(0, 0));
            }

            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
            {
                // El dispositivo no dibuja: no descarga imágenes.
                return Task.FromResult<Stream>(new MemoryStream());
            }

            public IIsolatedStorageFile GetUserStoreForApplication()
            {
                return new AlmacenAplicacion();
            }

            public void OpenUriAction(Uri uri)
            {
                Xamarin.Essentials.Launcher.OpenAsync(uri);
            }

            public void QuitApplication()
            {
            }

            public void StartTimer(TimeSpan interval, Func<bool> callback)
            {
                Timer timer = null;
                timer = new Timer(_ => Dispositivo.Publicar(() =>
                {
                    if (!callback())
                        timer.Dispose();
                }), null, interval, interval);
            }
        }

        /// <summary>
        /// Almacenamiento privado de la aplicación, bajo la carpeta del dispositivo.
        /// </summary>
        class AlmacenAplicacion : IIsolatedStorageFile
        {
            static string Ruta(string path)
            {
                return Path.Combine(Dispositivo.Carpeta, "app", path);
            }

            public Task CreateDirectoryAsync(string path)
            {
                Directory.CreateDirectory(Ruta(path));
                return Task.CompletedTask;
            }

            public Task<bool> GetDirectoryExistsAsync(string path)
            {
                return Task.FromResult(Directory.Exists(Ruta(path)));
            }

            public Task<bool> GetFileExistsAsync(string path)
            {
                return Task.FromResult(File.Exists(Ruta(path)));
            }

            public Task<DateTimeOffset> GetLastWriteTimeAsync(string path)
            {
                return Task.FromResult(new DateTimeOffset(File.GetLastWriteTime(Ruta(path))));
            }

            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access)
            {
                return OpenFileAsync(path, mode, access, FileShare.Read);
            }

            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
            {
                return Task.FromResult<Stream>(new FileStream(Ruta(path), mode, access, share));
            }
        }

        class Reloj : Ticker
        {
            /// <summary>
            /// Both are empty, so this ticker never fires and animations driven by it never
            /// advance, unlike Android's.
            /// </summary>
            protected override void DisableTimer()
            {
            }

            protected override void EnableTimer()
            {
            }
        }

        class InformacionDispositivo : DeviceInfo
        {
            /// <summary>
            /// A fixed 1080 by 1920 pixel screen at scale 3, which gives 360 by 640 scaled units,
            /// instead of the real display's values.
            /// </summary>
            public override Size PixelScreenSize { get { return new Size(1080, 1920); } }
            public override Size ScaledScreenSize { get { return new Size(360, 640); } }
            public override double ScalingFactor { get { return 3; } }
        }

        public class RecursosSistema : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources()
            {
                // An empty dictionary, so none of the system styles that Android supplies are
                // available.
                return new ResourceDictionary();
            }
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    /// <summary>
    /// Actividad que aloja la aplicación de Xamarin.Forms.
    /// </summary>
    public class FormsAppCompatActivity : Activity
    {
        public static int TabLayoutResource { get; set; }
        public static int ToolbarResource { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Only records this activity as Application.Context; nothing is laid out or rendered.
            global::Android.App.Application.Context = this;
        }

        protected void LoadApplication(Xamarin.Forms.Application application)
        {
            Dispositivo.Aplicacion = application;
        }
    }
}

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static void Init(Activity activity, Bundle bundle)
        {
        }

        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }
    }
}
