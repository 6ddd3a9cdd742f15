/*
 * Message kinds numbered from 1, so ConfirmarReservado is 2 and Busqueda is 3.
 */
namespace PuntoVentaMovil.Enumerados
{
    public enum TipoMensaje
    {
        Informativo = 1,
        ConfirmarReservado,
        Busqueda
    }
}
