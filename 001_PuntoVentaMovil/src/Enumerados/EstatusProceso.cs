namespace PuntoVentaMovil.Enumerados
{
    /// <summary>
    /// Clasifica en forma "correcta", "invalida" y "de error" el resultado de distintos procesos.
    /// </summary>
    public enum EstatusProceso
    {
        /// <summary>
        /// Se refiere a "correcto" como un proceso que no encontró excepciones o caminos erroneos. Incluye 
        /// el regreso de un valore que se espera, por ejemlo, el lanzar una reporte correcto, un reporte sin 
        /// registros, debido a que no es un error encontrado.
        /// </summary>
        Correcto,
        /// <summary>
        /// Se refiere a "invalido" como un proceso se completó pero regreso información que se relaciona al 
        /// usuario, por ejemplo, su contraseña no es correcta, no tiene permisos o un dato no se está proporcionando
        /// correctamente.
        /// </summary>
        Invalido,
        /// <summary>
        /// Se refiere a un error proveniente de la aplicación, del código, que no pueden ser corregidos por el
        /// usuario. Por ejemplo, una excepción code-side, un error de conexión, un error de sintaxis en una consulta SQL, etc.
        /// </summary>
        ErrorInterno
    }
}
