// State of the service stand-in: the seed (datos.json) and what the app's calls change.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using PuntoVentaMovil.Droid.PuntoVentaService;

namespace PuntoVentaServicios
{
    public class Sucursal
    {
        public int IDSucursal { get; set; }
        public string NumeroSucursal { get; set; }
        public string Instancia { get; set; }
        public string ClaveSucursal { get; set; }
        public string NombreSucursal { get; set; }
    }

    /// <summary>
    /// Producto base con sus listas de promoción (1 a 5) y sus tallas.
    /// </summary>
    public class ProductoSemilla
    {
        public ProductoBase Base { get; set; }
        public decimal[] Promociones { get; set; }
        public List<Producto> Tallas { get; set; }
    }

    public class InventarioRemoto
    {
        public int IDProducto { get; set; }
        public int Cantidad { get; set; }
    }

    public class TallaProveedor
    {
        public int ClaveTalla { get; set; }
        public string DescripcionTalla { get; set; }
        public int Existencia { get; set; }
    }

    /// <summary>
    /// Producto del catálogo del proveedor, por su code.
    /// </summary>
    public class ProductoProveedor
    {
        public string Code { get; set; }
        public string ClaveProducto { get; set; }
        public string Descripcion { get; set; }
        public decimal Precio { get; set; }
        public bool PermiteBusqueda { get; set; }
        public List<TallaProveedor> Tallas { get; set; }
        public List<string> Similares { get; set; }
        public List<PuntoVentaMovil.Droid.PedidoService.PromocionesDto> Promociones { get; set; }
    }

    public class Apartado
    {
        public int IDProducto { get; set; }
        public int Cantidad { get; set; }
    }

    public class Pedido
    {
        public int IDPedido { get; set; }
        public int IDCliente { get; set; }
        public int IDSucursal { get; set; }
        public DateTime Fecha { get; set; }
        public decimal Total { get; set; }
    }

    public class Estado
    {
        public decimal VersionActual { get; set; }
        public bool MostrarInformacionDescuentoTicket { get; set; }
        public Sucursal Sucursal { get; set; }
        public List<ClientePedido> Clientes { get; set; }
        public List<ProductoSemilla> Productos { get; set; }
        /// <summary>Existencia en la sucursal por IDProducto.</summary>
        public Dictionary<int, int> Inventario { get; set; }
        /// <summary>Existencia en la otra instancia por clave de producto.</summary>
        public Dictionary<string, InventarioRemoto> InventarioRemoto { get; set; }
        public List<Descuento> Descuentos { get; set; }
        public List<ProductoProveedor> Catalogo { get; set; }

        public Dictionary<int, Apartado> Apartados { get; } = new Dictionary<int, Apartado>();
        public Dictionary<int, Apartado> ApartadosRemotos { get; } = new Dictionary<int, Apartado>();
        public List<Pedido> Pedidos { get; } = new List<Pedido>();
        /// <summary>Líneas de pedido; la semilla puede traer las de pedidos anteriores.</summary>
        public List<PedidoProducto> Lineas { get; set; } = new List<PedidoProducto>();
        public List<string> Bitacora { get; } = new List<string>();
        public List<string> Avisos { get; } = new List<string>();
        public int Consecutivo { get; set; }

        public int Siguiente()
        {
            return ++Consecutivo;
        }

        public static Estado Cargar(string archivo)
        {
            return JsonSerializer.Deserialize<Estado>(File.ReadAllText(archivo));
        }
    }
}
