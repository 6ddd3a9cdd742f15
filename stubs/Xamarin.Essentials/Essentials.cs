// Stand-in for Xamarin.Essentials: the package served on NuGet throws for these APIs outside a
// phone. On the phone they are the device's; here the device stand-in (stubs/Android) sets the
// network state and shows what the app opens or shares.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    /// <summary>
    /// Estado de la red del dispositivo.
    /// </summary>
    public enum NetworkAccess
    {
        Unknown,
        None,
        Local,
        ConstrainedInternet,
        Internet
    }

    /// <summary>
    /// Conectividad del dispositivo; con red mientras el dispositivo no la apague.
    /// </summary>
    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess { get; set; } = NetworkAccess.Internet;
    }

    /// <summary>
    /// Abre una dirección con la aplicación del dispositivo que le corresponda.
    /// </summary>
    public static class Launcher
    {
        /// <summary>
        /// Lo que el dispositivo hace con cada dirección abierta.
        /// </summary>
        public static Action<Uri> AlAbrir { get; set; }

        public static Task OpenAsync(Uri uri)
        {
            AlAbrir?.Invoke(uri);
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// Texto o dirección que se comparte.
    /// </summary>
    public class ShareTextRequest
    {
        public string Text { get; set; }
        public string Title { get; set; }
        public string Uri { get; set; }
    }

    /// <summary>
    /// Entrega lo compartido al dispositivo.
    /// </summary>
    public static class Share
    {
        /// <summary>
        /// Lo que el dispositivo hace con cada solicitud.
        /// </summary>
        public static Action<ShareTextRequest> AlCompartir { get; set; }

        public static Task RequestAsync(ShareTextRequest request)
        {
            AlCompartir?.Invoke(request);
            return Task.CompletedTask;
        }
    }
}
