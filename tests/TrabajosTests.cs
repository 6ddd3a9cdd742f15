/*
 * Drives the remaining screens through Aplicacion's text commands: login and saved session, menu
 * and logout, account data, the catalog, downloads and social links in the web view, order history
 * and its searches, and offline alerts. Results are read from page types, control state, alert
 * text, values in the persistence store via app.Guardado, and Dispositivo.Bitacora. Bitacora lists
 * links opened outside the app as Abrir followed by the address. ConHistorial prefixes the seed
 * with three past order lines for client 2, and Lineas lists that history as folio and status.
 */
using System;
using System.Linq;
using DevExpress.XamarinForms.CollectionView;
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms;
using Xunit;

namespace PuntoVentaMovil.Tests
{
    /// <summary>
    /// Los trabajos de las pantallas, por el dispositivo y contra el servicio sustituto.
    /// </summary>
    public class TrabajosTests
    {
        [Fact]
        public void Login_CamposVaciosContrasenaMalaYSesionGuardada()
        {
            using (var app = new Aplicacion())
            {
                // Only the user is typed, so the empty password triggers the required-fields
                // alert.
                app.Ejecutar("escribir txtUsuario 1001", "presionar btnIniciarSesion");
                Assert.Contains("obligatorios", app.Alerta);
                app.Ejecutar("si");

                app.IniciarSesion("1001", "mal");
                // The service message arrives with the Error prefix twice.
                Assert.Equal("Error: Error: La contraseña es incorrecta", app.Alerta);
                app.Ejecutar("si");

                app.IniciarSesion("1001", "abc123");
                Assert.IsType<MiCuenta>(app.Pagina);
                // A good login stores the session: client 1, its database, the direct-order flag
                // as True and a limit of 20000.
                Assert.Equal("1", app.Guardado("IDCliente"));
                Assert.Equal("PVCentro", app.Guardado("BaseDatos"));
                Assert.Equal("True", app.Guardado("EsPedidoDirecto"));
                Assert.Equal("20000", app.Guardado("ClienteLimitePedido"));

                // Opening the app again with that stored session goes straight to MiCuenta instead
                // of Login.
                app.Abrir();
                Assert.IsType<MiCuenta>(app.Pagina);
            }
        }

        [Fact]
        public void Menu_AbreCadaPaginaYCierraSesion()
        {
            using (var app = new Aplicacion())
            {
                app.IniciarSesion("1002", "xyz789");
                Assert.Equal("Versión 2.5", app.Elemento<Label>("lblVersion").Text);
                app.Ejecutar("menu Pedidos");
                Assert.IsType<PedidoLista>(app.Pagina);
                app.Ejecutar("menu Búsquedas");
                Assert.IsType<BusquedaLista>(app.Pagina);
                app.Ejecutar("menu Productos");
                Assert.IsType<ProductoCatalogo>(app.Pagina);

                // Logout asks first: no leaves the current page, while si returns to Login and
                // resets the stored IDCliente to 0.
                app.Ejecutar("presionar Cerrar Sesión", "no");
                Assert.IsType<ProductoCatalogo>(app.Pagina);
                app.Ejecutar("presionar Cerrar Sesión", "si");
                Assert.IsType<Login>(app.Pagina);
                Assert.Equal("0", app.Guardado("IDCliente"));
            }
        }

        [Fact]
        public void MiCuenta_DatosDelClienteYDescuentos()
        {
            using (var app = new Aplicacion())
            {
                app.IniciarSesion("1002", "xyz789");
                // For user 1002 the account shows NUNCA as last purchase, hides advance balance
                // and bonus, lists three discount rows and shows $5,000.00 still needed.
                Assert.Equal("Jorge Ramírez", app.Texto("txtNombre"));
                Assert.Equal("NUNCA", app.Texto("txtUltimaCompra"));
                Assert.False(app.Elemento<InputView>("txtSaldoAnticipo").IsVisible);
                Assert.False(app.Elemento<InputView>("txtBono").IsVisible);
                Assert.Equal(3, Dispositivo.Elementos(app.Elemento<DXCollectionView>("colDescuentos")).Count);
                Assert.Equal("$5,000.00", app.Texto("txtComprasNecesarias"));
            }
        }

        [Fact]
        public void MiCuenta_SinInformacionDeDescuentoLaOculta()
        {
            // With MostrarInformacionDescuentoTicket false in the seed, the discount list and the
            // current-discount grid are both hidden while 1001's advance balance shows.
            using (var app = new Aplicacion(d => d.Replace("\"MostrarInformacionDescuentoTicket\": true", "\"MostrarInformacionDescuentoTicket\": false")))
            {
                app.IniciarSesion("1001", "abc123");
                Assert.False(app.Elemento<View>("colDescuentos").IsVisible || app.Elemento<View>("gridDescuentoActual").IsVisible);
                Assert.True(app.Elemento<View>("txtSaldoAnticipo").IsVisible);
            }
        }

        [Fact]
        public void Catalogo_BuscaMuestraTallasYComparte()
        {
            using (var app = new Aplicacion())
            {
                app.IniciarSesion("1002", "xyz789");
                // Searching for blank text raises no alert, while text with no match does.
                app.Ejecutar("menu Productos", "escribir txtProducto  ", "presionar Buscar");
                Assert.Null(app.Alerta);
                app.Ejecutar("escribir txtProducto zzz", "presionar Buscar");
                Assert.Contains("No se encontraron", app.Alerta);
                app.Ejecutar("si", "escribir txtProducto bota", "presionar Buscar", "tocar colProductos 1");
                Assert.Equal("BV-100  ", app.Texto("txtCode"));
                app.Ejecutar("presionar Compartir");
                // Sharing logs the detail page for product base 10 and client 2, the client id
                // behind user 1002.
                Assert.Contains("ProductoDetalle.aspx?IDProductoBase=10&IDCliente=2", Dispositivo.Bitacora.Last());
            }
        }

        [Fact]
        public void Descargas_AbreLosPdfFueraDeLaVista()
        {
            using (var app = new Aplicacion())
            {
                app.IniciarSesion("1002", "xyz789");
                // Reads the web view's current address from the rendered screen text: the first
                // line holding web:, trimmed.
                Func<string> direccion = () => app.Pantalla.Split('\n').First(l => l.Contains("web:")).Trim();
                // A PDF link is opened outside, adding one Bitacora entry while the view keeps its
                // first page ending in Pais=2; an HTML link then navigates inside with no new
                // entry.
                app.Ejecutar("menu Descargas", "seguir localContent http://203.0.113.10/catalogo.pdf");
                Assert.Equal(new[] { "Abrir: http://203.0.113.10/catalogo.pdf" }, Dispositivo.Bitacora);
                Assert.EndsWith("Pais=2", direccion());
                app.Ejecutar("seguir localContent http://203.0.113.10/catalogo.html");
                Assert.Single(Dispositivo.Bitacora);
                Assert.EndsWith("catalogo.html", direccion());
            }
        }

        /// <summary>
        /// La semilla con pedidos anteriores del cliente 1002: uno cancelado por el proveedor con su
        /// observación, uno en camino y uno de hace 40 días.
        /// </summary>
        static string ConHistorial(string datos)
        {
            // Builds one JSON line. Folio is the order number padded to ten digits, so 7 gives
            // 0000000007. TEstatus is looked up by estatus: 1 Registrado, 3 En Camino, 6
            // Cancelado. A null folioSpi becomes JSON null. Fecha is dias days before today in
            // sortable format, and FechaCambio one day later.
            Func<int, int, string, string, byte, string, string, int, string> linea = (id, pedido, code, talla, estatus, folioSpi, observacion, dias) =>
                "{\"IDPedidoProducto\":" + id + ",\"IDPedido\":" + pedido + ",\"Folio\":\"" + pedido.ToString("D10") + "\",\"IDCliente\":2,\"IDProducto\":" + id
                + ",\"Code\":\"" + code + "\",\"Talla\":\"" + talla + "\",\"Nombre\":\"Producto " + code + "\",\"Color\":\"Negro\",\"MarcaProducto\":\"Zalvazo\",\"Cantidad\":1,\"Precio\":500,\"Total\":500"
                + ",\"Estatus\":" + estatus + ",\"TEstatus\":\"" + new[] { "", "Registrado", "", "En Camino", "", "", "Cancelado" }[estatus] + "\",\"FolioSPI\":" + (folioSpi == null ? "null" : "\"" + folioSpi + "\"")
                + ",\"Observacion\":\"" + observacion + "\",\"FotoConUrl\":\"http://203.0.113.10/f.jpg\",\"Fecha\":\"" + DateTime.Today.AddDays(-dias).ToString("s") + "\",\"FechaCambio\":\"" + DateTime.Today.AddDays(1 - dias).ToString("s") + "\"}";
            // Opens an object with the Lineas array, then appends the seed after its first brace
            // so the seed's properties follow in the same object; orders 7, 8 and 6 are dated 3, 2
            // and 40 days back.
            return "{\"Lineas\":[" + linea(101, 7, "BV-100", "24", 6, "4990", "Sin existencia con el proveedor", 3) + "," + linea(202, 8, "TD-200", "26", 3, "4991", "", 2) + ","
                + linea(301, 6, "SP-300", "23", 1, null, "", 40) + "]," + datos.Substring(datos.IndexOf('{') + 1);
        }

        /// <summary>
        /// Lists the history as folio and status, in displayed order.
        /// </summary>
        static string[] Lineas(Aplicacion app)
        {
            return Dispositivo.Elementos(app.Elemento<DXCollectionView>("colPedidos")).Cast<PedidoProducto>().Select(l => l.Folio + " " + l.TEstatus).ToArray();
        }

        [Fact]
        public void Pedidos_UltimosTreintaDiasBusquedaYDetalle()
        {
            using (var app = new Aplicacion(ConHistorial))
            {
                app.IniciarSesion("1002", "xyz789");
                app.Ejecutar("menu Pedidos");
                // Only orders 8 and 7 show, newest first, while order 6, 40 days old, is left out.
                // For this user btnNuevo is hidden and btnNuevoZalvazo is titled Nuevo Pedido.
                Assert.Equal(new[] { "0000000008 En Camino", "0000000007 Cancelado" }, Lineas(app));
                Assert.False(app.Elemento<Button>("btnNuevo").IsVisible);
                Assert.Equal("Nuevo Pedido", app.Elemento<Button>("btnNuevoZalvazo").Text);

                app.Ejecutar("elegir ddlEstatus Cancelado", "presionar btnBuscar");
                Assert.Equal(new[] { "0000000007 Cancelado" }, Lineas(app));
                // Filters combine: code TD-200 leaves only order 8, and adding folio 7 on top of
                // it matches nothing.
                app.Ejecutar("elegir ddlEstatus Cualquiera", "escribir txtCode TD-200", "presionar btnBuscar");
                Assert.Equal(new[] { "0000000008 En Camino" }, Lineas(app));
                app.Ejecutar("escribir txtFolio 7", "presionar btnBuscar");
                Assert.Equal("Buscar: No se encontraron pedidos que coincidan con los filtros seleccionados", app.Alerta);

                // Clearing the code leaves folio 7, so the first row opens order 7. Its Cancelado
                // detail labels the change date Fecha Cancelado and shows the observation.
                app.Ejecutar("si", "escribir txtCode", "presionar btnBuscar", "tocar colPedidos 1");
                Assert.IsType<PedidoDetalle>(app.Pagina);
                Assert.Equal("Fecha Cancelado", app.Elemento<TextEdit>("txtFechaCambio").LabelText);
                Assert.True(app.Elemento<View>("txtObservacion").IsVisible);
                Assert.Equal("Sin existencia con el proveedor", app.Texto("txtObservacion"));

                // Losing and regaining the network around a detail visit still leaves Buscar and
                // the new-order button enabled on return.
                app.Ejecutar("red no", "atras", "si", "red si", "tocar colPedidos 1", "atras");
                Assert.True(app.Elemento<Button>("btnBuscar").IsEnabled && app.Elemento<Button>("btnNuevoZalvazo").IsEnabled);
            }
        }

        [Fact]
        public void Busquedas_PorEstatusYFechaDeCambioYDetalle()
        {
            using (var app = new Aplicacion(ConHistorial))
            {
                app.IniciarSesion("1002", "xyz789");
                app.Ejecutar("menu Búsquedas");
                Assert.Equal(new[] { "0000000008 En Camino", "0000000007 Cancelado" }, Lineas(app));

                app.Ejecutar("elegir ddlEstatus En Camino", "presionar btnBuscar");
                Assert.Equal(new[] { "0000000008 En Camino" }, Lineas(app));
                // A start date of today excludes order 8, whose FechaCambio is 1 − 2 = one day
                // ago, while five days back includes it. Its En Camino detail labels the date
                // Fecha Reservado and shows no observation.
                app.Ejecutar("fecha cldFechaIni " + DateTime.Today.ToString("dd/MM/yyyy"), "presionar btnBuscar");
                Assert.Contains("No se encontraron", app.Alerta);

                app.Ejecutar("si", "fecha cldFechaIni " + DateTime.Today.AddDays(-5).ToString("dd/MM/yyyy"), "presionar btnBuscar", "tocar colPedidos 1");
                Assert.Equal("Fecha Reservado", app.Elemento<TextEdit>("txtFechaCambio").LabelText);
                Assert.False(app.Elemento<View>("txtObservacion").IsVisible);
            }
        }

        [Fact]
        public void Redes_SoloElSitioPropioSeQuedaEnLaVista()
        {
            using (var app = new Aplicacion())
            {
                app.IniciarSesion("1002", "xyz789");
                // A link on the app's own host stays in the view with nothing logged, while
                // another host is opened outside.
                app.Ejecutar("menu Redes", "seguir localContent http://203.0.113.10/redes.html");
                Assert.Empty(Dispositivo.Bitacora);
                app.Ejecutar("seguir localContent https://redes.example/tienda");
                Assert.Equal(new[] { "Abrir: https://redes.example/tienda" }, Dispositivo.Bitacora);
            }
        }

        [Fact]
        public void SinConexion_CadaPaginaAvisaYDeshabilita()
        {
            using (var app = new Aplicacion())
            {
                app.IniciarSesion("1001", "abc123");
                // Offline, each page opened shows the connectivity alert and disables its buttons;
                // logging out offline fails with its own message and shows lblErrorConexion.
                app.Ejecutar("red no", "menu Pedidos");
                Assert.Equal("Conectividad: El dispositivo no tiene acceso a internet en este momento, intente de nuevo mas tarde", app.Alerta);
                Assert.False(app.Elemento<Button>("btnBuscar").IsEnabled || app.Elemento<Button>("btnNuevo").IsEnabled || app.Elemento<Button>("btnNuevoZalvazo").IsEnabled);
                app.Ejecutar("si", "menu Productos");
                Assert.StartsWith("Conectividad", app.Alerta);
                Assert.False(app.Elemento<Button>("btnBuscar").IsEnabled);

                app.Ejecutar("si", "presionar Cerrar Sesión", "si");
                Assert.Equal("Error: No hay conectividad en este momento. Intente de nuevo mas tarde", app.Alerta);
                Assert.True(app.Elemento<View>("lblErrorConexion").IsVisible);
            }
        }
    }
}
