using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace PuntoVentaMovil
{
    /// <summary>
    /// Text formatting and list comparison helpers for colors, padding, dates and order
    /// alternatives.
    /// </summary>
    public static class Funciones
    {
        /// <summary>
        /// Convierte de una cadena "R|G|B" a un objeto tipo Color
        /// </summary>
        /// <param name="Color">Cadena a transformar</param>
        /// <returns></returns>
        public static Color CadenaAColor(string Color)
        {
            // Expects at least three numeric parts such as "255|128|0"; empty parts are dropped,
            // so "255||128|0" also parses. Fewer than three parts throws IndexOutOfRangeException,
            // and non-numeric text throws FormatException.
            String[] aux = Color.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
            // FromArgb throws if any component is outside 0 to 255, and alpha is always opaque.
            return System.Drawing.Color.FromArgb(int.Parse(aux[0]), int.Parse(aux[1]), int.Parse(aux[2]));
        }

        /// <summary>
        /// Genera un String con el caracter o cadena de texto indicado hasta lograr el tamaño indicado
        /// </summary>
        /// <param name="Cadena"></param>
        /// <param name="Relleno"></param>
        /// <param name="Tamano"></param>
        /// <param name="Derecha"></param>
        /// <returns></returns>
        public static string RellenaCadena(string Cadena, string Relleno, int Tamano, bool Derecha = false)
        {
            // Stops once the length reaches or passes Tamano, so a multi-character Relleno can
            // overshoot. For example ("7", "ab", 4, false) gives "abab7". An empty Relleno never
            // adds length and loops forever, and a null Cadena throws.
            while (Cadena.Length < Tamano)
                if (Derecha)
                    Cadena += Relleno;
                else
                    Cadena = Relleno + Cadena;
            return Cadena;
        }

        #region Métodos de validación

        /// <summary>
        /// identifica si una fecha tiene valor para pasarlo a parámetro en un SP, si no tiene valor retorna NULL sin comillas
        /// </summary>
        /// <param name="Fecha">Fecha a evaluar</param>
        /// <returns></returns>
        public static string ValidarFechaNull(DateTime? Fecha)
        {
            // Same as the overload below, with no days added.
            return ValidarFechaNull(Fecha, 0);
        }

        /// <summary>
        /// identifica si una fecha tiene valor para pasarlo a parámetro en un SP, si no tiene valor retorna NULL sin comillas
        /// </summary>
        /// <param name="Fecha">Fecha a evaluar</param>
        /// <param name="DiasMas">Días a sumar</param>
        /// <returns></returns>
        public static string ValidarFechaNull(DateTime? Fecha, Int32 DiasMas)
        {
            if (Fecha.HasValue)
            {
                DateTime aux = Fecha.Value;
                aux = aux.AddDays(DiasMas);
                // Compact yyyyMMdd format, for example 2 March 2024 plus 1 day gives "20240303",
                // in the Gregorian calendar whatever the device culture.
                return aux.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            }
            else
                return null;
        }

        /// <summary>
        /// Obtiene las alternativs que no se ecuentran en la lista de productos
        /// </summary>
        /// <param name="Folios">Folios</param>
        /// <param name="Prods">PedidoProducto</param>
        /// <returns></returns>
        public static String[] AlternativasExcedentes(List<FolioPedidoDto> Folios, List<PedidoProducto> Prods)
        {
            // Returns a two-element array: the joined list and the count as text. On any exception
            // it returns {"ERROR", message} instead, so callers must check element 0.
            try
            {
                String aux = "";
                Int32 con = 0;
                // Matches on product key and size key together; an alternative whose pair has no
                // product is counted as surplus.
                foreach (FolioPedidoDto item in Folios)
                    foreach (AlternativasDto alter in item.Alternativas)
                        if (Prods.Where(prod => prod.ClaveProducto == alter.ClaveProducto && prod.ClaveTalla == alter.ClaveTalla).Count() == 0)
                        {
                            // Each entry ends with the " | " separator, which is trimmed after the
                            // loop.
                            aux += "[Cd:" + alter.Code + "|" + ClaveOTalla(alter.ClaveProducto, alter.ClaveTalla, Prods) + "] | ";
                            con++;
                        }
                // Removes the trailing three-character separator; with no surplus the result is
                // {"", "0"}.
                return new String[] { (aux.Length >= 3) ? aux.Substring(0, aux.Length - 3) : aux, con.ToString() };
            }
            catch (Exception ex)
            {
                // A null Folios, Prods or Alternativas ends up here.
                return new String[] { "ERROR", ex.Message };
            }
        }

        /// <summary>
        /// Calcula el total de unidades solicitadas, reservadas y rechazadas
        /// </summary>
        /// <param name="ProdRes">ListaPedidoDto</param>
        /// <param name="ProdLocal">PedidoProducto</param>
        /// <returns></returns>
        public static int[] TotalAlternativas(List<ListaPedidoDto> ProdRes, List<PedidoProducto> ProdLocal)
        {
            // Result order is {reserved, requested locally, still searching}, which differs from
            // the order in the summary.
            try
            {
                Int32 UnidadesSolicitadas = 0, UnidadesReservadas = 0, UnidadesEnBusqueda = 0;

                UnidadesSolicitadas = ProdLocal.Select(prod => prod.Cantidad).Sum();
                UnidadesReservadas = ProdRes.Select(prod => prod.UnidadesReservadas).Sum();
                UnidadesEnBusqueda = ProdRes.Select(prod => prod.UnidadesEnBusqueda).Sum();

                return new Int32[] { UnidadesReservadas, UnidadesSolicitadas, UnidadesEnBusqueda };
            }
            catch (Exception)
            {
                // On failure it returns three zeros, which cannot be told apart from real empty
                // totals.
                return new Int32[3];
            }
        }

        /// <summary>
        /// Método que obtiene las Alternativas apartadas de un folio de pedido
        /// </summary>
        /// <param name="Folio">FolioPedidoDto</param>
        /// <param name="Prods">List[PedidoProducto]</param>
        /// <returns></returns>
        public static String AlternativasFolioPedido(FolioPedidoDto Folio, List<PedidoProducto> Prods)
        {
            String aux = "";
            foreach (AlternativasDto alter in Folio.Alternativas)
                aux += "[Cd:" + alter.Code + "|" + ClaveOTalla(alter.ClaveProducto, alter.ClaveTalla, Prods) + "] | ";
            // Drops the last " | "; with no alternatives it returns an empty string.
            return (aux.Length >= 3) ? aux.Substring(0, aux.Length - 3) : aux;
        }

        /// <summary>
        /// Devuelve la Talla en la lista de productos, si es que existe,
        /// caso contrario devuelve la clave de la talla
        /// </summary>
        /// <param name="ClaveProducto">String[CLAVE DEL PRODUCTO]</param>
        /// <param name="ClaveTalla">Int32[CLAVE DE LA TALLA]</param>
        /// <param name="Prods">List[PedidoProductos]</param>
        /// <returns></returns>
        private static String ClaveOTalla(String ClaveProducto, Int32 ClaveTalla, List<PedidoProducto> Prods)
        {
            try
            {
                // The first product matching both product and size keys supplies the size text.
                PedidoProducto aux = Prods.Where(prod => prod.ClaveProducto == ClaveProducto && prod.ClaveTalla == ClaveTalla).FirstOrDefault();
                // "Tt:" prefixes a readable size and "Ct:" a raw size key, so readers can tell
                // which one they got.
                return (aux == null) ? "Ct:" + ClaveTalla.ToString() : "Tt:" + aux.Talla;
            }
            catch
            {
                return "Ct:" + ClaveTalla.ToString();
            }
        }

        /// <summary>
        /// Busca el folio spi del producto solicitado
        /// </summary>
        /// <param name="Prod">PedidoProducto</param>
        /// <param name="FoliosPedido">List[FolioPedidoDto]</param>
        /// <returns></returns>
        public static FolioPedidoDto ObtenerFolioSPI(PedidoProducto Prod, List<FolioPedidoDto> FoliosPedido)
        {
            FolioPedidoDto aux = null;
            // With no early exit, the last folio that matches wins when several hold the same
            // product and size. It returns null if none match.
            foreach (FolioPedidoDto item in FoliosPedido)
                foreach (AlternativasDto alt in item.Alternativas)
                    if (alt.ClaveProducto == Prod.ClaveProducto && alt.ClaveTalla == Prod.ClaveTalla)
                        aux = item;
            return aux;
        }

        /// <summary>
        /// Obtiene una cadena de texto con los numeros de folio del SPI
        /// </summary>
        /// <param name="FoliosPedido">List[FolioPedidoDto]</param>
        /// <returns></returns>
        public static String ObtenerFoliosSPI(List<FolioPedidoDto> FoliosPedido)
        {
            String aux = "";
            foreach (FolioPedidoDto item in FoliosPedido)
                aux += ", " + item.FolioPedido.ToString();
            // Skips the leading ", "; for folios 12 and 34 the result is "12, 34".
            return (aux.Length > 0) ? aux.Substring(2) : "";
        }

        /// <summary>
        /// Obtiene los productos que se solicitaron y no se registrado en la BD local
        /// </summary>
        /// <param name="PedsEnLocal">List[PedidoProducto]</param>
        /// <param name="PedsEnZalvazo">List[ListaPedidoDto]</param>
        /// <returns></returns>
        public static List<PedidoProducto> ObtenerPedidoNoSolicitado(List<PedidoProducto> PedsEnLocal, List<ListaPedidoDto> PedsEnZalvazo)
        {
            List<PedidoProducto> aux = new List<PedidoProducto>();
            // A match needs the product, size and promotion keys all equal.
            foreach (ListaPedidoDto prod in PedsEnZalvazo)
                if (PedsEnLocal.Where(pl => pl.ClaveProducto == prod.ClaveProducto && pl.ClaveTalla == prod.ClaveTalla && pl.ClavePromocion == prod.ClavePromocion).FirstOrDefault() == null)
                {
                    // A remote line missing locally is copied with its reserved units as the
                    // quantity.
                    PedidoProducto pp = new PedidoProducto();
                    pp.ClaveProducto = prod.ClaveProducto;
                    pp.ClaveTalla = prod.ClaveTalla;
                    pp.ClavePromocion = prod.ClavePromocion;
                    pp.Code = prod.Code;
                    pp.Cantidad = prod.UnidadesReservadas;
                    pp.CantidadBusqueda = prod.UnidadesEnBusqueda;
                    pp.Talla = prod.DescripcionTalla;
                    aux.Add(pp);
                }
                else if (prod.UnidadesEnBusqueda > 0)
                {
                    PedidoProducto pp = new PedidoProducto();
                    pp.ClaveProducto = prod.ClaveProducto;
                    pp.ClaveTalla = prod.ClaveTalla;
                    pp.ClavePromocion = prod.ClavePromocion;
                    pp.Code = prod.Code;
                    pp.CantidadBusqueda = prod.UnidadesEnBusqueda;
                    pp.Talla = prod.DescripcionTalla;
                    aux.Add(pp);
                }
            return aux;
        }

        #endregion
    }
}
