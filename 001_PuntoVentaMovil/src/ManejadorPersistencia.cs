using System.Xml.Serialization;

namespace PuntoVentaMovil
{
    /// <summary>
    /// Managejador de Peristencia
    /// </summary>
    public class ManejadorPersistencia
    {

        #region metodos
        /// <summary>
        /// Guarda un valor en la persistencia.
        /// </summary>
        /// <param name="Llave"></param>
        /// <param name="Valor"></param>
        public void GuardarValor(string Llave, string Valor)
        {
            // Throws if the persistence service passed in was null.
            persistencia.GuardarValor(Llave, Valor);
        }
        /// <summary>
        /// Backing store set once in the constructor; every method delegates to it.
        /// </summary>
        private IPersistenciaService persistencia; //pensistencia
        /// <summary>
        /// Obtiene un valor de la persistencia
        /// </summary>
        /// <param name="Llave"></param>
        /// <returns></returns>
        public string ObtenerValor(string Llave)
        {
            return persistencia.ObtenerValor(Llave);
        }
        /// <summary>
        /// Verifica si ya existe una llave específica en la persistencia
        /// </summary>
        /// <param name="Llave"></param>
        /// <returns></returns>
        public bool ExisteLlave(string Llave)
        {
            return persistencia.ExisteLlave(Llave);
        }
        /// <summary>
        /// manejador para la persistencia de datos
        /// </summary>
        /// <param name="persis">persitencia</param>
        public ManejadorPersistencia(IPersistenciaService persis)
        {
            persistencia = persis;
        }
        #endregion
    }
}
