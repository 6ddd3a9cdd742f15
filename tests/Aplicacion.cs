/*
 * Starts the substitute SOAP service as a child `dotnet` process on a free loopback port, seeded
 * with datos.json or with a copy a test has altered. It waits until the port accepts connections
 * and makes the service the default web proxy. It then resets the network state, the saved-data
 * file and the device folder, and opens the main activity. Tests drive the app with text commands
 * handed to Dispositivo and read back the page, the alert, the screen text and saved values.
 * Dispose answers pending alerts with "no" and stops the service.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xamarin.Forms;

namespace PuntoVentaMovil.Tests
{
    /// <summary>
    /// La aplicación en el dispositivo contra el servicio sustituto, como la inicia ./iniciar: un
    /// servicio nuevo en un puerto libre, el proxy apuntando a él y la aplicación sin datos guardados.
    /// </summary>
    public sealed class Aplicacion : IDisposable
    {
        /// <summary>
        /// Raiz is the repository folder, found by walking up from the folder of the test assembly.
        /// </summary>
        static readonly string Raiz = Buscar(Path.GetDirectoryName(Ruta(typeof(Aplicacion))));
        readonly Process servicio;

        public Aplicacion(Func<string, string> semilla = null)
        {
            var datos = Path.Combine(Raiz, "stubs", "PuntoVentaServicios", "datos.json");
            // semilla gets the seed JSON as text and returns the altered text; the result goes to
            // a temp file so the shared datos.json is left as it is.
            if (semilla != null)
            {
                var copia = Path.GetTempFileName();
                File.WriteAllText(copia, semilla(File.ReadAllText(datos)));
                datos = copia;
            }
            var puerto = PuertoLibre();
            // Takes the first PuntoVentaServicios.dll found anywhere under bin, so the service
            // must be built first; with no match, First throws InvalidOperationException.
            var dll = Directory.GetFiles(Path.Combine(Raiz, "stubs", "PuntoVentaServicios", "bin"), "PuntoVentaServicios.dll", SearchOption.AllDirectories).First();
            // Arguments follow the service's usage, port then seed path (args[0] and args[1] in
            // Programa); the quotes keep paths with spaces as one argument.
            servicio = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" " + puerto + " \"" + datos + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // Output is redirected and drained by a handler that drops each line, so the service's
            // console writes do not fill the pipe and stall it.
            servicio.OutputDataReceived += (s, e) => { };
            servicio.BeginOutputReadLine();
            // Must come before the proxy is set, so the app's first request finds the service
            // listening.
            Esperar(puerto);
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + puerto);
            Xamarin.Essentials.Connectivity.NetworkAccess = Xamarin.Essentials.NetworkAccess.Internet;
            // Removing the persisted file makes the app start as freshly installed; File.Delete
            // does nothing when the file is absent.
            File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PerSysPVM.dat"));
            // A new folder for each instance keeps files from earlier runs out of this one.
            Dispositivo.Carpeta = Path.Combine(Path.GetTempPath(), "dispositivo-" + Guid.NewGuid().ToString("N"));
            Dispositivo.Bitacora.Clear();
            Abrir();
        }

        /// <summary>
        /// Abre la aplicación como Android: su actividad principal.
        /// </summary>
        public void Abrir()
        {
            Dispositivo.Iniciar(Ruta(typeof(Droid.MainActivity)));
        }

        public void Ejecutar(params string[] lineas)
        {
            foreach (var l in lineas)
                Dispositivo.Ejecutar(l);
        }

        public void IniciarSesion(string cliente, string contrasena)
        {
            Ejecutar("escribir txtNoSucursal 101", "escribir txtUsuario " + cliente, "escribir txtContrasena " + contrasena, "presionar btnIniciarSesion");
        }

        public Page Pagina { get { return Dispositivo.PaginaActual; } }

        /// <summary>
        /// "Title: Message" of the pending alert, or null when there is none.
        /// </summary>
        public string Alerta { get { return Dispositivo.Alerta == null ? null : Dispositivo.Alerta.Title + ": " + Dispositivo.Alerta.Message; } }

        public string Pantalla { get { return Dispositivo.Pantalla(); } }

        public T Elemento<T>(string nombre) where T : Element
        {
            return Dispositivo.Buscar<T>(nombre);
        }

        public string Texto(string nombre)
        {
            return Elemento<InputView>(nombre).Text;
        }

        public string Guardado(string llave)
        {
            return App.Persist.ObtenerValor(llave);
        }

        public void Dispose()
        {
            // Una alerta sin contestar deja la prueba colgada al terminar.
            while (Dispositivo.Alerta != null)
                Ejecutar("no");
            // WaitForExit after Kill ensures the process has ended before the next test starts
            // another service.
            if (!servicio.HasExited)
                servicio.Kill();
            servicio.WaitForExit();
        }

        static string Ruta(Type tipo)
        {
            // CodeBase is a file URI; LocalPath turns it into a plain file path.
            return new Uri(tipo.Assembly.CodeBase).LocalPath;
        }

        static string Buscar(string carpeta)
        {
            // Recurses up one folder per call; if no folder holds the .slnx, the path runs out at
            // the root and Path.Combine throws on null.
            return File.Exists(Path.Combine(carpeta, "PuntoVentaMovil.slnx")) ? carpeta : Buscar(Path.GetDirectoryName(carpeta));
        }

        static int PuertoLibre()
        {
            // Port 0 lets the operating system pick a free port; the listener is stopped at once
            // so the service can bind that port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var puerto = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return puerto;
        }

        static void Esperar(int puerto)
        {
            // Up to 300 tries 100 ms apart, about 30 seconds in all, before giving up with
            // TimeoutException.
            for (var i = 0; i < 300; i++)
            {
                try
                {
                    // A connection that opens means the service is listening; it is closed right
                    // away.
                    using (new TcpClient("127.0.0.1", puerto))
                        return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new TimeoutException("El servicio no abrió el puerto " + puerto);
        }
    }
}
