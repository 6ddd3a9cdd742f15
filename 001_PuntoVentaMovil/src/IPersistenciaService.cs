/*
 * A string key-value store: read a value, write a value, and check whether a key exists.
 */
namespace PuntoVentaMovil
{
    public interface IPersistenciaService
    {
        string ObtenerValor(string Llave);

        void GuardarValor(string Llave, string Valor);

        bool ExisteLlave(string Llave);
    }
}
