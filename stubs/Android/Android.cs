// Stand-in for the phone: the parts of Mono.Android, AndroidX and Plugin.Permissions that the
// Android head calls. The package data comes from the head's Properties/AndroidManifest.xml, the
// public folders lie under the device folder (Dispositivo.Carpeta), and every permission asked for
// is granted.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string AccessNetworkState = "android.permission.ACCESS_NETWORK_STATE";
            public const string Camera = "android.permission.CAMERA";
            public const string Flashlight = "android.permission.FLASHLIGHT";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
        }
    }
}

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public class GeneratedEnumAttribute : Attribute
    {
    }
}

namespace Java.IO
{
    public class File
    {
        public File(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }

    public enum BuildVersionCodes
    {
        M = 23,
        Q = 29
    }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>
            /// Always reports API level 29 (Q), whatever the host; on a phone this is the device's
            /// own level.
            /// </summary>
            public static BuildVersionCodes SdkInt { get { return BuildVersionCodes.Q; } }
        }
    }

    /// <summary>
    /// Carpetas públicas del almacenamiento del dispositivo.
    /// </summary>
    public static class Environment
    {
        public static string DirectoryDcim { get { return "DCIM"; } }
        public static string DirectoryDownloads { get { return "Download"; } }

        /// <summary>
        /// This stub creates the folder under Dispositivo.Carpeta, whereas Android only returns the
        /// path without creating it.
        /// </summary>
        public static Java.IO.File GetExternalStoragePublicDirectory(string type)
        {
            var ruta = System.IO.Path.Combine(Dispositivo.Carpeta, type);
            Directory.CreateDirectory(ruta);
            return new Java.IO.File(ruta);
        }
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 128,
        ScreenSize = 1024
    }

    public enum PackageInfoFlags
    {
        None = 0
    }

    public enum Permission
    {
        Denied = -1,
        Granted = 0
    }

    public class PackageInfo
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
        public long LongVersionCode { get; set; }
    }

    /// <summary>
    /// Lee los datos del paquete del manifiesto de la aplicación instalada.
    /// </summary>
    public class PackageManager
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            var manifiesto = Dispositivo.Manifiesto;
            // An uninstalled package throws InvalidOperationException here, where Android throws
            // PackageManager.NameNotFoundException; the flags are ignored.
            if ((string)manifiesto.Attribute("package") != packageName)
                throw new InvalidOperationException("Paquete no instalado: " + packageName);
            return new PackageInfo
            {
                PackageName = packageName,
                VersionName = (string)manifiesto.Attribute(android + "versionName"),
                LongVersionCode = (long)manifiesto.Attribute(android + "versionCode")
            };
        }

        /// <summary>
        /// Permisos que declara el manifiesto.
        /// </summary>
        public static IEnumerable<string> PermisosDeclarados
        {
            get { return Dispositivo.Manifiesto.Elements("uses-permission").Select(p => (string)p.Attribute(android + "name")); }
        }
    }
}

namespace Android.Content
{
    public class Context
    {
        public PackageManager PackageManager { get; } = new PackageManager();

        public string PackageName
        {
            get { return (string)Dispositivo.Manifiesto.Attribute("package"); }
        }
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    public class Activity : Context
    {
        /// <summary>
        /// Permisos concedidos a la aplicación.
        /// </summary>
        internal HashSet<string> Permisos { get; } = new HashSet<string>();

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        /// <summary>
        /// Android crea la actividad y llama a OnCreate.
        /// </summary>
        public void Iniciar(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }
    }

    public static class Application
    {
        public static Context Context { get; set; }
    }
}

namespace AndroidX.Core.Content
{
    public static class ContextCompat
    {
        public static Permission CheckSelfPermission(Context context, string permission)
        {
            // Grants only what RequestPermissions added to this activity and denies for any other
            // context, while Android also grants declared normal permissions, such as network
            // state, at install.
            var actividad = context as Android.App.Activity;
            return actividad != null && actividad.Permisos.Contains(permission) ? Permission.Granted : Permission.Denied;
        }
    }
}

namespace AndroidX.Core.App
{
    public static class ActivityCompat
    {
        /// <summary>
        /// Concede los permisos que el manifiesto declara y responde a la actividad, como Android.
        /// </summary>
        public static void RequestPermissions(Android.App.Activity activity, string[] permissions, int requestCode)
        {
            // Every declared permission is granted at once with no prompt, where Android asks the
            // user for dangerous ones; the answer still arrives later through the UI queue.
            var declarados = PackageManager.PermisosDeclarados.ToList();
            var resultados = permissions.Select(p => declarados.Contains(p) ? Permission.Granted : Permission.Denied).ToArray();
            foreach (var p in permissions.Where(declarados.Contains))
                activity.Permisos.Add(p);
            Dispositivo.Publicar(() => activity.OnRequestPermissionsResult(requestCode, permissions, resultados));
        }
    }
}

namespace Plugin.Permissions
{
    public class PermissionsImplementation
    {
        public static PermissionsImplementation Current { get; } = new PermissionsImplementation();

        /// <summary>
        /// Empty in this stub, so the results are dropped; the plugin itself hands them to its
        /// pending requests.
        /// </summary>
        public void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }
    }
}
