/*
 * Android implementation of IDownloader, registered with the Xamarin.Forms DependencyService by
 * the assembly attribute. DownloadFile saves the file under the given folder of the public
 * Downloads directory and returns before the transfer ends. The outcome arrives later through
 * OnFileDownloaded: false if starting the download throws or the transfer reports an error, and
 * true otherwise.
 */
using PuntoVentaMovil.Droid;
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using Xamarin.Forms;
using Android.OS;

[assembly: Dependency(typeof(AndroidDownloader))]

namespace PuntoVentaMovil.Droid
{
    public class AndroidDownloader : IDownloader
    {
        public event EventHandler<DownloadEventArgs> OnFileDownloaded;

        public void DownloadFile(string url, string folder)
        {
            var path = System.IO.Path.Combine(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads).Path, folder);
            // CreateDirectory does nothing if the folder already exists; it runs outside the try,
            // so a failure here reaches the caller instead of the event.
            Directory.CreateDirectory(path);
            try
            {
                WebClient webClient = new WebClient();
                webClient.DownloadFileCompleted += Completed;

                var localPath = System.IO.Path.Combine(path, Path.GetFileName(url));
                var uri = new Uri(url);
                webClient.DownloadFileAsync(uri, localPath);

            }
            catch (Exception)
            {
                if (OnFileDownloaded != null)
                {
                    OnFileDownloaded(this, new DownloadEventArgs(false));
                }
            }
        }
        private void Completed(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                if (OnFileDownloaded != null)
                {
                    OnFileDownloaded(this, new DownloadEventArgs(false));
                }
            }
            else
            {
                if (OnFileDownloaded != null)
                {
                    OnFileDownloaded(this, new DownloadEventArgs(true));
                }
            }
        }
    }
}
