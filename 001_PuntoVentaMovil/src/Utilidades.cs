/*
 * Enums for the main window, message severity and OperacionPulsera. Inside this namespace, this
 * TipoMensaje takes precedence over the one imported from Enumerados.
 */
using DevExpress.XamarinForms.Editors;
using PuntoVentaMovil.Enumerados;
using Xamarin.Forms;

namespace PuntoVentaMovil
{
    public enum VentanaPrincipal
    {
        Login,
        Principal
    }

    public enum TipoMensaje
    {
        Informacion,
        Advertencia,
        Error
    }

    public enum OperacionPulsera
    {
        Entrada,
        Salida
    }
}
