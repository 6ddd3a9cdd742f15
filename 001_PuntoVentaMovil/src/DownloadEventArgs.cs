/*
 * Event payload whose single public field reports whether a file was saved.
 */
namespace PuntoVentaMovil
{
    using System;

    public class DownloadEventArgs : EventArgs
    {
        public bool FileSaved;
        public DownloadEventArgs(bool fileSaved)
        {
            FileSaved = fileSaved;
        }
    }
}
