using System;
using System.IO;
using Android.OS;
using PuntoVentaMovil.Droid;
using Xamarin.Forms;

[assembly: Dependency(typeof(FileService))]
namespace PuntoVentaMovil.Droid
{
    /// <summary>
    /// Saves picture streams under the public DCIM folder and copies signature streams into byte
    /// arrays.
    /// </summary>
    public class FileService : IFileService
    {
        public void SavePicture(string name, Stream data)
        {
            string root;

            root = Path.Combine(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDcim).Path, name);

            // The buffer is sized from the stream length, so data must be a seekable stream with a
            // known length.
            byte[] bytes = new byte[data.Length];
            using (var fs = new FileStream(root, FileMode.Create))
            {
                // The incoming stream is disposed after reading, so the caller must not use it
                // again.
                using (data)
                    data.Read(bytes, 0, (int)data.Length);
                int length = bytes.Length;
                fs.Write(bytes, 0, length);
            }
        }

        /// <summary>
        /// Reads from the current position in a single Read call and does not dispose the stream; a
        /// stream longer than int.MaxValue bytes will not fit the cast.
        /// </summary>
        public byte[] ObtenerBytesFirma(Stream data)
        {
            byte[] bytes = new byte[data.Length];
            data.Read(bytes, 0, (int)data.Length);
            return (bytes);
        }
    }
}
