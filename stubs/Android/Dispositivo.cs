// The phone stand-in: it installs the Android head, starts its main activity as Android does, runs
// the app's pages on one UI thread, shows the current page as text and passes on the user's input
// (line commands, see Ejecutar). Used by the start command (Programa) and by the tests.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using DevExpress.XamarinForms.CollectionView;
using DevExpress.XamarinForms.Editors;
using Xam.Plugin.WebView.Abstractions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

public static class Dispositivo
{
    static readonly HiloUI hilo = new HiloUI();
    static readonly Queue<AlertArguments> alertas = new Queue<AlertArguments>();
    static Page paginaVisible;
    static string rutaEnsamblado;

    /// <summary>
    /// Carpeta del almacenamiento del dispositivo.
    /// </summary>
    public static string Carpeta { get; set; } = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "sdcard");

    /// <summary>
    /// Manifiesto de la aplicación instalada.
    /// </summary>
    public static XElement Manifiesto { get; private set; }

    public static Activity Actividad { get; private set; }

    public static Xamarin.Forms.Application Aplicacion { get; set; }

    /// <summary>
    /// Lo que el dispositivo muestra fuera de la aplicación: direcciones abiertas, lo compartido y
    /// los errores de la aplicación.
    /// </summary>
    public static List<string> Bitacora { get; } = new List<string>();

    /// <summary>
    /// Alerta que espera respuesta del usuario, si hay una.
    /// </summary>
    public static AlertArguments Alerta { get { return alertas.Count > 0 ? alertas.Peek() : null; } }

    static Dispositivo()
    {
        MessagingCenter.Subscribe<Page, AlertArguments>(hilo, Page.AlertSignalName, (p, a) => alertas.Enqueue(a));
        Launcher.AlAbrir = uri => Bitacora.Add("Abrir: " + uri);
        Share.AlCompartir = s => Bitacora.Add("Compartir: " + s.Title + ": " + (s.Uri ?? s.Text));
    }

    /// <summary>
    /// Instala la aplicación del ensamblado indicado y abre su actividad principal, como Android:
    /// crea la clase marcada MainLauncher y llama a OnCreate(null).
    /// </summary>
    public static void Iniciar(string ensamblado)
    {
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = new CultureInfo("es-MX");
        rutaEnsamblado = Path.GetFullPath(ensamblado);
        Manifiesto = XElement.Load(Path.Combine(Path.GetDirectoryName(rutaEnsamblado), "Properties", "AndroidManifest.xml"));
        var tipo = Assembly.LoadFrom(rutaEnsamblado).GetTypes()
            .First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
        alertas.Clear();
        paginaVisible = null;
        EnHilo(() =>
        {
            Actividad = (Activity)Activator.CreateInstance(tipo);
            Actividad.Iniciar(null);
        });
    }

    /// <summary>
    /// Encola trabajo en el hilo de la interfaz.
    /// </summary>
    public static void Publicar(Action accion)
    {
        hilo.Post(_ => accion(), null);
    }

    /// <summary>
    /// Ejecuta una acción en el hilo de la interfaz y espera a que la aplicación quede en reposo.
    /// </summary>
    static void EnHilo(Action accion)
    {
        var anterior = SynchronizationContext.Current;
        SynchronizationContext.SetSynchronizationContext(hilo);
        try
        {
            Proteger(accion);
            Esperar();
        }
        finally
        {
            SynchronizationContext.SetSynchronizationContext(anterior);
        }
    }

    static void Proteger(Action accion)
    {
        try
        {
            accion();
        }
        catch (Exception ex)
        {
            Bitacora.Add("Error: " + ex.GetBaseException().GetType().Name + ": " + ex.GetBaseException().Message);
        }
    }

    /// <summary>
    /// Atiende el hilo de la interfaz hasta que no queda trabajo o la aplicación espera la
    /// respuesta a una alerta; avisa a las páginas que aparecen y desaparecen.
    /// </summary>
    static void Esperar()
    {
        while (true)
        {
            Action trabajo;
            if (hilo.Tomar(out trabajo, alertas.Count > 0 || hilo.Pendientes == 0 ? 0 : 30000))
            {
                Proteger(trabajo);
                continue;
            }
            if (!CambiarPaginaVisible())
                return;
        }
    }

    /// <summary>
    /// La página que el usuario ve.
    /// </summary>
    public static Page PaginaActual
    {
        get { return Hoja(Aplicacion?.MainPage); }
    }

    static Page Hoja(Page pagina)
    {
        if (pagina is NavigationPage)
            return Hoja(((NavigationPage)pagina).CurrentPage);
        if (pagina is FlyoutPage)
            return Hoja(((FlyoutPage)pagina).Detail);
        return pagina;
    }

    static bool CambiarPaginaVisible()
    {
        foreach (var p in Paginas(Aplicacion?.MainPage))
        {
            if (p is NavigationPage && navegaciones.Add((NavigationPage)p))
            {
                // Como en el teléfono, cada cambio de la pila termina después, en el hilo de la interfaz.
                var controlador = (INavigationPageController)p;
                controlador.PushRequested += Animar;
                controlador.PopRequested += Animar;
                controlador.PopToRootRequested += Animar;
            }
            if (!p.IsPlatformEnabled)
                p.IsPlatformEnabled = true;
        }
        var actual = PaginaActual;
        if (actual == paginaVisible)
            return false;
        var anterior = paginaVisible;
        paginaVisible = actual;
        if (anterior != null)
            Proteger(anterior.SendDisappearing);
        if (actual != null)
            Proteger(actual.SendAppearing);
        return true;
    }

    static readonly HashSet<NavigationPage> navegaciones = new HashSet<NavigationPage>();

    static void Animar(object sender, NavigationRequestedEventArgs e)
    {
        var fin = new System.Threading.Tasks.TaskCompletionSource<bool>();
        Publicar(() => fin.SetResult(true));
        e.Task = fin.Task;
    }

    static IEnumerable<Page> Paginas(Page pagina)
    {
        if (pagina == null)
            yield break;
        yield return pagina;
        var hijas = pagina is NavigationPage ? ((NavigationPage)pagina).Navigation.NavigationStack
            : pagina is FlyoutPage ? new[] { ((FlyoutPage)pagina).Flyout, ((FlyoutPage)pagina).Detail }
            : (IEnumerable<Page>)new Page[0];
        foreach (var h in hijas.ToList())
            foreach (var p in Paginas(h))
                yield return p;
    }

    static FlyoutPage Menu
    {
        get { return Paginas(Aplicacion?.MainPage).OfType<FlyoutPage>().FirstOrDefault(); }
    }

    #region Órdenes del usuario

    /// <summary>
    /// Ejecuta una orden del usuario y espera a que la aplicación quede en reposo. Si hay una
    /// alerta, la línea la contesta: "si" o el texto de su botón de aceptar la acepta.
    /// Órdenes: escribir NOMBRE TEXTO | presionar NOMBRE | elegir NOMBRE OPCIÓN | fecha NOMBRE
    /// dd/MM/aaaa | tocar LISTA N | deslizar LISTA N [ACCIÓN] | seguir NOMBRE DIRECCIÓN | menu
    /// OPCIÓN | atras | red si/no | pantalla.
    /// </summary>
    public static void Ejecutar(string linea)
    {
        linea = (linea ?? "").Trim();
        if (alertas.Count > 0)
        {
            var a = alertas.Dequeue();
            var acepta = a.Accept != null && (linea.Equals("si", StringComparison.OrdinalIgnoreCase) || linea.Equals(a.Accept, StringComparison.OrdinalIgnoreCase));
            EnHilo(() => a.SetResult(acepta));
            return;
        }
        var partes = linea.Split(new[] { ' ' }, 2);
        var orden = partes[0].ToLowerInvariant();
        var resto = partes.Length > 1 ? partes[1].Trim() : "";
        switch (orden)
        {
            case "":
            case "pantalla":
                return;
            case "escribir":
                {
                    var nombre = Primero(ref resto);
                    var editor = Buscar<InputView>(nombre);
                    EnHilo(() => editor.Text = resto);
                    return;
                }
            case "presionar":
                {
                    var boton = Buscar<Button>(resto);
                    if (!boton.IsEnabled)
                        throw new InvalidOperationException("El botón está deshabilitado: " + resto);
                    EnHilo(() => ((IButtonController)boton).SendClicked());
                    return;
                }
            case "elegir":
                {
                    var combo = Buscar<ComboBoxEdit>(Primero(ref resto));
                    var indice = combo.Textos.ToList().IndexOf(resto);
                    if (indice < 0)
                        throw new ArgumentException("No existe la opción: " + resto);
                    EnHilo(() => combo.SelectedIndex = indice);
                    return;
                }
            case "fecha":
                {
                    var editor = Buscar<DateEdit>(Primero(ref resto));
                    var fecha = DateTime.ParseExact(resto, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    EnHilo(() => editor.Date = fecha);
                    return;
                }
            case "tocar":
                {
                    var lista = Buscar<DXCollectionView>(Primero(ref resto));
                    var elemento = Elementos(lista)[int.Parse(resto) - 1];
                    EnHilo(() => lista.Tocar(elemento));
                    return;
                }
            case "deslizar":
                {
                    var lista = Buscar<DXCollectionView>(Primero(ref resto));
                    var numero = Primero(ref resto);
                    var elemento = Elementos(lista)[int.Parse(numero) - 1];
                    var accion = Todos(Fila(lista, elemento)).OfType<SwipeContainer>().SelectMany(s => s.EndSwipeItems)
                        .First(s => resto == "" || s.Caption == resto);
                    EnHilo(() => accion.Invocar(elemento));
                    return;
                }
            case "seguir":
                {
                    var web = Buscar<FormsWebView>(Primero(ref resto));
                    EnHilo(() => web.Navegar(resto));
                    return;
                }
            case "menu":
                {
                    var menu = Menu;
                    var lista = Todos(menu.Flyout).OfType<ListView>().First();
                    var opcion = lista.ItemsSource.Cast<object>().First(o => Texto(o, "Title") == resto);
                    EnHilo(() => lista.SelectedItem = opcion);
                    return;
                }
            case "atras":
                EnHilo(() =>
                {
                    if (!Aplicacion.MainPage.SendBackButtonPressed())
                        Bitacora.Add("La aplicación pasa al fondo");
                });
                return;
            case "red":
                Connectivity.NetworkAccess = resto == "no" ? NetworkAccess.None : NetworkAccess.Internet;
                return;
            default:
                throw new ArgumentException("Orden desconocida: " + orden);
        }
    }

    static string Primero(ref string resto)
    {
        var partes = resto.Split(new[] { ' ' }, 2);
        resto = partes.Length > 1 ? partes[1] : "";
        return partes[0];
    }

    /// <summary>
    /// Busca un elemento de la página actual, o del menú, por su x:Name o por su texto.
    /// </summary>
    public static T Buscar<T>(string nombre) where T : Element
    {
        var paginas = new List<Page> { PaginaActual };
        if (Menu != null)
            paginas.Add(Menu.Flyout);
        foreach (var p in paginas)
        {
            var nombres = Nombres(p);
            var e = Todos(p).OfType<T>().FirstOrDefault(x => nombres.ContainsKey(x) && nombres[x] == nombre)
                ?? Todos(p).OfType<T>().FirstOrDefault(x => Visible(x) && TextoDe(x) == nombre);
            if (e != null)
                return e;
        }
        throw new ArgumentException("No se encuentra en la pantalla: " + nombre);
    }

    /// <summary>
    /// La fila de un elemento, dibujada con la plantilla de la lista.
    /// </summary>
    static View Fila(DXCollectionView lista, object elemento)
    {
        var fila = (View)lista.ItemTemplate.CreateContent();
        fila.BindingContext = elemento;
        return fila;
    }

    public static List<object> Elementos(DXCollectionView lista)
    {
        return lista.ItemsSource == null ? new List<object>() : lista.ItemsSource.Cast<object>().ToList();
    }

    #endregion

    #region Pantalla

    /// <summary>
    /// La página actual como texto: tipo y título, los elementos con nombre y los botones
    /// visibles, el menú y la alerta pendiente.
    /// </summary>
    public static string Pantalla()
    {
        var sb = new StringBuilder();
        var pagina = PaginaActual;
        if (pagina == null)
            return "(sin aplicación)";
        var titulo = NavigationPage.GetTitleView(pagina);
        sb.AppendLine("== " + pagina.GetType().Name + ": " + (pagina.Title ?? (titulo == null ? "" : string.Join(" ", Todos(titulo).OfType<Label>().Select(l => l.Text)))));
        Describir(pagina, sb);
        var menu = Menu;
        if (menu != null)
        {
            var lista = Todos(menu.Flyout).OfType<ListView>().First();
            sb.AppendLine("-- Menú: " + string.Join(" | ", lista.ItemsSource.Cast<object>().Select(o => Texto(o, "Title"))));
            Describir(menu.Flyout, sb);
        }
        if (alertas.Count > 0)
        {
            var a = alertas.Peek();
            sb.AppendLine("** " + a.Title + ": " + a.Message + " [" + string.Join("/", new[] { a.Accept, a.Cancel }.Where(b => b != null)) + "]");
        }
        return sb.ToString();
    }

    static void Describir(Page pagina, StringBuilder sb)
    {
        var nombres = Nombres(pagina);
        foreach (var e in Todos(pagina).Where(Visible))
        {
            string nombre;
            nombres.TryGetValue(e, out nombre);
            if (nombre == null && !(e is Button))
                continue;
            var texto = Describir(e);
            if (texto != null)
                sb.AppendLine("  " + (nombre ?? "") + "  " + texto);
        }
    }

    static string Describir(Element e)
    {
        if (e is ComboBoxEdit)
        {
            var c = (ComboBoxEdit)e;
            return c.LabelText + ": " + c.Text + "  {" + string.Join(" | ", c.Textos) + "}";
        }
        if (e is EditBase)
            return ((EditBase)e).LabelText + ": " + ((EditBase)e).Text + (((EditBase)e).IsEnabled ? "" : " (fijo)");
        if (e is Button)
            return "[" + ((Button)e).Text + "]" + (((Button)e).IsEnabled ? "" : " (deshabilitado)");
        if (e is Label)
            return ((Label)e).Text;
        if (e is ChoiceChipGroup)
        {
            var c = (ChoiceChipGroup)e;
            return "(" + string.Join(") (", (c.ItemsSource ?? new object[0]).Cast<object>().Select(o => Texto(o, c.DisplayMember))) + ")";
        }
        if (e is FormsWebView)
            return "web: " + ((FormsWebView)e).Source;
        if (e is Image)
            return "imagen: " + (((Image)e).Source as UriImageSource)?.Uri;
        if (e is DXCollectionView)
        {
            var lista = (DXCollectionView)e;
            var sb = new StringBuilder("lista (" + Elementos(lista).Count + ")");
            var n = 1;
            foreach (var elemento in Elementos(lista))
            {
                sb.Append("\n    " + n++ + ". " + string.Join(" ", Todos(Fila(lista, elemento)).OfType<Label>().Select(l => l.Text).Where(t => !string.IsNullOrWhiteSpace(t))));
            }
            return sb.ToString();
        }
        return null;
    }

    /// <summary>
    /// El x:Name de cada elemento de una página: los campos que la página guarda de su XAML.
    /// </summary>
    static Dictionary<Element, string> Nombres(Page pagina)
    {
        var nombres = new Dictionary<Element, string>();
        for (var t = pagina.GetType(); t != typeof(Page) && t != null; t = t.BaseType)
            foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
            {
                var e = f.GetValue(pagina) as Element;
                if (e != null && !nombres.ContainsKey(e))
                    nombres[e] = f.Name;
            }
        return nombres;
    }

    static IEnumerable<Element> Todos(Element e)
    {
        yield return e;
        foreach (var h in ((IElementController)e).LogicalChildren.ToList())
            foreach (var d in Todos(h))
                yield return d;
    }

    static bool Visible(Element e)
    {
        for (var v = e as VisualElement; v != null; v = v.Parent as VisualElement)
            if (!v.IsVisible)
                return false;
        return true;
    }

    static string TextoDe(Element e)
    {
        return (e as Button)?.Text ?? (e as Label)?.Text ?? (e as EditBase)?.LabelText;
    }

    static string Texto(object o, string miembro)
    {
        return string.IsNullOrEmpty(miembro) ? Convert.ToString(o) : Convert.ToString(o.GetType().GetProperty(miembro).GetValue(o));
    }

    #endregion

    /// <summary>
    /// Hilo de la interfaz: una cola de trabajo y la cuenta de los manejadores async en curso.
    /// </summary>
    class HiloUI : SynchronizationContext
    {
        readonly BlockingCollection<Action> cola = new BlockingCollection<Action>();
        int pendientes;

        public int Pendientes { get { return pendientes; } }

        public override void Post(SendOrPostCallback d, object state)
        {
            cola.Add(() => d(state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            d(state);
        }

        public override void OperationStarted()
        {
            Interlocked.Increment(ref pendientes);
        }

        public override void OperationCompleted()
        {
            Interlocked.Decrement(ref pendientes);
        }

        public bool Tomar(out Action trabajo, int milisegundos)
        {
            return cola.TryTake(out trabajo, milisegundos);
        }

        public override SynchronizationContext CreateCopy()
        {
            return this;
        }
    }
}
