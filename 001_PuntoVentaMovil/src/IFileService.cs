/*
 * Saves a picture stream under a name and reads a signature stream into bytes.
 */
using System.IO;

namespace PuntoVentaMovil
{
    public interface IFileService
    {
        void SavePicture(string name, Stream data);

        byte[] ObtenerBytesFirma(Stream data);
    }
}
