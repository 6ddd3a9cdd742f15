/*
 * Drives the new-order screens through Aplicacion's text commands and then checks order lines,
 * totals, alerts and saved lists. The commands press buttons, type, tap and pick list rows, swipe
 * lines away, answer the open alert with si or no, and go back. Agregar runs the whole add-product
 * flow, and Lineas reads a collection view as status and quantity pairs. The signed-in user
 * decides the lines seen: with 1002 they stay Registrado or Recibido, while 1001 gets En Camino
 * lines, which carry a provider FolioSPI after saving when btnNuevoZalvazo opened the order.
 */
using System;
using System.Linq;
using DevExpress.XamarinForms.CollectionView;
using DevExpress.XamarinForms.Editors;
using Xunit;

namespace PuntoVentaMovil.Tests
{
    /// <summary>
    /// Los pedidos nuevos, sin conexión y conectados al proveedor, por el dispositivo y contra el
    /// servicio sustituto.
    /// </summary>
    public class PedidoNuevoTests
    {
        /// <summary>
        /// Searches the text, taps the first result, picks size and quantity and presses add.
        /// Whatever alert this raises stays open, so callers read app.Alerta and answer it before
        /// going on.
        /// </summary>
        static void Agregar(Aplicacion app, string texto, string talla, int cantidad)
        {
            app.Ejecutar("presionar Agregar Producto", "escribir txtProducto " + texto, "presionar Buscar", "tocar colProductos 1",
                "elegir ddlTalla " + talla, "elegir ddlCantidad " + cantidad, "presionar btnAgregarProducto");
        }

        /// <summary>
        /// Renders each line as TEstatus and Cantidad in list order, so a quantity split over
        /// several statuses shows as several entries. colProductos holds the open order and
        /// colPedidos the saved ones; items are cast to PedidoProducto.
        /// </summary>
        static string[] Lineas(Aplicacion app, string lista = "colProductos")
        {
            return Dispositivo.Elementos(app.Elemento<DXCollectionView>(lista)).Cast<PedidoProducto>().Select(l => l.TEstatus + " " + l.Cantidad).ToArray();
        }

        [Fact]
        public void PedidoSinConexion_ApartaGuardaYSeLista()
        {
            using (var app = new Aplicacion())
            {
                app.IniciarSesion("1002", "xyz789");
                app.Ejecutar("menu Pedidos", "presionar btnNuevoZalvazo");
                // Seven units of size 26 come back as two lines, 5 Recibido and 2 Registrado, as
                // the saved list checks, while the total counts all 7.
                Agregar(app, "bota", "26", 7);
                Assert.IsType<PedidoProductos>(app.Pagina);
                Assert.Equal("7", app.Texto("txtCantTotal"));

                app.Ejecutar("presionar Guardar Pedido", "si");
                // The first si confirms saving; the alert then names the new ten-digit folio in
                // quotes, and the second si dismisses it and lands on PedidoLista.
                Assert.Contains("\"0000000001\"", app.Alerta);
                app.Ejecutar("si");

                Assert.IsType<PedidoLista>(app.Pagina);
                Assert.Equal(new[] { "Recibido 5", "Registrado 2" }, Lineas(app, "colPedidos"));
            }
        }

        [Fact]
        public void AgregarProducto_LiquidacionTallaRepetidaYSinTallas()
        {
            using (var app = new Aplicacion())
            {
                app.IniciarSesion("1002", "xyz789");
                app.Ejecutar("menu Pedidos", "presionar btnNuevoZalvazo");
                Agregar(app, "tenis", "26", 1);
                // tenis is a clearance product, so adding it first shows the no-returns warning;
                // the line is listed once si accepts it.
                Assert.Equal("Agregar Producto: El producto seleccionado está clasificado como de liquidación. No se permitirán devoluciones del producto.", app.Alerta);

                app.Ejecutar("si");
                Assert.Equal(new[] { "Recibido 1" }, Lineas(app));
                // The same product and size a second time is refused.
                Agregar(app, "tenis", "26", 1);
                Assert.Equal("Agregar Producto: No se puede agregar el producto ya que ya se encuentra agregado al pedido actualmente", app.Alerta);

                // invierno has no stock: tapping it raises the alert, the size list holds only the
                // placeholder text and the add button stays disabled.
                app.Ejecutar("si", "atras", "escribir txtProducto invierno", "presionar Buscar", "tocar colProductos 1");
                Assert.Contains("no contiene existencias", app.Alerta);
                Assert.Equal(new[] { "No hay tallas disponibles" }, app.Elemento<ComboBoxEdit>("ddlTalla").Textos);
                Assert.False(app.Elemento<SimpleButton>("btnAgregarProducto").IsEnabled);
            }
        }

        [Fact]
        public void AgregarProducto_SinFotoConservaDatosYPrecio()
        {
            // The seed loses the bota photo URL, yet the detail page still loads code BV-100
            // padded with two spaces, and two pairs still price at $1,440.00, that is 720 each.
            using (var app = new Aplicacion(d => d.Replace("\"FotoConURL\": \"http://203.0.113.10/PuntoVentaImagenes/Imagen.ashx?Imagen=bv100.jpg\"", "\"FotoConURL\": \"\"")))
            {
                app.IniciarSesion("1002", "xyz789");
                app.Ejecutar("menu Productos", "escribir txtProducto bota", "presionar Buscar", "tocar colProductos 1");
                Assert.Equal("BV-100  ", app.Texto("txtCode"));

                app.Ejecutar("menu Pedidos", "presionar btnNuevoZalvazo");
                Agregar(app, "bota", "26", 2);
                Assert.Equal("$1,440.00", app.Texto("txtImporteTotal"));
            }
        }

        [Fact]
        public void PedidoEnOtraInstancia_SinInventarioLocalApartaEnLaOtra()
        {
            // Without that seed entry, two units of size 24 for 1001 via btnNuevo split into one
            // Registrado line and one En Camino line.
            using (var app = new Aplicacion(d => d.Replace("\"101\": 2,", "")))
            {
                app.IniciarSesion("1001", "abc123");
                app.Ejecutar("menu Pedidos", "presionar btnNuevo");
                Agregar(app, "bota", "24", 2);
                Assert.Equal(new[] { "Registrado 1", "En Camino 1" }, Lineas(app));
            }
        }

        [Fact]
        public void QuitarLinea_LiberaElApartadoYLosTotalesSiguen()
        {
            using (var app = new Aplicacion())
            {
                app.IniciarSesion("1002", "xyz789");
                app.Ejecutar("menu Pedidos", "presionar btnNuevoZalvazo");
                Agregar(app, "bota", "24", 3);
                Assert.Equal(new[] { "Registrado 1", "Recibido 2" }, Lineas(app));

                app.Ejecutar("deslizar colProductos 2", "no");
                Assert.Equal("3", app.Texto("txtCantTotal"));
                app.Ejecutar("deslizar colProductos 2", "si");
                Assert.Equal(new[] { "Registrado 1" }, Lineas(app));
                Assert.Equal("1", app.Texto("txtCantTotal"));

                // Once the last line is gone, the same request of 2 is met entirely as Recibido,
                // which shows the removed line freed the 2 units it held; before, the first of 3
                // units had come out Registrado.
                app.Ejecutar("deslizar colProductos 1", "si");
                Agregar(app, "bota", "24", 2);
                Assert.Equal(new[] { "Recibido 2" }, Lineas(app));
            }
        }

        [Fact]
        public void Cancelar_SinLineasNoGuardaYLiberaLosApartadosLocalesYRemotos()
        {
            using (var app = new Aplicacion())
            {
                app.IniciarSesion("1001", "abc123");
                // Saving an order with no lines stops at an alert.
                app.Ejecutar("menu Pedidos", "presionar btnNuevo", "presionar Guardar Pedido");
                Assert.Equal("Guardar Pedido: Para guardar el pedido debe agregar al menos un producto al listado", app.Alerta);

                app.Ejecutar("si");
                Agregar(app, "bota", "24", 4);
                var lineas = new[] { "Registrado 1", "En Camino 1", "Recibido 2" };
                Assert.Equal(lineas, Lineas(app));
                // Cancelling with si returns to PedidoLista, and the identical request of 4 then
                // yields the same three lines, so both the local and the En Camino reservations
                // were released.
                app.Ejecutar("presionar btnCancelar", "si");
                Assert.IsType<PedidoLista>(app.Pagina);

                app.Ejecutar("presionar btnNuevo");
                Agregar(app, "bota", "24", 4);
                Assert.Equal(lineas, Lineas(app));
            }
        }

        [Fact]
        public void PedidoConectado_ReservaConElProveedorYGuardaConFolioSPI()
        {
            using (var app = new Aplicacion())
            {
                app.IniciarSesion("1001", "abc123");
                app.Ejecutar("menu Pedidos", "presionar btnNuevoZalvazo");
                // Through the provider, 4 units become two En Camino lines of 1 and a Recibido
                // line of 2.
                Agregar(app, "bota", "24", 4);
                Assert.Equal(new[] { "En Camino 1", "En Camino 1", "Recibido 2" }, Lineas(app));

                app.Ejecutar("presionar Guardar Pedido", "si");
                Assert.Contains("\"0000000001\"", app.Alerta);
                app.Ejecutar("si");
                // Saved lines read as status, FolioSPI and delivery date. The Recibido line has no
                // FolioSPI, so its date is skipped and it renders as Recibido followed by two
                // spaces. Both En Camino lines carry folio 5001 and a delivery one week from
                // today, in the current culture's short date.
                var guardadas = Dispositivo.Elementos(app.Elemento<DXCollectionView>("colPedidos")).Cast<PedidoProducto>().ToList();
                Assert.Equal(new[] { "Recibido  ", "En Camino 5001 " + DateTime.Today.AddDays(7).ToString("d"), "En Camino 5001 " + DateTime.Today.AddDays(7).ToString("d") },
                    guardadas.Select(l => l.TEstatus + " " + l.FolioSPI + " " + (l.FolioSPI == null ? "" : l.FechaEntrega.Value.ToString("d"))));
                Assert.Equal("4380.0", app.Guardado("ClienteTotalActual"));

                // A fresh order adding bota again at the default size and quantity triggers a
                // summary of existing folios by status; answering no stays on PedidoProductos with
                // an empty order.
                app.Ejecutar("presionar btnNuevoZalvazo", "presionar Agregar Producto", "escribir txtProducto bota", "presionar Buscar", "tocar colProductos 1", "presionar btnAgregarProducto");
                Assert.Contains("- 2 folios en estatus \"En Camino\"\n  - 1 folios en estatus \"Recibido\"", app.Alerta);
                app.Ejecutar("no");
                Assert.IsType<PedidoProductos>(app.Pagina);
                Assert.Empty(Lineas(app));
            }
        }

        [Fact]
        public void PedidoConectado_MensajesDelProveedorYAgotada()
        {
            using (var app = new Aplicacion())
            {
                app.IniciarSesion("1001", "abc123");
                app.Ejecutar("menu Pedidos", "presionar btnNuevoZalvazo");
                // Of eight units of size 24, 1 En Camino and 2 Recibido are set aside and the
                // other 5 are asked of the provider, which reserves only 3. Answering no drops
                // those, and the remaining 5 − 3 = 2 are reported without stock; after the second
                // no the first 3 units stay.
                Agregar(app, "bota", "24", 8);
                Assert.Equal("Guardar Pedido: Solo se reservaron 3 de 5 unidades del producto BV-100 talla 24. ¿Desea conservarlas?", app.Alerta);
                app.Ejecutar("no");
                Assert.StartsWith("Guardar Pedido: No hay existencia de 2 unidades", app.Alerta);
                app.Ejecutar("no");
                Assert.Equal(new[] { "En Camino 1", "Recibido 2" }, Lineas(app));

                app.Ejecutar("deslizar colProductos 1", "si", "deslizar colProductos 1", "si");
                Agregar(app, "bota", "24", 8);
                Assert.StartsWith("Guardar Pedido: Solo se reservaron 3 de 5", app.Alerta);
                // Accepting both alerts this time keeps the provider line, listed as En Camino 5
                // above the earlier two lines, 5 + 1 + 2 = 8 units in all.
                app.Ejecutar("si", "si");
                Assert.Equal(new[] { "En Camino 5", "En Camino 1", "Recibido 2" }, Lineas(app));

                Agregar(app, "tenis", "25", 1);
                // tenis in size 25 is reported sold out, and after the alert the order still has
                // its 3 lines.
                Assert.Equal("Guardar Pedido: La alternativa seleccionada se encuentra agotada actualmente.", app.Alerta);
                app.Ejecutar("si");
                Assert.Equal(3, Lineas(app).Length);
            }
        }

        [Fact]
        public void PedidoConectado_ErrorAlReservarConservaLoApartado()
        {
            using (var app = new Aplicacion())
            {
                app.IniciarSesion("1001", "abc123");
                app.Ejecutar("menu Pedidos", "presionar btnNuevoZalvazo", "presionar Agregar Producto", "escribir txtProducto bota", "presionar Buscar", "tocar colProductos 1",
                    "elegir ddlTalla 24", "elegir ddlCantidad 4");
                // El proveedor da por terminada la sesión (la primera del servicio sustituto).
                App.CnxPedido.PedidoCancelarPedido("PVCentro", "1001", 70001, "CEN", "2.5");
                // Pressing add after the session has ended fails to reserve. After the alert the
                // page stays on PedidoProductos, and the order keeps En Camino 1 and Recibido 2.
                app.Ejecutar("presionar btnAgregarProducto");
                Assert.Equal("Seleccionar Producto: No se ha podido realizar el reservado. Intente de nuevo mas tarde.", app.Alerta);

                app.Ejecutar("si");
                Assert.IsType<PedidoProductos>(app.Pagina);
                Assert.Equal(new[] { "En Camino 1", "Recibido 2" }, Lineas(app));
            }
        }

        [Fact]
        public void PedidoConectado_TallasDelProveedorLimiteYErrorDeSesion()
        {
            // With the seed's size 24 renamed to 24.5, user 1003 is offered only sizes 25 and 26.
            using (var app = new Aplicacion(d => d.Replace("\"DescripcionTalla\": \"24\"", "\"DescripcionTalla\": \"24.5\"")))
            {
                app.IniciarSesion("1003", "lim456");
                app.Ejecutar("menu Pedidos", "presionar btnNuevoZalvazo", "presionar Agregar Producto", "escribir txtProducto bota", "presionar Buscar", "tocar colProductos 1");
                Assert.Equal(new[] { "25", "26" }, app.Elemento<ComboBoxEdit>("ddlTalla").Textos);

                app.Ejecutar("elegir ddlTalla 25", "presionar btnAgregarProducto");
                // Adding size 25 at the default quantity takes the total past this client's limit,
                // so no line is added.
                Assert.StartsWith("Agregar Producto: No se puede agregar la cantidad de producto seleccionada: El total del pedido supera el límite", app.Alerta);
                app.Ejecutar("si");
                Assert.IsType<PedidoProductos>(app.Pagina);
                Assert.Empty(Lineas(app));

                app.Ejecutar("presionar btnCancelar", "si");
                // Overwriting the stored NoCliente with 9999 makes the next order start fail with
                // the service's unknown-client message, and after si the app is back on
                // PedidoLista.
                App.Persist.GuardarValor("NoCliente", "9999");
                app.Ejecutar("presionar btnNuevoZalvazo");
                Assert.Equal("Pedido Zalvazo: Error al inicializar pedido: El cliente 9999 no existe", app.Alerta);
                app.Ejecutar("si");
                Assert.IsType<PedidoLista>(app.Pagina);
            }
        }
    }
}
