/*
 * xUnit tests of Funciones' helpers and of the values that the ProductoBase and PedidoProducto
 * constructors derive. Each test builds small in-memory lists with Linea, Folio and Alternativa
 * and compares the result with literal strings, counts or objects. No service or device is
 * involved.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace PuntoVentaMovil.Tests
{
    /// <summary>
    /// Reglas compartidas de las que dependen los pedidos: Funciones y los valores que derivan los modelos.
    /// </summary>
    public class FuncionesTests
    {
        static PedidoProducto Linea(string clave, int talla, string textoTalla, int cantidad, int promocion = 0)
        {
            return new PedidoProducto { ClaveProducto = clave, ClaveTalla = talla, Talla = textoTalla, Cantidad = cantidad, ClavePromocion = promocion };
        }

        static FolioPedidoDto Folio(int folio, params AlternativasDto[] alternativas)
        {
            return new FolioPedidoDto { FolioPedido = folio, FechaCompromiso = "2026-12-25", Alternativas = new List<AlternativasDto>(alternativas) };
        }

        static AlternativasDto Alternativa(string clave, int talla, string code)
        {
            return new AlternativasDto { ClaveProducto = clave, ClaveTalla = talla, Code = code };
        }

        [Fact]
        public void AlternativasExcedentes_ListaLasQueNoEstanEnElPedidoYCuentaLas()
        {
            // Only P1 size 1 is in the order, so only B (size key 3) and C (size key 4) are
            // surplus; they are joined with " | " across folios and counted as "2".
            var folios = new List<FolioPedidoDto> { Folio(1, Alternativa("P1", 1, "A"), Alternativa("P2", 3, "B")), Folio(2, Alternativa("P3", 4, "C")) };
            var prods = new List<PedidoProducto> { Linea("P1", 1, "24", 2) };

            var r = Funciones.AlternativasExcedentes(folios, prods);

            Assert.Equal(new[] { "[Cd:B|Ct:3] | [Cd:C|Ct:4]", "2" }, r);
            // When every alternative is already in the order, the result is an empty string and a
            // count of "0".
            Assert.Equal(new[] { "", "0" }, Funciones.AlternativasExcedentes(new List<FolioPedidoDto> { Folio(1, Alternativa("P1", 1, "A")) }, prods));
        }

        [Fact]
        public void AlternativasExcedentes_SinAlternativasDevuelveError()
        {
            // A folio built without any alternatives gives "ERROR" in the first slot and a
            // non-empty message in the second.
            var r = Funciones.AlternativasExcedentes(new List<FolioPedidoDto> { new FolioPedidoDto() }, new List<PedidoProducto>());

            Assert.Equal("ERROR", r[0]);
            Assert.False(string.IsNullOrEmpty(r[1]));
        }

        [Fact]
        public void AlternativasFolioPedido_UsaLaTallaDelPedidoOLaClave()
        {
            var prods = new List<PedidoProducto> { Linea("P1", 1, "24", 2) };

            // An alternative matching an order line shows that line's size text (Tt:24), while B
            // has no match and shows its size key (Ct:3); a folio with no alternatives gives "".
            Assert.Equal("[Cd:A|Tt:24] | [Cd:B|Ct:3]", Funciones.AlternativasFolioPedido(Folio(1, Alternativa("P1", 1, "A"), Alternativa("P2", 3, "B")), prods));
            Assert.Equal("", Funciones.AlternativasFolioPedido(Folio(1), prods));
        }

        [Fact]
        public void TotalAlternativas_ReservadasSolicitadasYEnBusqueda()
        {
            var res = new List<ListaPedidoDto>
            {
                new ListaPedidoDto { UnidadesReservadas = 2, UnidadesEnBusqueda = 1 },
                new ListaPedidoDto { UnidadesReservadas = 3 }
            };

            // Expected 5 = 2 + 3 reserved units, 7 = 4 + 3 requested quantities, and 1 unit in
            // search; a null result list with no lines gives three zeros.
            Assert.Equal(new[] { 5, 7, 1 }, Funciones.TotalAlternativas(res, new List<PedidoProducto> { Linea("P1", 1, "24", 4), Linea("P2", 1, "25", 3) }));
            Assert.Equal(new[] { 0, 0, 0 }, Funciones.TotalAlternativas(null, new List<PedidoProducto>()));
        }

        [Fact]
        public void ObtenerFolioSPI_ElUltimoFolioQueTieneElProductoYTalla()
        {
            var folios = new List<FolioPedidoDto> { Folio(10, Alternativa("P1", 1, "A")), Folio(11, Alternativa("P1", 1, "A")), Folio(12, Alternativa("P2", 2, "B")) };

            // Folios 10 and 11 both carry P1 size 1, and 11 is expected, so the last match wins;
            // nothing carries P1 size 2, which gives null.
            Assert.Equal(11, Funciones.ObtenerFolioSPI(Linea("P1", 1, "24", 1), folios).FolioPedido);
            Assert.Null(Funciones.ObtenerFolioSPI(Linea("P1", 2, "25", 1), folios));
        }

        [Fact]
        public void ObtenerFoliosSPI_UneLosFoliosConComa()
        {
            Assert.Equal("12, 34", Funciones.ObtenerFoliosSPI(new List<FolioPedidoDto> { Folio(12), Folio(34) }));
            Assert.Equal("", Funciones.ObtenerFoliosSPI(new List<FolioPedidoDto>()));
        }

        [Fact]
        public void ObtenerPedidoNoSolicitado_LineasDelProveedorQueElPedidoNoTieneYBusquedas()
        {
            var local = new List<PedidoProducto> { Linea("P1", 1, "24", 2), Linea("P2", 2, "25", 1) };
            var proveedor = new List<ListaPedidoDto>
            {
                new ListaPedidoDto { ClaveProducto = "P1", ClaveTalla = 1, UnidadesReservadas = 2 },
                new ListaPedidoDto { ClaveProducto = "P2", ClaveTalla = 2, UnidadesReservadas = 1, UnidadesEnBusqueda = 3 },
                new ListaPedidoDto { ClaveProducto = "P3", ClaveTalla = 5, Code = "C", DescripcionTalla = "27", UnidadesReservadas = 4, UnidadesEnBusqueda = 1 },
                new ListaPedidoDto { ClaveProducto = "P1", ClaveTalla = 1, ClavePromocion = 9, UnidadesReservadas = 1 }
            };

            // P1/1 matches the order in product, size and quantity and is dropped. P2/2 matches
            // its quantity of 1 but has 3 in search, so it returns with Cantidad 0 and
            // CantidadBusqueda 3. P3 is missing locally and comes back with its size text and
            // code. The second P1/1 differs only by promotion 9 and is kept, so the promotion key
            // takes part in matching.
            var r = Funciones.ObtenerPedidoNoSolicitado(local, proveedor);

            Assert.Equal(3, r.Count);
            Assert.Equal(new object[] { "P2", 0, 3 }, new object[] { r[0].ClaveProducto, r[0].Cantidad, r[0].CantidadBusqueda });
            Assert.Equal(new object[] { "P3", 4, 1, "27", "C" }, new object[] { r[1].ClaveProducto, r[1].Cantidad, r[1].CantidadBusqueda, r[1].Talla, r[1].Code });
            Assert.Equal(9, r[2].ClavePromocion);
        }

        [Fact]
        public void RellenaCadena_RellenaAIzquierdaPorOmisionYADerecha()
        {
            Assert.Equal("0000000042", Funciones.RellenaCadena("42", "0", 10));
            Assert.Equal("42xx", Funciones.RellenaCadena("42", "x", 4, true));
            Assert.Equal("abab7", Funciones.RellenaCadena("7", "ab", 4, false));
            Assert.Equal("12345", Funciones.RellenaCadena("12345", "0", 3));
        }

        [Fact]
        public void ValidarFechaNull_FormatoCompactoConDiasONulo()
        {
            // Formats as yyyyMMdd after adding the day count: 2 March 2024 plus 1 day gives
            // 20240303; with no count the date is kept; null gives null.
            Assert.Equal("20240303", Funciones.ValidarFechaNull(new DateTime(2024, 3, 2), 1));
            Assert.Equal("20240302", Funciones.ValidarFechaNull(new DateTime(2024, 3, 2)));
            Assert.Null(Funciones.ValidarFechaNull(null));
        }

        static ProductoBase Base(decimal precio, decimal descuento, bool aplica)
        {
            // Positional constructor; descuento is the 11th argument, precio the 12th and the
            // apply flag the 13th, with Code "A1" and Color "Negro".
            return new ProductoBase(1, "Bota", "Calzado", "Marca", "x", "Par", "", "f.jpg", "u", "E", descuento, precio, aplica, "", "", 1, "", "Negro", "A1", "", 1, "");
        }

        [Fact]
        public void ProductoBase_PrecioConDescuentoYEtiqueta()
        {
            // With the flag set, 200 less 15 percent is 170; without it the price stays 200.
            Assert.Equal(170m, Base(200, 15, true).PrecioConDescuento);
            Assert.Equal(200m, Base(200, 15, false).PrecioConDescuento);
            Assert.Equal("A1 | Bota | Negro", Base(200, 0, false).Producto);
        }

        static PedidoProducto Pedido(byte estatus, string color = "Negro")
        {
            // estatus is the 9th argument, color the 18th and the size text "26" the 20th.
            return new PedidoProducto(1, 1, 1, 1, 1, 10, 10, 0, estatus, null, null, "", "Bota", "", "", "f.jpg", "A1", color, "", "26", "", "", 10, "", DateTime.Today, "", "", "", "", 1, 1, "", "", 0, 0, 0, 0, "", 0, 0, 1, DateTime.Today, "");
        }

        [Fact]
        public void PedidoProducto_EtiquetaFotoYColorDeEstatus()
        {
            // Label is Code | Nombre | Color | Talla; a null color leaves an empty slot between
            // two separators.
            Assert.Equal("A1 | Bota |  | 26", Pedido(1, null).Producto);
            Assert.EndsWith("/PuntoVentaImagenes/Imagen.ashx?Imagen=f.jpg", Pedido(1).RutaFoto);
            // Background by status: 1 white, 3 (190,255,255), 5 (155,255,155), 6 (255,193,193),
            // each compared as an ARGB integer.
            Assert.Equal(System.Drawing.Color.White.ToArgb(), Pedido(1).BgColor.ToArgb());
            Assert.Equal(System.Drawing.Color.FromArgb(190, 255, 255).ToArgb(), Pedido(3).BgColor.ToArgb());
            Assert.Equal(System.Drawing.Color.FromArgb(155, 255, 155).ToArgb(), Pedido(5).BgColor.ToArgb());
            Assert.Equal(System.Drawing.Color.FromArgb(255, 193, 193).ToArgb(), Pedido(6).BgColor.ToArgb());
        }
    }
}
