/*
 * Holds one product line of an order: identifiers, prices, delivery dates, status, descriptive
 * text and order context. The full constructor also derives three display fields once. After
 * copying every argument to its same-name property, it builds Producto from code, name, color and
 * size, builds RutaFoto by appending Foto to a fixed image-handler address, and picks BgColor from
 * Estatus. These derived fields are not recomputed when the source properties change later. The
 * empty constructor leaves Producto and RutaFoto null and BgColor at its default. System.Drawing
 * supplies the Color type used for BgColor.
 */
using System;
using System.Drawing;

namespace PuntoVentaMovil
{
    /// <summary>
    /// Any code that relies on the derived display fields must build this object through the full
    /// constructor.
    /// </summary>
    public class PedidoProducto
    {
        public PedidoProducto()
        {
                
        }
        /// <summary>
        /// Each parameter shares its property's name, so the this. prefix is what makes the
        /// assignments reach the properties.
        /// </summary>
        public PedidoProducto(int IDPedidoProducto, int IDPedido, int IDProducto, int Cantidad, int IDCliente, decimal Precio, decimal PrecioSDescuento, decimal Descuento, byte Estatus, System.DateTime? FechaEntrega, System.DateTime? FechaEntregaCliente, string Clave, string Nombre, string MarcaProducto, string TEstatus, string Foto, string Code, string Color, string Linea, string Talla, string FotoConUrl, string TextoTicket, decimal Total, string Folio, System.DateTime Fecha, string Cliente, string Sucursal, string Usuario, string Empresa, byte Tipo, byte TipoProducto, string Fuente, string ClaveProducto, int ClaveTalla, int ClavePromocion, int IDEmpresa, int IDSucursal, string FolioSPI, int IDApartado, int IDApartadoRemoto, byte Clasificacion, DateTime FechaCambio, string Observacion)
        {
            this.IDPedidoProducto = IDPedidoProducto;
            this.IDPedido = IDPedido;
            this.IDProducto = IDProducto;
            this.Cantidad = Cantidad;
            this.IDCliente = IDCliente;
            this.Precio = Precio;
            this.PrecioSDescuento = PrecioSDescuento;
            this.Descuento = Descuento;
            this.Estatus = Estatus;
            this.FechaEntrega = FechaEntrega;
            this.FechaEntregaCliente = FechaEntregaCliente;
            this.Clave = Clave;
            this.Nombre = Nombre;
            this.MarcaProducto = MarcaProducto;
            this.TEstatus = TEstatus;
            this.Foto = Foto;
            this.Code = Code;
            this.Color = Color;
            this.Linea = Linea;
            this.Talla = Talla;
            this.FotoConUrl = FotoConUrl;
            this.TextoTicket = TextoTicket;
            this.Total = Total;
            this.Folio = Folio;
            this.Fecha = Fecha;
            this.Cliente = Cliente;
            this.Sucursal = Sucursal;
            this.Usuario = Usuario;
            this.Empresa = Empresa;
            this.Tipo = Tipo;
            this.TipoProducto = TipoProducto;
            this.Fuente = Fuente;
            this.ClaveProducto = ClaveProducto;
            this.ClaveTalla = ClaveTalla;
            this.ClavePromocion = ClavePromocion;
            this.IDEmpresa = IDEmpresa;
            this.IDSucursal = IDSucursal;
            this.FolioSPI = FolioSPI;
            this.IDApartado = IDApartado;
            this.IDApartadoRemoto = IDApartadoRemoto;
            this.Clasificacion = Clasificacion;
            this.FechaCambio = FechaCambio;
            this.Observacion = Observacion;
            // The parts are joined with " | ". For example, Code "A1", Nombre "Tenis", Color
            // "Negro" and Talla "25" give "A1 | Tenis | Negro | 25". A null part is concatenated
            // as empty text, which leaves two separators side by side.
            Producto = Code + " | " + Nombre + " | " + Color + " | " + Talla;
            // Foto is appended unchanged as the value of the Imagen query parameter. A null Foto
            // yields the address ending in "Imagen=".
            RutaFoto = "http://203.0.113.10/PuntoVentaImagenes/Imagen.ashx?Imagen=" + Foto;
            // Estatus values 1 through 5 each get their own fixed color, with 1 mapped to white.
            // Every other byte value, including 0 and anything above 5, falls to the default
            // color.
            switch (Estatus)
            {
                case 1:
                    BgColor = System.Drawing.Color.White;
                    break;
                case 2:
                    BgColor = System.Drawing.Color.FromArgb(255, 255, 152);
                    break;
                case 3:
                    BgColor = System.Drawing.Color.FromArgb(190,255,255);
                    break;
                case 4:
                    BgColor = System.Drawing.Color.FromArgb(190,255,190);
                    break;
                case 5:
                    BgColor = System.Drawing.Color.FromArgb(155,255,155);
                    break;
                default:
                    BgColor = System.Drawing.Color.FromArgb(255,193,193);
                    break;
            }
        }
        public int IDPedidoProducto { get; set; }
        public int IDPedido { get; set; }
        public int IDProducto { get; set; }
        public int Cantidad { get; set; }
        public int IDCliente { get; set; }
        /// <summary>
        /// Precio, PrecioSDescuento, Descuento and Total are stored as given, and this class
        /// computes none of them from the others.
        /// </summary>
        public decimal Precio { get; set; }
        public decimal PrecioSDescuento { get; set; }
        public decimal Descuento { get; set; }
        public byte Estatus { get; set; }
        /// <summary>
        /// FechaEntrega and FechaEntregaCliente may be null. Fecha and FechaCambio are
        /// non-nullable, so they cannot be left empty.
        /// </summary>
        public System.DateTime? FechaEntrega { get; set; }
        public System.DateTime? FechaEntregaCliente { get; set; }
        public string Clave { get; set; }
        public string Nombre { get; set; }
        public string MarcaProducto { get; set; }
        public string TEstatus { get; set; }
        public string Foto { get; set; }
        public string Code { get; set; }
        public string Color { get; set; }
        public string Linea { get; set; }
        public string Talla { get; set; }
        public string FotoConUrl { get; set; }
        public string TextoTicket { get; set; }
        public decimal Total { get; set; }
        public string Folio { get; set; }
        public DateTime Fecha { get; set; }
        public string Cliente { get; set; }
        public string Sucursal { get; set; }
        public string Usuario { get; set; }
        public string Empresa { get; set; }
        public byte Tipo { get; set; }
        public byte TipoProducto { get; set; }
        public byte Clasificacion { get; set; }
        public string Fuente { get; set; }
        public string ClaveProducto { get; set; }
        public int ClaveTalla { get; set; }
        public int ClavePromocion { get; set; }
        public int IDEmpresa { get; set; }
        public int IDSucursal { get; set; }
        public string FolioSPI { get; set; }
        /// <summary>
        /// IDApartado and IDApartadoRemoto are separate integers, and no mapping between them is
        /// kept here.
        /// </summary>
        public int IDApartado { get; set; }
        public int IDApartadoRemoto { get; set; }
        public string Producto { get; set; }
        public string RutaFoto { get; set; }
        /// <summary>
        /// BgColor is the only field that depends on Estatus. Setting Estatus later does not change
        /// it.
        /// </summary>
        public System.Drawing.Color BgColor { get; set; }
        public DateTime FechaCambio { get; set; }
        public string Observacion { get; set; }
        /// <summary>
        /// CantidadBusqueda is set by neither constructor, so it starts at 0 until assigned.
        /// </summary>
        public int CantidadBusqueda { get; set; }
    }
}
