/*
 * Shows one base product taken from the page's BindingContext, lets the user pick a size and a
 * quantity, and opens a ProductoGuardar page for that choice. Each time the page appears with
 * internet access, it fills the product labels and computes the discounted unit price. On the
 * first successful appearance it also loads the sizes; when connected, it keeps only the sizes
 * that the order service can map to a size key. The add button pushes ProductoGuardar and listens
 * to its SeleccionarTalla event; when that fires, this page stores the returned order lines,
 * raises its own SeleccionarTalla with them and pops the top page.
 */
using DevExpress.XamarinForms.Editors;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PuntoVentaMovil
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductoSeleccionar : ContentPage
    {
        #region Atributos
        public delegate void TallaSeleccionadaEventHandler(object source, EventArgs args);

        /// <summary>
        /// Order lines received from ProductoGuardar's event, passed on as the source when this
        /// page raises SeleccionarTalla.
        /// </summary>
        private List<PedidoProducto> ProductoSel;
        private ProductoBase ProductoBas;
        /// <summary>
        /// IDs already in the current order; YaExisteEnPedido compares the selected size value
        /// against them to block duplicates.
        /// </summary>
        private int[] IDProductos;
        private string BaseDatos, VersionApp, NoCliente, NumeroCliente, ClaveSucursal, Sucursal, Cliente, ClaveProducto;
        private int IDCliente, IDSucursal;
        private long Sesion;
        private decimal Precio, TotalPedidoActual, TotalActualCliente, LimiteCliente;
        private bool EsConectado;

        /// <summary>
        /// Sizes bound to ddlTalla. While it is null CargarCombos loads the combos, so later
        /// appearances (for example after returning from ProductoGuardar) don't reload them.
        /// </summary>
        private List<Producto> Tallas;
        #endregion

        #region Eventos
        public event TallaSeleccionadaEventHandler SeleccionarTalla;
        #endregion

        #region Constructor
        public ProductoSeleccionar(int[] IDSProducto, bool EsConectado, long Sesion, decimal TotalPedidoActual)
        {
            InitializeComponent();

            // Session values come from persistent storage; the int and decimal parses throw if a
            // stored value is missing or not numeric.
            BaseDatos = App.Persist.ObtenerValor("BaseDatos");
            NoCliente = App.Persist.ObtenerValor("NoCliente");
            NumeroCliente = App.Persist.ObtenerValor("NumeroCliente");
            ClaveSucursal = App.Persist.ObtenerValor("SucursalClave");
            Sucursal = App.Persist.ObtenerValor("SucursalNombre");
            Cliente = App.Persist.ObtenerValor("Nombre");
            VersionApp = App.Persist.ObtenerValor("Version");
            IDCliente = int.Parse(App.Persist.ObtenerValor("IDCliente"));
            IDSucursal = int.Parse(App.Persist.ObtenerValor("IDSucursal"));
            TotalActualCliente = decimal.Parse(App.Persist.ObtenerValor("ClienteTotalActual"));
            LimiteCliente = decimal.Parse(App.Persist.ObtenerValor("ClienteLimitePedido"));

            IDProductos = IDSProducto;
            this.EsConectado = EsConectado;
            this.Sesion = Sesion;
            this.TotalPedidoActual = TotalPedidoActual;
        }
        #endregion

        #region Override
        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Without internet nothing loads and adding is disabled; Tallas stays null, so a later
            // appearance with access loads normally.
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                DisplayAlert("Conectividad", "El dispositivo no tiene acceso a internet en este momento, intente de nuevo mas tarde", "Aceptar");
                btnAgregarProducto.IsEnabled = false;
            }
            else
            {
                CargarProducto();
                CargarCombos();
            }
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Must run after CargarProducto, because it reads ProductoBas.IDProductoBase.
        /// </summary>
        private void CargarCombos()
        {
            if (Tallas == null)
            {
                ddlCantidad.ItemsSource = new List<AuxiliarCombo>()
                {
                    new AuxiliarCombo(1, "1"),
                    new AuxiliarCombo(2, "2"),
                    new AuxiliarCombo(3, "3"),
                    new AuxiliarCombo(4, "4"),
                    new AuxiliarCombo(5, "5"),
                    new AuxiliarCombo(6, "6"),
                    new AuxiliarCombo(7, "7"),
                    new AuxiliarCombo(8, "8"),
                    new AuxiliarCombo(9, "9"),
                    new AuxiliarCombo(10, "10")
                };
                // Defaults the quantity to the first entry, 1.
                ddlCantidad.SelectedIndex = 0;

                Tallas = App.CnxManager.ProductoTallaSelect(BaseDatos, ProductoBas.IDProductoBase, null, VersionApp);

                // When connected, the manager's size list is replaced by the subset that has a
                // size key in the order service.
                if (EsConectado)
                {
                    CargarProductoYTallas();
                }

                if (Tallas.Count > 0)
                {
                    ddlTalla.ItemsSource = Tallas;
                    btnAgregarProducto.IsEnabled = true;
                }
                else
                {
                    // A single placeholder item with value -1 stands in for an empty size list;
                    // ddlTalla_SelectionChanged warns on -1, and adding stays disabled.
                    ddlTalla.ItemsSource = new List<Producto>()
                    {
                        new Producto(-1, -1, "No hay tallas disponibles")
                    };
                    btnAgregarProducto.IsEnabled = false;
                }
                ddlTalla.SelectedIndex = 0;
            }
        }

        private void CargarProductoYTallas()
        {
            // Looks up alternatives for the product code. The first alternative's ClaveProducto is
            // used for the size lookup and is later passed to ProductoGuardar.
            ConsultarAlternativaRespuestaDto Respuesta = App.CnxPedido.PedidoConsultarAlternativa(BaseDatos, NoCliente, Sesion, ClaveSucursal, ProductoBas.Code, VersionApp);

            if (Respuesta.EstatusProceso == Enumerados.EstatusProceso.Correcto)
            {
                // A failed status or zero alternatives both log, alert and leave an empty list,
                // which CargarCombos turns into the placeholder.
                if (Respuesta.Alternativas.Count() > 0)
                {
                    ClaveProducto = Respuesta.Alternativas[0].ClaveProducto;
                    Tallas = ConvertirProductosTallas();
                }
                else
                {
                    App.CnxManager.LogSistemaInsert(BaseDatos, "Consultar Alternativa", "Error al consultar alternativa [" + ProductoBas.Producto + "]: La alternativa no existe en el catálogo de SPI.", "Error", VersionApp);
                    DisplayAlert("Seleccionar Producto", "Error al consultar producto. El producto no existe en el catálogo de SPI.", "Aceptar");
                    Tallas = new List<Producto>();
                }
            }
            else
            {
                App.CnxManager.LogSistemaInsert(BaseDatos, "Consultar Alternativa", "Error al consultar alternativa [" + ProductoBas.Producto + "]: " + Respuesta.MensajeProceso, "Error", VersionApp);
                DisplayAlert("Seleccionar Producto", "Error al consultar producto en SPI. Intente de nuevo mas tarde.", "Aceptar");
                Tallas = new List<Producto>();
            }
        }

        /// <summary>
        /// Writes each size's service key into the IDColor of the Producto objects already in
        /// Tallas, then returns only those with a key above zero. Example: local sizes "25" and
        /// "26", with the service returning only "25" with key 7, gives IDColor 7 for "25". For
        /// "26", First throws, the catch sets -1 and that size is dropped. A failed service status
        /// returns an empty list.
        /// </summary>
        private List<Producto> ConvertirProductosTallas()
        {
            List<Producto> TallasConClave = new List<Producto>();

            ConsultarTallasRespuestaDto Respuesta = App.CnxPedido.PedidoConsultarTallas(BaseDatos, NoCliente, Sesion, ClaveSucursal, ClaveProducto, VersionApp);

            if (Respuesta.EstatusProceso == Enumerados.EstatusProceso.Correcto)
            {
                foreach (var prod in Tallas)
                {
                    try
                    {
                        prod.IDColor = Respuesta.Tallas.Where(talla => talla.DescripcionTalla == prod.Talla).First().ClaveTalla;
                    }
                    catch
                    {
                        prod.IDColor = -1;
                    }
                }

                TallasConClave.AddRange(Tallas.Where(prod => prod.IDColor > 0));
            }
            else
            {
                App.CnxManager.LogSistemaInsert(BaseDatos, "Consultar Tallas de Alternativa", "Error al consultar tallas de alternativa [" + ClaveProducto + "/" + ProductoBas.Code + "]: " + Respuesta.MensajeProceso, "Error", VersionApp);
            }

            return TallasConClave;
        }

        private void CargarProducto()
        {
            try
            {
                // The BindingContext must be a ProductoBase. Any exception here, including a
                // failed cast, is swallowed and ProductoBas keeps its previous value.
                ProductoBas = (ProductoBase)BindingContext;

                if (ProductoBas != null)
                {
                    imgProducto.Source = ProductoBas.FotoConURL;
                    txtCode.Text = ProductoBas.Code;
                    txtProducto.Text = ProductoBas.Nombre;
                    txtColor.Text = ProductoBas.Color;
                    txtMarca.Text = ProductoBas.MarcaProducto;
                    txtPrecio.Text = ProductoBas.PrecioConDescuento.ToString("C");
                    txtClasificacion.Text = ProductoBas.TClasificacion;

                    // Unit price after subtracting Descuento percent of Precio. It is used for the
                    // quantity total; the label shows PrecioConDescuento instead.
                    Precio = ProductoBas.Precio - (ProductoBas.Precio * (ProductoBas.Descuento / 100));
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// The event source is the list of order lines, not this page, so subscribers cast source
        /// to List&lt;PedidoProducto&gt;.
        /// </summary>
        protected virtual void TallaSeleccionada()
        {
            SeleccionarTalla?.Invoke(ProductoSel, EventArgs.Empty);
        }
        #endregion

        #region Eventos Controles
        private async void BtnAgregarProducto_Clicked(object sender, EventArgs e)
        {
            if (YaExisteEnPedido())
                await DisplayAlert("Agregar Producto", "No se puede agregar el producto ya que ya se encuentra agregado al pedido actualmente", "Aceptar");
            else
            {
                // Tallas is indexed with ddlTalla.SelectedIndex, so it must be the same list bound
                // as ItemsSource. The service size key (IDColor) and ClaveProducto go along;
                // ClaveProducto is null when not connected.
                ProductoGuardar ProductoGuardar = new ProductoGuardar(ProductoBas, (int)ddlTalla.SelectedValue, Tallas[ddlTalla.SelectedIndex].Clave, 
                    (int)ddlCantidad.SelectedValue, Tallas[ddlTalla.SelectedIndex].Talla, EsConectado, ClaveProducto, Tallas[ddlTalla.SelectedIndex].IDColor, Sesion, TotalPedidoActual);
                // The subscription lets ProductoGuardar hand its order lines back through
                // TallaSeleccionadaSel.
                ProductoGuardar.SeleccionarTalla += TallaSeleccionadaSel;
                await Navigation.PushAsync(ProductoGuardar);
            }
        }

        /// <summary>
        /// Stores the order lines from ProductoGuardar, forwards them to this page's subscribers,
        /// then pops the top page of the navigation stack.
        /// </summary>
        public void TallaSeleccionadaSel(object source, EventArgs e)
        {
            ProductoSel = (List<PedidoProducto>)source;

            TallaSeleccionada();

            Navigation.PopAsync();
        }

        private bool YaExisteEnPedido()
        {
            // True when any ID already in the order equals the selected size value.
            return IDProductos.Where(IDProd => IDProd == (int)ddlTalla.SelectedValue).Count() > 0;
        }
        private void ddlTalla_SelectionChanged(object sender, EventArgs e)
        {
            // -1 is the value of the placeholder item used when no sizes are available.
            if((int)ddlTalla.SelectedValue == -1)
                DisplayAlert("Seleccionar Producto", "El producto seleccionado no contiene existencias disponibles en ninguna talla", "Aceptar");
        }

        private void ddlCantidad_SelectionChanged(object sender, EventArgs e)
        {
            // The total is quantity times the discounted unit price, formatted as currency for the
            // current culture; for example, 3 times 170 gives 510.
            txtTotal.Text = ((int)ddlCantidad.SelectedValue * Precio).ToString("C");
        }
        #endregion
    }
}
