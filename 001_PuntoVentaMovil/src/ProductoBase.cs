/*
 * Holds a base product's descriptive, tax classification and pricing data. The full constructor
 * copies its arguments and then derives two values once: a discounted price and a display label.
 * Later changes to Precio, Descuento, AplicaDescuento, Code, Nombre or Color do not refresh either
 * derived value.
 */
namespace PuntoVentaMovil
{
    public class ProductoBase
    {
        /// <summary>
        /// With this constructor, PrecioConDescuento stays 0 and Producto stays null.
        /// </summary>
        public ProductoBase()
        {
                
        }
        public ProductoBase(int IDProductoBase, string Nombre, string TipoProducto, string MarcaProducto, string Producto, string Unidad, string Descripcion, string Foto, string FotoConURL, string Empresa, decimal Descuento, decimal Precio, bool AplicaDescuento, string ClaveSAT, string DescripcionSAT, byte Clasificacion, string TClasificacion, string Color, string Code, string Categoria, int Pais, string TPais)
        {
            this.IDProductoBase = IDProductoBase;
            this.Nombre = Nombre;
            this.TipoProducto = TipoProducto;
            this.MarcaProducto = MarcaProducto;
            this.Unidad = Unidad;
            this.Descripcion = Descripcion;
            this.Foto = Foto;
            this.FotoConURL = FotoConURL;
            this.Empresa = Empresa;
            this.Descuento = Descuento;
            this.Precio = Precio;
            this.AplicaDescuento = AplicaDescuento;
            this.ClaveSAT = ClaveSAT;
            this.DescripcionSAT = DescripcionSAT;
            this.Clasificacion = Clasificacion;
            this.TClasificacion = TClasificacion;
            this.Color = Color;
            this.Code = Code;
            this.Categoria = Categoria;
            this.Pais = Pais;
            this.TPais = TPais;
            // Descuento is treated as a percentage. For example, Precio 200 with Descuento 15
            // gives 200 - 200 × 0.15 = 170. When AplicaDescuento is false, the price is copied
            // unchanged, and a Descuento of 0 gives the same result.
            PrecioConDescuento = this.AplicaDescuento? (Precio - (Precio * (Descuento / 100))) : Precio;
            // The label joins Code, Nombre and Color with " | ", for example "A1 | Tenis | Negro".
            // Unlike the order-line label, it has no size. A null part becomes empty text.
            this.Producto = Code + " | " + Nombre + " | " + Color;
        }
        public int IDProductoBase { get; set; }
        public string Nombre { get; set; }
        public string TipoProducto { get; set; }
        public string MarcaProducto { get; set; }
        public string Producto { get; set; }
        public string Unidad { get; set; }
        public string Descripcion { get; set; }
        public string Foto { get; set; }
        public string FotoConURL { get; set; }
        public string Empresa { get; set; }
        public decimal Descuento { get; set; }
        public decimal Precio { get; set; }
        /// <summary>
        /// This field holds the result of the constructor's formula, not a live calculation.
        /// </summary>
        public decimal PrecioConDescuento { get; set; }
        public bool AplicaDescuento { get; set; }
        public string ClaveSAT { get; set; }
        public string DescripcionSAT { get; set; }
        public byte Clasificacion { get; set; }
        public string TClasificacion { get; set; }
        public string Color { get; set; }
        public string Code { get; set; }
        public string Categoria { get; set; }
        public int Pais { get; set; }
        public string TPais { get; set; }
    }
}
