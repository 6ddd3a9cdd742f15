/*
 * Request channel codes; Mayoristas is fixed at 17, not auto-numbered.
 */
namespace PuntoVentaMovil.Enumerados
{
    public enum MediosSolicitud
    {
        Mayoristas = 17
    }
}
