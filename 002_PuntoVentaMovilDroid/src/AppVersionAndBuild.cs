/*
 * Android implementation of IAppVersionAndBuild, registered with DependencyService: the
 * constructor reads the running app's package info once, and both getters return values from that
 * stored info as strings.
 */
using Android.Content;
using Android.Content.PM;
using PuntoVentaMovil.Droid;
using Xamarin.Forms;

[assembly: Dependency(typeof(AppVersionAndBuild))]
namespace PuntoVentaMovil.Droid
{
    public class AppVersionAndBuild : IAppVersionAndBuild
    {
        private PackageInfo _appInfo = null;

        public AppVersionAndBuild()
        {
            Context context = Android.App.Application.Context;
            _appInfo = context.PackageManager.GetPackageInfo(context.PackageName, 0);
        }

        public string GetVersionNumber()
        {
            return _appInfo.VersionName;
        }

        public string GetBuildNumber()
        {
            return _appInfo.LongVersionCode.ToString();
        }
    }
}
