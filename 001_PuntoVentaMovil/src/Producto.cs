/*
 * Holds one product's catalog and pricing data. There are three constructors: an empty one, a
 * short one that sets only the product id, color id and size, and a full one that copies every
 * argument to its same-name property. Nothing is derived, so related values such as Descuento and
 * DescuentoPorc agree only if the caller supplies matching numbers.
 */
namespace PuntoVentaMovil
{
    public class Producto
    {
        public Producto()
        {
            
        }
        /// <summary>
        /// Only IDProducto, IDColor and Talla are set here. Every other string stays null and every
        /// other number stays zero, including Precio and the costs.
        /// </summary>
        public Producto(int IDProducto, int IDColor, string Talla)
        {
            this.IDProducto = IDProducto;
            this.IDColor = IDColor;
            this.Talla = Talla;
        }
        /// <summary>
        /// The this. prefix is needed because each parameter shares its property's name. Without
        /// it, the properties would keep their defaults.
        /// </summary>
        public Producto(int IDProducto, string Nombre, string Clave, int IDTipoProducto, string TipoProducto, int IDMarcaProducto, string MarcaProducto, string Code, decimal Precio, byte IDUnidad, string Unidad, int Minimo, decimal CostoA, decimal CostoB, decimal CostoC, decimal Total, decimal Descuento, decimal DescuentoPorc, int Cantidad, string Descripcion, string Foto, string FotoConURL, string TextoTicket, string Color, int IDColor, string Talla)
        {
            this.IDProducto = IDProducto;
            this.Nombre = Nombre;
            this.Clave = Clave;
            this.IDTipoProducto = IDTipoProducto;
            this.TipoProducto = TipoProducto;
            this.IDMarcaProducto = IDMarcaProducto;
            this.MarcaProducto = MarcaProducto;
            this.Code = Code;
            // Precio is stored as given and is not reduced by Descuento or DescuentoPorc here.
            this.Precio = Precio;
            this.IDUnidad = IDUnidad;
            this.Unidad = Unidad;
            this.Minimo = Minimo;
            this.CostoA = CostoA;
            this.CostoB = CostoB;
            this.CostoC = CostoC;
            this.Total = Total;
            this.Descuento = Descuento;
            this.DescuentoPorc = DescuentoPorc;
            this.Cantidad = Cantidad;
            this.Descripcion = Descripcion;
            this.Foto = Foto;
            // Foto and FotoConURL are stored independently, so FotoConURL is not built from Foto
            // in this class.
            this.FotoConURL = FotoConURL;
            this.TextoTicket = TextoTicket;
            this.Color = Color;
            this.IDColor = IDColor;
            this.Talla = Talla;
        }
        public int IDProducto { get; set; }
        public string Nombre { get; set; }
        public string Clave { get; set; }
        public int IDTipoProducto { get; set; }
        public string TipoProducto { get; set; }
        public int IDMarcaProducto { get; set; }
        public string MarcaProducto { get; set; }
        public string Code { get; set; }
        public decimal Precio { get; set; }
        /// <summary>
        /// IDUnidad is a byte, limiting unit ids to 0 through 255, unlike the int ids used
        /// elsewhere.
        /// </summary>
        public byte IDUnidad { get; set; }
        public string Unidad { get; set; }
        public int Minimo { get; set; }
        /// <summary>
        /// CostoA, CostoB and CostoC are three independent amounts, and no ordering between them is
        /// enforced here.
        /// </summary>
        public decimal CostoA { get; set; }
        public decimal CostoB { get; set; }
        public decimal CostoC { get; set; }
        public decimal Total { get; set; }
        public decimal Descuento { get; set; }
        public decimal DescuentoPorc { get; set; }
        public int Cantidad { get; set; }
        public string Descripcion { get; set; }
        public string Foto { get; set; }
        public string FotoConURL { get; set; }
        public string TextoTicket { get; set; }
        public string Color { get; set; }
        public int IDColor { get; set; }
        public string Talla { get; set; }
    }
}
