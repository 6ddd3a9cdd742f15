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
            string root = Path.Combine(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDcim).Path, name);

            // The buffer is sized from the stream length, so data must be a seekable stream with a
            // known length.
            byte[] bytes = new byte[data.Length];
            using (var fs = new FileStream(root, FileMode.Create))
            {
                // The incoming stream is disposed after reading, so the caller must not use it
                // again. Read may return fewer bytes than asked, so it is called until the buffer
                // is full or the stream ends.
                using (data)
                {
                    int leidos = 0, n;
                    while (leidos < bytes.Length && (n = data.Read(bytes, leidos, bytes.Length - leidos)) > 0)
                        leidos += n;
                }
                fs.Write(bytes, 0, bytes.Length);
            }
        }

        /// <summary>
        /// Reads what is left from the current position, in as many Read calls as the stream needs,
        /// and does not dispose the stream.
        /// </summary>
        public byte[] ObtenerBytesFirma(Stream data)
        {
            byte[] bytes = new byte[data.Length - data.Position];
            int leidos = 0, n;
            while (leidos < bytes.Length && (n = data.Read(bytes, leidos, bytes.Length - leidos)) > 0)
                leidos += n;
            return bytes;
        }
    }
}
