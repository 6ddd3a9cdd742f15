/*
 * Holds one inventory record for a product at a branch: identifiers, whole-unit quantities,
 * descriptive text, tax classification text, and a set of cost and price amounts before and after
 * tax. The full constructor only copies arguments to same-name properties and computes nothing.
 * The empty constructor leaves every string null and every number zero.
 */
namespace PuntoVentaMovil
{
    /// <summary>
    /// This class only holds values, and no member reads another one.
    /// </summary>
    public class Inventario
    {
        public Inventario()
        {
                
        }
        /// <summary>
        /// Amount fields are copied as they come and are not checked against each other.
        /// </summary>
        public Inventario(int IDInventario, int IDProducto, int IDSucursal, int Cantidad, int Minimo, string ImagenBien, string TextoBien, string Producto, string Empresa, string Clave, string Sucursal, string Unidad, string MarcaProducto, string TipoProducto, string Foto, string Color, string Talla, string Code, string TClasificacion, decimal Descuento, decimal Precio, decimal Costo, decimal CostoSIVA, decimal CostoIVA, decimal CostoTotalSIVA, decimal CostoTotalIVA, decimal CostoTotal, decimal PrecioSIVA, decimal PrecioIVA, decimal PrecioTotalSIVA, decimal PrecioTotalIVA, decimal PrecioTotal, decimal TotalTotal, decimal IVA, int Total, int Apartado, string ClaveSAT, string DescripcionSAT, string Categoria)
        {
            // The this. prefix is required because each parameter shares its property's name.
            // Without it, each line would assign the parameter to itself and the property would
            // keep its default.
            this.Minimo = Minimo;
            this.ImagenBien = ImagenBien;
            this.TextoBien = TextoBien;
            this.Producto = Producto;
            this.Empresa = Empresa;
            this.Clave = Clave;
            this.Sucursal = Sucursal;
            this.Unidad = Unidad;
            this.MarcaProducto = MarcaProducto;
            this.TipoProducto = TipoProducto;
            this.Foto = Foto;
            this.Color = Color;
            this.Talla = Talla;
            this.Code = Code;
            this.TClasificacion = TClasificacion;
            this.Descuento = Descuento;
            this.Precio = Precio;
            this.Costo = Costo;
            this.CostoSIVA = CostoSIVA;
            this.CostoIVA = CostoIVA;
            this.CostoTotalSIVA = CostoTotalSIVA;
            this.CostoTotalIVA = CostoTotalIVA;
            this.CostoTotal = CostoTotal;
            this.PrecioSIVA = PrecioSIVA;
            this.PrecioIVA = PrecioIVA;
            this.PrecioTotalSIVA = PrecioTotalSIVA;
            this.PrecioTotalIVA = PrecioTotalIVA;
            this.PrecioTotal = PrecioTotal;
            this.TotalTotal = TotalTotal;
            this.IVA = IVA;
            this.Total = Total;
            this.Apartado = Apartado;
            this.ClaveSAT = ClaveSAT;
            this.DescripcionSAT = DescripcionSAT;
            this.Categoria = Categoria;
            // The identifier and quantity assignments come last, which is harmless because each
            // setter only stores its value.
            this.IDInventario = IDInventario;
            this.IDProducto = IDProducto;
            this.IDSucursal = IDSucursal;
            this.Cantidad = Cantidad;
        }
        /// <summary>
        /// IDInventario, IDProducto and IDSucursal are independent integers, and no link between
        /// them is checked here.
        /// </summary>
        public int IDInventario { get; set; }
        public int IDProducto { get; set; }
        public int IDSucursal { get; set; }
        /// <summary>
        /// Cantidad, Minimo, Total and Apartado are int, so they count whole units. The money
        /// fields are decimal.
        /// </summary>
        public int Cantidad { get; set; }
        public int Minimo { get; set; }
        public string ImagenBien { get; set; }
        public string TextoBien { get; set; }
        public string Producto { get; set; }
        public string Empresa { get; set; }
        public string Clave { get; set; }
        public string Sucursal { get; set; }
        public string Unidad { get; set; }
        public string MarcaProducto { get; set; }
        public string TipoProducto { get; set; }
        public string Foto { get; set; }
        public string Color { get; set; }
        public string Talla { get; set; }
        public string Code { get; set; }
        public string TClasificacion { get; set; }
        /// <summary>
        /// Descuento is stored as given, and no price below is reduced by it in this class.
        /// </summary>
        public decimal Descuento { get; set; }
        public decimal Precio { get; set; }
        public decimal Costo { get; set; }
        /// <summary>
        /// The cost fields with and without tax are separate values. CostoTotal is not computed
        /// from CostoTotalSIVA and CostoTotalIVA here.
        /// </summary>
        public decimal CostoSIVA { get; set; }
        public decimal CostoIVA { get; set; }
        public decimal CostoTotalSIVA { get; set; }
        public decimal CostoTotalIVA { get; set; }
        public decimal CostoTotal { get; set; }
        /// <summary>
        /// The price fields mirror the cost fields, and each price value is likewise stored without
        /// computation.
        /// </summary>
        public decimal PrecioSIVA { get; set; }
        public decimal PrecioIVA { get; set; }
        public decimal PrecioTotalSIVA { get; set; }
        public decimal PrecioTotalIVA { get; set; }
        public decimal PrecioTotal { get; set; }
        /// <summary>
        /// TotalTotal is a decimal amount, while Total just below is an int count.
        /// </summary>
        public decimal TotalTotal { get; set; }
        public decimal IVA { get; set; }
        public int Total { get; set; }
        public int Apartado { get; set; }
        /// <summary>
        /// ClaveSAT and DescripcionSAT are plain strings, and this class does not validate or look
        /// them up.
        /// </summary>
        public string ClaveSAT { get; set; }
        public string DescripcionSAT { get; set; }
        public string Categoria { get; set; }
    }
}
