/*
 * Returns the app's version number and build number as strings.
 */
namespace PuntoVentaMovil
{
   public interface IAppVersionAndBuild
    {
        string GetVersionNumber();
        string GetBuildNumber();
    }
}
