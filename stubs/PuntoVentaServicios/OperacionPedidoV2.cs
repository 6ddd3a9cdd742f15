// Stand-in for the store's web service OperacionPedidoV2: the operations the app calls, computed
// from the state. The mail server is not rebuilt: confirmations are written to the outbox folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using PuntoVentaMovil.Droid.PuntoVentaService;

namespace PuntoVentaServicios
{
    [ServiceContract(Namespace = "http://pedidos.example/")]
    public class OperacionPedidoV2
    {
        const string Ns = "http://pedidos.example/";
        static readonly CultureInfo Cultura = new CultureInfo("es-MX");
        static readonly string[] NombresEstatus = { "", "Registrado", "En Búsqueda", "En Camino", "Recibido", "Entregado", "Cancelado" };
        readonly Estado E;

        public OperacionPedidoV2(Estado estado)
        {
            E = estado;
        }

        #region Sesión y clientes

        [OperationContract(Action = Ns + "InicioSesion")]
        public ClientePedido InicioSesion(string NumeroSucursal, string NoCliente, string Contrasena, string Version)
        {
            lock (E)
            {
                var c = E.Clientes.FirstOrDefault(x => x.NoCliente == NoCliente);
                string mensaje = NumeroSucursal != E.Sucursal.NumeroSucursal ? "La sucursal " + NumeroSucursal + " no existe"
                    : c == null ? "El cliente " + NoCliente + " no existe en la sucursal"
                    : c.ContrasenaPedidos != Contrasena ? "La contraseña es incorrecta" : null;
                if (mensaje != null)
                    return new ClientePedido { IDCliente = 0, Mensaje = mensaje, Email = "" };
                return ConSucursal(c);
            }
        }

        ClientePedido ConSucursal(ClientePedido c)
        {
            var r = (ClientePedido)Copiar(c);
            r.IDSucursal = E.Sucursal.IDSucursal;
            r.NumeroSucursal = E.Sucursal.NumeroSucursal;
            r.Instancia = E.Sucursal.Instancia;
            r.ClaveSucursal = E.Sucursal.ClaveSucursal;
            r.NombreSucursal = E.Sucursal.NombreSucursal;
            r.Email = r.Email ?? "";
            r.Mensaje = "";
            return r;
        }

        [OperationContract(Action = Ns + "ClienteSelect")]
        public ClientePedido[] ClienteSelect(string NumeroSucursal, int? PIDCliente, string PNoCliente, string Version)
        {
            lock (E)
                return E.Clientes.Where(c => (PIDCliente == null || c.IDCliente == PIDCliente) && (string.IsNullOrEmpty(PNoCliente) || c.NoCliente == PNoCliente))
                    .Select(ConSucursal).ToArray();
        }

        [OperationContract(Action = Ns + "LogSistemaInsert")]
        public int LogSistemaInsert(string NumeroSucursal, string PAccion, string PDescripcion, string PTipo, string Version)
        {
            lock (E)
                E.Bitacora.Add(PTipo + " | " + PAccion + " | " + PDescripcion);
            Console.WriteLine("[" + PTipo + "] " + PAccion + ": " + PDescripcion);
            return 1;
        }

        [OperationContract(Action = Ns + "AvisoInsert")]
        public int AvisoInsert(string NumeroSucursal, string PAsunto, string PMensaje, string Version)
        {
            lock (E)
            {
                E.Avisos.Add(PAsunto + "\n" + PMensaje);
                return E.Avisos.Count;
            }
        }

        [OperationContract(Action = Ns + "VersionActualAppMovil")]
        public Auxiliar[] VersionActualAppMovil(string Instancia, string Version)
        {
            return new[] { new Auxiliar { NumeroDecimal = E.VersionActual } };
        }

        [OperationContract(Action = Ns + "ConfiguracionAdicionalSelect")]
        public ConfiguracionAdicional[] ConfiguracionAdicionalSelect(string Instancia, string Version)
        {
            return new[] { new ConfiguracionAdicional { MostrarInformacionDescuentoTicket = E.MostrarInformacionDescuentoTicket, VersionActualAppMovil = E.VersionActual } };
        }

        #endregion

        #region Descuentos

        [OperationContract(Action = Ns + "DescuentoSelect")]
        public Descuento[] DescuentoSelect(string NumeroSucursal, int? PIDDescuento, int? PIDEmpresa, bool? PAplicaBono, int? PInitRow, int? PEndRow, string PSortColumn, string PSortDir, string Version)
        {
            var columna = typeof(Descuento).GetProperty(string.IsNullOrEmpty(PSortColumn) ? "Minimo" : PSortColumn);
            var lista = E.Descuentos.Where(d => (PIDDescuento == null || d.IDDescuento == PIDDescuento) && (PIDEmpresa == null || d.IDEmpresa == PIDEmpresa) && (PAplicaBono == null || d.AplicaBono == PAplicaBono));
            lista = PSortDir == "ASC" ? lista.OrderBy(d => columna.GetValue(d)) : lista.OrderByDescending(d => columna.GetValue(d));
            var inicio = PInitRow ?? 1;
            return lista.Skip(inicio - 1).Take(PEndRow == null ? int.MaxValue : PEndRow.Value - inicio + 1).ToArray();
        }

        [OperationContract(Action = Ns + "VentaNetaYDescuentoActualSelect")]
        public ReporteVentaNeta[] VentaNetaYDescuentoActualSelect(string NumeroSucursal, int? PIDCliente, int? PIDEmpresa, string Version)
        {
            var hoy = DateTime.Today;
            lock (E)
            {
                var lineas = E.Lineas.Where(l => l.IDCliente == PIDCliente && l.Fecha.Year == hoy.Year && l.Fecha.Month == hoy.Month).ToList();
                var ventas = lineas.Sum(l => l.Total);
                var devos = lineas.Where(l => l.Estatus == 6).Sum(l => l.Total);
                var neta = ventas - devos;
                var escalas = E.Descuentos.Where(d => PIDEmpresa == null || d.IDEmpresa == PIDEmpresa).OrderBy(d => d.Minimo).ToList();
                var actual = escalas.FirstOrDefault(d => d.Minimo <= neta && neta <= d.Maximo);
                var proxima = escalas.FirstOrDefault(d => d.Minimo > neta);
                var mes = Cultura.TextInfo.ToTitleCase(hoy.ToString("MMMM", Cultura));
                return new[] { new ReporteVentaNeta
                {
                    Mes = hoy.Month, Anio = hoy.Year, TMes = mes, MesAnio = hoy.ToString("MM/yyyy"), RMesAnio = hoy.ToString("yyyyMM"), TMesAnio = mes + " " + hoy.Year,
                    Ventas = ventas, Devos = devos, VentaNeta = neta, Descuento = actual == null ? 0 : actual.NDescuento,
                    ComprasProxDesc = proxima == null ? 0 : proxima.Minimo - neta
                } };
            }
        }

        #endregion

        #region Productos e inventario

        [OperationContract(Action = Ns + "ProductoBaseBusquedaConDescuentoSelect")]
        public ProductoBase[] ProductoBaseBusquedaConDescuentoSelect(string NumeroSucursal, string PNombre, string PCode, string PTexto, int? PIDCliente, byte? PTipo, bool? PSoloConCode, string Version)
        {
            Func<string, string, bool> contiene = (campo, texto) => campo != null && campo.IndexOf(texto, StringComparison.OrdinalIgnoreCase) >= 0;
            return E.Productos.Where(p => (string.IsNullOrEmpty(PNombre) || contiene(p.Base.Nombre, PNombre))
                    && (string.IsNullOrEmpty(PCode) || p.Base.Code == PCode)
                    && (string.IsNullOrEmpty(PTexto) || contiene(p.Base.Code, PTexto) || contiene(p.Base.Nombre, PTexto) || contiene(p.Base.Color, PTexto) || contiene(p.Base.Descripcion, PTexto))
                    && (PSoloConCode != true || !string.IsNullOrEmpty(p.Base.Code)))
                .Select(p =>
                {
                    var b = (ProductoBase)Copiar(p.Base);
                    b.Descuento = PTipo >= 1 && PTipo <= 5 ? p.Promociones[PTipo.Value - 1] : 0;
                    b.AplicaDescuento = b.Descuento > 0;
                    b.Producto = b.Code + " | " + b.Nombre + " | " + b.Color;
                    return b;
                }).ToArray();
        }

        [OperationContract(Action = Ns + "ProductoTallaSelect")]
        public Producto[] ProductoTallaSelect(string NumeroSucursal, int PIDProductoBase, string PTalla, string Version)
        {
            var p = E.Productos.FirstOrDefault(x => x.Base.IDProductoBase == PIDProductoBase);
            return p == null ? new Producto[0] : p.Tallas.Where(t => string.IsNullOrEmpty(PTalla) || t.Talla == PTalla).ToArray();
        }

        int Disponible(int IDProducto)
        {
            int existencia;
            E.Inventario.TryGetValue(IDProducto, out existencia);
            return existencia - E.Apartados.Values.Where(a => a.IDProducto == IDProducto).Sum(a => a.Cantidad);
        }

        InventarioRemoto Remoto(int IDProducto)
        {
            return E.InventarioRemoto.Values.FirstOrDefault(r => r.IDProducto == IDProducto);
        }

        int DisponibleRemoto(InventarioRemoto r)
        {
            return r.Cantidad - E.ApartadosRemotos.Values.Where(a => a.IDProducto == r.IDProducto).Sum(a => a.Cantidad);
        }

        [OperationContract(Action = Ns + "InventarioSelect")]
        public Inventario[] InventarioSelect(string NumeroSucursal, int PIDProducto, int PIDSucursal, string Version)
        {
            lock (E)
            {
                if (PIDSucursal != E.Sucursal.IDSucursal || !E.Inventario.ContainsKey(PIDProducto))
                    return new Inventario[0];
                var t = Talla(PIDProducto);
                var cantidad = Disponible(PIDProducto);
                return new[] { new Inventario { IDProducto = PIDProducto, IDSucursal = PIDSucursal, Cantidad = cantidad, Total = cantidad, Clave = t.Clave, Code = t.Code, Talla = t.Talla, Precio = t.Precio, Sucursal = E.Sucursal.NombreSucursal } };
            }
        }

        [OperationContract(Action = Ns + "InventarioCantidadSelect")]
        public Inventario[] InventarioCantidadSelect(string NumeroSucursal, int PIDProducto, int PIDSucursal, string Version)
        {
            return InventarioSelect(NumeroSucursal, PIDProducto, PIDSucursal, Version);
        }

        [OperationContract(Action = Ns + "InventarioRemotoSelect")]
        public Inventario[] InventarioRemotoSelect(string NumeroSucursal, string PClave, string Version)
        {
            lock (E)
            {
                InventarioRemoto r;
                if (PClave == null || !E.InventarioRemoto.TryGetValue(PClave, out r))
                    return new Inventario[0];
                return new[] { new Inventario { IDProducto = r.IDProducto, Clave = PClave, Cantidad = DisponibleRemoto(r) } };
            }
        }

        [OperationContract(Action = Ns + "ProductoApartar")]
        public int ProductoApartar(string NumeroSucursal, int PIDCliente, int PIDProducto, int PIDSucursal, int PCantidad, string Version)
        {
            lock (E)
            {
                if (PCantidad <= 0 || Disponible(PIDProducto) < PCantidad)
                    return -1;
                var id = E.Siguiente();
                E.Apartados[id] = new Apartado { IDProducto = PIDProducto, Cantidad = PCantidad };
                return id;
            }
        }

        [OperationContract(Action = Ns + "ApartadoCancelar")]
        public int ApartadoCancelar(string NumeroSucursal, int PIDApartado, string Version)
        {
            lock (E)
                return E.Apartados.Remove(PIDApartado) ? 1 : 0;
        }

        [OperationContract(Action = Ns + "ProductoRemotoApartar")]
        public int ProductoRemotoApartar(string NumeroSucursal, int PIDProducto, int PCantidad, string Version)
        {
            lock (E)
            {
                var r = Remoto(PIDProducto);
                if (r == null || PCantidad <= 0 || DisponibleRemoto(r) < PCantidad)
                    return -1;
                var id = E.Siguiente();
                E.ApartadosRemotos[id] = new Apartado { IDProducto = PIDProducto, Cantidad = PCantidad };
                return id;
            }
        }

        [OperationContract(Action = Ns + "ApartadoRemotoCancelar")]
        public int ApartadoRemotoCancelar(string NumeroSucursal, string PIDApartado, string Version)
        {
            int id;
            lock (E)
                return int.TryParse(PIDApartado, out id) && E.ApartadosRemotos.Remove(id) ? 1 : 0;
        }

        #endregion

        #region Pedidos

        [OperationContract(Action = Ns + "PedidoInsert")]
        public int PedidoInsert(string NumeroSucursal, int PIDSucursal, int PIDCliente, decimal PDescuentoPorc, byte PTipoProducto, string PClaveSucursal, string PNombreSucursal, int? PIDAfiliacion, string Version)
        {
            lock (E)
            {
                var id = E.Pedidos.Count + 1;
                E.Pedidos.Add(new Pedido { IDPedido = id, IDCliente = PIDCliente, IDSucursal = PIDSucursal, Fecha = DateTime.Now });
                return id;
            }
        }

        [OperationContract(Action = Ns + "PedidoProductoInsert")]
        public int PedidoProductoInsert(string NumeroSucursal, int PIDPedido, int PIDProducto, int PCantidad, decimal PPrecio, byte PEstatus, DateTime? PFechaEntrega, decimal PDescuento, decimal PPrecioSDescuento, string PFolioSPI, int? PIDApartado, string Version)
        {
            return PedidoProductoInsertV2(NumeroSucursal, PIDPedido, PIDProducto, PCantidad, PPrecio, PEstatus, PFechaEntrega, PDescuento, PPrecioSDescuento, PFolioSPI, PIDApartado, null, null, Version);
        }

        [OperationContract(Action = Ns + "PedidoProductoInsertV2")]
        public int PedidoProductoInsertV2(string NumeroSucursal, int PIDPedido, int PIDProducto, int PCantidad, decimal PPrecio, byte PEstatus, DateTime? PFechaEntrega, decimal PDescuento, decimal PPrecioSDescuento, string PFolioSPI, int? PIDApartado, int? PIDInstancia, int? PIDApartadoExterno, string Version)
        {
            lock (E)
            {
                var pedido = E.Pedidos.FirstOrDefault(p => p.IDPedido == PIDPedido);
                if (pedido == null)
                    return -1;
                var t = Talla(PIDProducto);
                var b = E.Productos.First(p => p.Tallas.Contains(t)).Base;
                var c = E.Clientes.First(x => x.IDCliente == pedido.IDCliente);
                var linea = new PedidoProducto
                {
                    IDPedidoProducto = E.Lineas.Count + 1, IDPedido = PIDPedido, IDProducto = PIDProducto, Cantidad = PCantidad, IDCliente = c.IDCliente,
                    Precio = PPrecio, PrecioSDescuento = PPrecioSDescuento, Descuento = PDescuento, Estatus = PEstatus, TEstatus = NombresEstatus[PEstatus],
                    FechaEntrega = PFechaEntrega, FechaEntregaCliente = PFechaEntrega, Clave = t.Clave, Nombre = b.Nombre, MarcaProducto = b.MarcaProducto,
                    Foto = b.Foto, FotoConUrl = b.FotoConURL, Code = t.Code, Color = b.Color, Talla = t.Talla, Total = PCantidad * PPrecio,
                    Folio = PIDPedido.ToString("D10"), Fecha = DateTime.Now, Cliente = c.Nombre, NoCliente = c.NoCliente, Sucursal = E.Sucursal.NombreSucursal,
                    ClaveSucursal = E.Sucursal.ClaveSucursal, Empresa = b.Empresa, FolioSPI = PFolioSPI, IDApartado = PIDApartado ?? 0, IDSucursal = pedido.IDSucursal,
                    FechaCambio = DateTime.Now
                };
                E.Lineas.Add(linea);
                return linea.IDPedidoProducto;
            }
        }

        [OperationContract(Action = Ns + "PedidoRecalcular")]
        public int PedidoRecalcular(string NumeroSucursal, int PIDPedido, byte PTipoProducto, string Version)
        {
            lock (E)
            {
                var pedido = E.Pedidos.FirstOrDefault(p => p.IDPedido == PIDPedido);
                var lineas = E.Lineas.Where(l => l.IDPedido == PIDPedido).ToList();
                if (pedido == null || lineas.Count == 0)
                    return -2;
                pedido.Total = lineas.Sum(l => l.Total);
                return PIDPedido;
            }
        }

        IEnumerable<PedidoProducto> Filtrar(int? PIDPedidoProducto, int? PIDProducto, byte? PEstatus, string PFolio, int? PIDCliente, string PFechaIni, string PFechaFin, string PProducto, string PCode)
        {
            int folio;
            return E.Lineas.Where(l => (PIDPedidoProducto == null || l.IDPedidoProducto == PIDPedidoProducto)
                && (PIDProducto == null || l.IDProducto == PIDProducto)
                && (PEstatus == null || PEstatus == 0 || l.Estatus == PEstatus)
                && (string.IsNullOrEmpty(PFolio) || (int.TryParse(PFolio, out folio) && l.IDPedido == folio))
                && (PIDCliente == null || l.IDCliente == PIDCliente)
                && (string.IsNullOrEmpty(PFechaIni) || l.Fecha >= Fecha(PFechaIni))
                && (string.IsNullOrEmpty(PFechaFin) || l.Fecha < Fecha(PFechaFin))
                && (string.IsNullOrEmpty(PProducto) || l.Clave == PProducto)
                && (string.IsNullOrEmpty(PCode) || string.Equals(l.Code, PCode, StringComparison.OrdinalIgnoreCase)));
        }

        [OperationContract(Action = Ns + "PedidoProductoSelect")]
        public PedidoProducto[] PedidoProductoSelect(string NumeroSucursal, int? PIDPedidoProducto, int? PIDProducto, byte? PEstatus, string PFolio, int? PIDCliente, string PFechaIni, string PFechaFin, int? PIDEmpresa, string PProducto, string PCode, string Version)
        {
            lock (E)
                return Filtrar(PIDPedidoProducto, PIDProducto, PEstatus, PFolio, PIDCliente, PFechaIni, PFechaFin, PProducto, PCode).OrderByDescending(l => l.IDPedidoProducto).ToArray();
        }

        [OperationContract(Action = Ns + "PedidoProductoCount")]
        public int PedidoProductoCount(string NumeroSucursal, int? PIDPedidoProducto, int? PIDProducto, byte? PEstatus, string PFolio, int? PIDCliente, string PFechaIni, string PFechaFin, int? PIDEmpresa, string PProducto, string PCode, string Version)
        {
            lock (E)
                return Filtrar(PIDPedidoProducto, PIDProducto, PEstatus, PFolio, PIDCliente, PFechaIni, PFechaFin, PProducto, PCode).Count();
        }

        [OperationContract(Action = Ns + "BusquedaPedidoSelect")]
        public PedidoProducto[] BusquedaPedidoSelect(string NumeroSucursal, int? PIDPedidoProducto, byte? PEstatus, string PFolio, int? PIDCliente, string PFechaIni, string PFechaFin, string PProducto, string PCode, string PFechaCambioIni, string PFechaCambioFin, string Version)
        {
            lock (E)
                return Filtrar(PIDPedidoProducto, null, PEstatus, PFolio, PIDCliente, PFechaIni, PFechaFin, PProducto, PCode)
                    .Where(l => !string.IsNullOrEmpty(l.FolioSPI)
                        && (string.IsNullOrEmpty(PFechaCambioIni) || l.FechaCambio >= Fecha(PFechaCambioIni))
                        && (string.IsNullOrEmpty(PFechaCambioFin) || l.FechaCambio < Fecha(PFechaCambioFin)))
                    .OrderByDescending(l => l.IDPedidoProducto).ToArray();
        }

        [OperationContract(Action = Ns + "EnviarCorreoConfirmacion")]
        public string EnviarCorreoConfirmacion(string NumeroSucursal, int PIDCliente, int PIDPedido, string Version)
        {
            lock (E)
            {
                var c = E.Clientes.FirstOrDefault(x => x.IDCliente == PIDCliente);
                var lineas = E.Lineas.Where(l => l.IDPedido == PIDPedido).ToList();
                if (c == null || lineas.Count == 0)
                    return "No se envió el correo: el pedido no existe";
                var buzon = Path.Combine(AppContext.BaseDirectory, "buzon");
                Directory.CreateDirectory(buzon);
                File.WriteAllText(Path.Combine(buzon, "Pedido" + PIDPedido.ToString("D10") + ".txt"),
                    "Para: " + c.Email + "\nAsunto: Confirmación del pedido " + PIDPedido.ToString("D10") + "\n\n"
                    + string.Join("\n", lineas.Select(l => l.Code + " | " + l.Nombre + " | " + l.Talla + " | " + l.Cantidad + " x " + l.Precio.ToString("C", Cultura) + " | " + l.TEstatus))
                    + "\n\nTotal: " + lineas.Sum(l => l.Total).ToString("C", Cultura) + "\n");
                return "Correo de confirmación enviado a " + c.Email;
            }
        }

        #endregion

        static DateTime Fecha(string f)
        {
            return DateTime.ParseExact(f, "yyyyMMdd", CultureInfo.InvariantCulture);
        }

        Producto Talla(int IDProducto)
        {
            return E.Productos.SelectMany(p => p.Tallas).First(t => t.IDProducto == IDProducto);
        }

        static object Copiar(object o)
        {
            var copia = Activator.CreateInstance(o.GetType());
            foreach (var p in o.GetType().GetProperties())
                p.SetValue(copia, p.GetValue(o));
            return copia;
        }
    }
}
