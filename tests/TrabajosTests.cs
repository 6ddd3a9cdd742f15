using System.Linq;
using DevExpress.XamarinForms.CollectionView;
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
                app.Ejecutar("escribir txtUsuario 1001", "presionar btnIniciarSesion");
                Assert.Contains("obligatorios", app.Alerta);
                app.Ejecutar("si");

                app.IniciarSesion("1001", "mal");
                Assert.Equal("Error: Error: La contraseña es incorrecta", app.Alerta);
                app.Ejecutar("si");

                app.IniciarSesion("1001", "abc123");
                Assert.IsType<MiCuenta>(app.Pagina);
                Assert.Equal("1", app.Guardado("IDCliente"));
                Assert.Equal("PVCentro", app.Guardado("BaseDatos"));
                Assert.Equal("True", app.Guardado("EsPedidoDirecto"));
                Assert.Equal("20000", app.Guardado("ClienteLimitePedido"));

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
                Assert.Equal("Jorge Ramírez", app.Texto("txtNombre"));
                Assert.Equal("NUNCA", app.Texto("txtUltimaCompra"));
                Assert.False(app.Elemento<InputView>("txtSaldoAnticipo").IsVisible);
                Assert.False(app.Elemento<InputView>("txtBono").IsVisible);
                Assert.Equal(3, Dispositivo.Elementos(app.Elemento<DXCollectionView>("colDescuentos")).Count);
                Assert.Equal("$5,000.00", app.Texto("txtComprasNecesarias"));
            }
        }

        [Fact]
        public void PedidoSinConexion_ApartaGuardaYSeLista()
        {
            using (var app = new Aplicacion())
            {
                app.IniciarSesion("1002", "xyz789");
                app.Ejecutar("menu Pedidos", "presionar btnNuevoZalvazo", "presionar Agregar Producto", "escribir txtProducto bota", "presionar Buscar", "tocar colProductos 1",
                    "elegir ddlTalla 26", "elegir ddlCantidad 7", "presionar btnAgregarProducto");
                Assert.IsType<PedidoProductos>(app.Pagina);
                Assert.Equal("7", app.Texto("txtCantTotal"));

                app.Ejecutar("presionar Guardar Pedido", "si");
                Assert.Contains("\"0000000001\"", app.Alerta);
                app.Ejecutar("si");

                Assert.IsType<PedidoLista>(app.Pagina);
                var lineas = Dispositivo.Elementos(app.Elemento<DXCollectionView>("colPedidos")).Cast<PedidoProducto>().ToList();
                Assert.Equal(new[] { "Recibido 5", "Registrado 2" }, lineas.Select(l => l.TEstatus + " " + l.Cantidad));
            }
        }

        [Fact]
        public void Catalogo_BuscaMuestraTallasYComparte()
        {
            using (var app = new Aplicacion())
            {
                app.IniciarSesion("1002", "xyz789");
                app.Ejecutar("menu Productos", "escribir txtProducto zzz", "presionar Buscar");
                Assert.Contains("No se encontraron", app.Alerta);
                app.Ejecutar("si", "escribir txtProducto bota", "presionar Buscar", "tocar colProductos 1");
                Assert.Equal("BV-100  ", app.Texto("txtCode"));
                app.Ejecutar("presionar Compartir");
                Assert.Contains("ProductoDetalle.aspx?IDProductoBase=10&IDCliente=2", Dispositivo.Bitacora.Last());
            }
        }

        [Fact]
        public void Descargas_AbreLosPdfFueraDeLaVista()
        {
            using (var app = new Aplicacion())
            {
                app.IniciarSesion("1002", "xyz789");
                app.Ejecutar("menu Descargas", "seguir localContent http://203.0.113.10/catalogo.pdf");
                Assert.Equal("Abrir: http://203.0.113.10/catalogo.pdf", Dispositivo.Bitacora.Last());
                Assert.EndsWith("Pais=2", app.Pantalla.Split('\n').First(l => l.Contains("web:")).Trim());
            }
        }
    }
}
