// The program that plays the phone: it starts the app of the given Android head assembly on the
// device and passes on the user's line commands from standard input, showing the screen after each.
using System;
using System.Collections.Generic;

static class Programa
{
    static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("Uso: Dispositivo.exe RUTA/PuntoVentaMovil.Droid.dll");
            return 2;
        }
        Dispositivo.Iniciar(args[0]);
        var pantalla = "";
        var vistos = 0;
        while (true)
        {
            for (; vistos < Dispositivo.Bitacora.Count; vistos++)
                Console.WriteLine(">> " + Dispositivo.Bitacora[vistos]);
            string nueva;
            try
            {
                nueva = Dispositivo.Pantalla();
            }
            catch (Exception ex)
            {
                nueva = "!! " + ex + "\n";
            }
            if (nueva != pantalla)
                Console.Write(nueva);
            pantalla = nueva;
            Console.Write("> ");
            var linea = Console.ReadLine();
            if (linea == null || linea.Trim() == "salir")
                return 0;
            if (Console.IsInputRedirected)
                Console.WriteLine(linea);
            try
            {
                Dispositivo.Ejecutar(linea);
                if (linea.Trim() == "pantalla")
                    pantalla = "";
            }
            catch (Exception ex)
            {
                Console.WriteLine("!! " + ex.Message);
            }
        }
    }
}
