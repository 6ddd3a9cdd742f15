/*
 * Downloads a URL into a folder and raises OnFileDownloaded with DownloadEventArgs.
 */
using System;

namespace PuntoVentaMovil
{
    public interface IDownloader
    {
        void DownloadFile(string url, string folder);

        event EventHandler<DownloadEventArgs> OnFileDownloaded;
    }
}
