// Stand-in for the two SOAP web services of the app's back end (the store's OperacionPedidoV2 and the
// supplier's OperacionPedidoConectadoV2), which can't be had here. A small ASP.NET Core service with
// SoapCore at the paths, namespaces and actions of the app's proxies, over in-memory state seeded
// from datos.json. Usage: PuntoVentaServicios PORT [SEED]
using System;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using SoapCore;

namespace System.Web.Services
{
    // Los proxies enlazados nombran estos espacios en sus using; aquí no se usa nada de ellos.
}

namespace System.Web.Services.Protocols
{
}

namespace PuntoVentaServicios
{
    public static class Programa
    {
        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder();
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.Services.AddSoapCore();
            builder.Services.AddSingleton(Estado.Cargar(args.Length > 1 ? args[1] : System.IO.Path.Combine(AppContext.BaseDirectory, "datos.json")));
            builder.Services.AddSingleton<OperacionPedidoV2>();
            builder.Services.AddSingleton<OperacionPedidoConectadoV2>();
            var app = builder.Build();
            app.Urls.Add("http://127.0.0.1:" + (args.Length > 0 ? args[0] : "5080"));
            ((IApplicationBuilder)app).UseSoapEndpoint<OperacionPedidoV2>("/PuntoVentaServicios/OperacionPedidoV2.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
            ((IApplicationBuilder)app).UseSoapEndpoint<OperacionPedidoConectadoV2>("/PuntoVentaServicios/OperacionPedidoConectadoV2.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
            app.Run();
        }
    }
}
