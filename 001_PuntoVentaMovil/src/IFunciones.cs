/*
 * Declares one operation, CerrarAplicacion, for implementations to supply.
 */
namespace PuntoVentaMovil
{
    public interface IFunciones
    {
        void CerrarAplicacion();
    }
}
