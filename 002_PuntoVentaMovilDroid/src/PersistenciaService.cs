/*
 * Stores string key/value pairs in one text file, PerSysPVM.dat, in the app's personal folder, and
 * registers itself with DependencyService. Every public call reads the whole file:
 * ArchivoPersistencia creates it empty if it is missing, and Datos splits it into pairs on "@@"
 * and each pair into key and value on "||". GuardarValor rewrites the whole file from the updated
 * list, so a later read sees all earlier saves.
 */
using PuntoVentaMovil.Droid;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xamarin.Essentials;

[assembly: Xamarin.Forms.Dependency(typeof(PersistenciaService))]
namespace PuntoVentaMovil.Droid
{
    public class PersistenciaService : IPersistenciaService
    {
        private string ArchivoPersistencia()
        {
            var Ruta = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PerSysPVM.dat");
            if (!File.Exists(Ruta))
            {
                CrearArchivo();
            }          

            return Ruta;
        }

        private void CrearArchivo()
        {
            // Append mode with nothing written leaves an existing file untouched and creates an
            // empty one when it is absent.
            var archive = new StreamWriter(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PerSysPVM.dat"), true);
            archive.Write("");
            archive.Close();
            archive.Dispose();
        }

        private List<String[]> Datos()
        {
            var dr = new StreamReader(ArchivoPersistencia());
            var Cadena = dr.ReadToEnd();
            dr.Close();
            dr.Dispose();
            // For example, "a||1@@b||X@@" gives the pairs ["a","1"] and ["b","X"];
            // RemoveEmptyEntries drops the empty piece after the final "@@".
            var Pares = Cadena.Split(new[] { "@@" }, StringSplitOptions.RemoveEmptyEntries);
            var lista = new List<String[]>();
            foreach (string Par in Pares)
            {
                if (Par != "")
                {
                    var Componentes = Par.Split(new[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
                    lista.Add(Componentes);
                }
            }

            return lista;
        }

        private void GuardarArchivo(List<String[]> Pares)
        {
            var Ruta = ArchivoPersistencia();
            var Cadena = DatosACadena(Pares);
            // The false flag overwrites the file, so its contents always match the full list just
            // built.
            var EscritorArchivo = new StreamWriter(Ruta, false);
            EscritorArchivo.Write(Cadena);
            EscritorArchivo.Close();
            EscritorArchivo.Dispose();
        }

        /// <summary>
        /// Keys and values must not contain "||" or "@@", or the file is split into the wrong pairs
        /// when read back. An empty or null value is written as "X", since Datos would drop it.
        /// </summary>
        private string DatosACadena(List<String[]> Pares)
        {
            var cadena = "";
            foreach (String[] P in Pares)
                cadena += P[0] + "||" + (P.Length == 1 || string.IsNullOrEmpty(P[1]) ? "X" : P[1]) + "@@";
            return cadena;
        }

        public void GuardarValor(string Llave, string Valor)
        {
            var Pares = Datos();
            if (!ExisteLlave(Llave, Pares))
                Pares.Add(new[] { Llave, Valor });
            else
                Pares.Where(cad => cad[0] == Llave).First()[1] = Valor;
            GuardarArchivo(Pares);
        }

        public string ObtenerValor(string Llave)
        {
            var Pares = Datos();
            if (!ExisteLlave(Llave, Pares))
                return null;
            return Pares.Where(cad => cad[0] == Llave).First()[1];
        }

        private bool ExisteLlave(string Llave, List<String[]> Pares)
        {
            return Pares.Where(cad => cad[0] == Llave).Count() > 0;
        }

        /// <summary>
        /// Public form of the check, which reads the file itself; the private overload reuses a
        /// list the caller has already loaded, so a single save reads the file only once.
        /// </summary>
        public bool ExisteLlave(string Llave)
        {
            var Pares = Datos();
            return Pares.Where(cad => cad[0] == Llave).Count() > 0;
        }
    }
}
