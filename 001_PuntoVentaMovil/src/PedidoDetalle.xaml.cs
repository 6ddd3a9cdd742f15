using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace PuntoVentaMovil
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PedidoDetalle : ContentPage
    {
        /// <summary>
        /// Order line shown by the page, taken from BindingContext each time CargarPedido runs.
        /// </summary>
        private PedidoProducto Reg;
        public PedidoDetalle()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Fields are filled only when the device reports internet access; otherwise the alert
            // is shown and the labels keep their previous content.
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                DisplayAlert("Conectividad", "El dispositivo no tiene acceso a internet en este momento, intente de nuevo mas tarde", "Aceptar");
            }
            else
            {
                CargarPedido();
            }
        }


        void CargarPedido()
        {
            try
            {
                // The caller must set BindingContext to a PedidoProducto before the page appears;
                // a context of another type makes the cast throw, and the catch below leaves the
                // fields as they were.
                Reg = (PedidoProducto)BindingContext;
                if (Reg != null)
                {
                    imgProducto.Source = Reg.FotoConUrl;
                    txtFolio.Text =  Reg.Folio;
                    txtCode.Text = Reg.Code + "  ";
                    txtProducto.Text = Reg.Nombre;
                    txtColor.Text = Reg.Color;
                    txtTalla.Text = Reg.Talla;
                    txtMarca.Text = Reg.MarcaProducto;
                    txtPrecio.Text = Reg.Precio.ToString("C");
                    txtCantidad.Text = Reg.Cantidad.ToString("N0");
                    txtTotal.Text = Reg.Total.ToString("C");
                    txtEstatus.Text = Reg.TEstatus;
                    // A missing customer delivery date shows as two spaces instead of a date.
                    txtFechaEntrega.Text = Reg.FechaEntregaCliente == null ? "  ": Reg.FechaEntregaCliente.Value.ToString("dd/MM/yyyy");
                    txtFechaCambio.Text = Reg.FechaCambio.ToString("dd/MM/yyyy");
                    txtObservacion.Text = Reg.Observacion;
                    // The change date and observation appear together, only when an observation
                    // exists.
                    txtFechaCambio.IsVisible= txtObservacion.IsVisible = !string.IsNullOrEmpty(Reg.Observacion);
                    // EnCamino status labels the date as reserved; every other status labels it as
                    // cancelled.
                    txtFechaCambio.LabelText = Reg.Estatus == (byte)BaseDatosMD.PedidoEstatus.EnCamino ? "Fecha Reservado" : "Fecha Cancelado";
                }
            }
            catch
            {

            }
        }
        protected override bool OnBackButtonPressed()
        {
            // Returning false keeps the default back navigation.
            return false;
        }
    }
}
