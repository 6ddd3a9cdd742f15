/*
 * Checks the Android head at start-up and its platform services. A new Aplicacion must open on
 * Login with App's static handlers set and report version 2.5, build 25. Rewriting the seed to
 * VersionActual 2.6 shows the new-version label. The persistence, file and download services are
 * then run against real files. Parallel test runs are off for the assembly, so tests that set
 * static state such as Dispositivo.Carpeta, or that call Forms.Init, never overlap.
 */
using System;
using System.IO;
using System.Threading;
using PuntoVentaMovil.Droid;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PuntoVentaMovil.Tests
{
    /// <summary>
    /// El inicio en el dispositivo y las reglas de los servicios de plataforma de la cabeza Android.
    /// </summary>
    public class InicioTests
    {
        [Fact]
        public void Inicio_AbreLoginConLosManejadoresYLaVersionDelManifiesto()
        {
            using (var app = new Aplicacion())
            {
                Assert.IsType<MainActivity>(Dispositivo.Actividad);
                Assert.NotNull(App.CnxManager);
                Assert.NotNull(App.CnxPedido);
                Assert.NotNull(App.Persist);
                Assert.IsType<Login>(app.Pagina);
                Assert.Equal("2.5", DependencyService.Get<IAppVersionAndBuild>().GetVersionNumber());
                Assert.Equal("25", DependencyService.Get<IAppVersionAndBuild>().GetBuildNumber());
                // The device and the default seed both say 2.5, so the label stays hidden; the
                // next test only raises the seed to 2.6 to show it.
                Assert.False(app.Elemento<Label>("lblNuevaVersion").IsVisible);
            }
        }

        [Fact]
        public void Inicio_AvisaDeVersionNuevaDelServicio()
        {
            using (var app = new Aplicacion(s => s.Replace("\"VersionActual\": 2.5", "\"VersionActual\": 2.6")))
                Assert.True(app.Elemento<Label>("lblNuevaVersion").IsVisible);
        }

        [Fact]
        public void PersistenciaService_AgregaReemplazaYLee()
        {
            // Deleting the store file first gives each run an empty store, so the null and false
            // reads below hold whatever earlier runs saved.
            File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PerSysPVM.dat"));
            var p = new PersistenciaService();

            Assert.Null(p.ObtenerValor("Nada"));
            Assert.False(p.ExisteLlave("Nada"));
            p.GuardarValor("A", "1");
            p.GuardarValor("B", "2");
            p.GuardarValor("A", "3");
            p.GuardarValor("Vacio", "");
            p.GuardarValor("C", "4");

            Assert.Equal("3", p.ObtenerValor("A"));
            Assert.Equal("2", p.ObtenerValor("B"));
            // A saved empty string reads back as X, and C, written after it, is still found; the
            // same holds when the empty value is the last one written.
            Assert.Equal("X", p.ObtenerValor("Vacio"));
            Assert.True(p.ExisteLlave("C"));
            p.GuardarValor("Ultimo", "");
            Assert.Equal("X", p.ObtenerValor("Ultimo"));
        }

        [Fact]
        public void FileService_GuardaEnDcimYLeeLaFirmaCompleta()
        {
            Dispositivo.Carpeta = Path.Combine(Path.GetTempPath(), "dispositivo-" + Guid.NewGuid().ToString("N"));
            var datos = new byte[] { 1, 2, 3, 4, 5 };

            new FileService().SavePicture("foto.jpg", new MemoryStream(datos));

            Assert.Equal(datos, File.ReadAllBytes(Path.Combine(Dispositivo.Carpeta, "DCIM", "foto.jpg")));
            Assert.Equal(datos, new FileService().ObtenerBytesFirma(new MemoryStream(datos)));
        }

        [Fact]
        public void AndroidDownloader_GuardaEnDescargasOAvisaElError()
        {
            Dispositivo.Carpeta = Path.Combine(Path.GetTempPath(), "dispositivo-" + Guid.NewGuid().ToString("N"));
            var origen = Path.GetTempFileName();
            File.WriteAllText(origen, "catalogo");
            // Forms is initialised with an Android context before the lookup, which must then
            // resolve to AndroidDownloader.
            Forms.Init(new Android.Content.Context(), null);
            var descargador = DependencyService.Get<IDownloader>();
            Assert.IsType<AndroidDownloader>(descargador);

            Assert.True(Descargar(descargador, new Uri(origen).AbsoluteUri));
            Assert.Equal("catalogo", File.ReadAllText(Path.Combine(Dispositivo.Carpeta, "Download", "catalogos", Path.GetFileName(origen))));
            // Text that isn't a URI must report FileSaved false through the event rather than
            // throw.
            Assert.False(Descargar(descargador, "no es una direccion"));
        }

        /// <summary>
        /// Turns the event-driven download into a bool. The handler is attached before DownloadFile
        /// so an event raised during the call is caught, and the wait lasts up to 20 seconds. The
        /// handler is detached afterwards so later calls see only their own result. With no event
        /// in time, guardado stays null and reading Value throws InvalidOperationException, which
        /// fails the test.
        /// </summary>
        static bool Descargar(IDownloader descargador, string url)
        {
            bool? guardado = null;
            var listo = new ManualResetEventSlim();
            EventHandler<DownloadEventArgs> fin = (s, e) => { guardado = e.FileSaved; listo.Set(); };
            descargador.OnFileDownloaded += fin;
            descargador.DownloadFile(url, "catalogos");
            listo.Wait(TimeSpan.FromSeconds(20));
            descargador.OnFileDownloaded -= fin;
            return guardado.Value;
        }
    }
}
