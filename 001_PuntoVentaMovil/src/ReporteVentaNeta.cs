/*
 * Holds one month's sales figures for a report: the month and year as numbers and as several text
 * forms, plus sales, returns, net sales, discount and a further purchases amount. The constructor
 * copies each argument unchanged.
 */
namespace PuntoVentaMovil
{
    public class ReporteVentaNeta
    {
        public ReporteVentaNeta()
        {

        }
        public ReporteVentaNeta(int Mes, int Anio, string TMes, string MesAnio, string RMesAnio, string TMesAnio, decimal Ventas, decimal Devos, decimal VentaNeta, decimal Descuento, decimal ComprasProxDesc)
        {
            this.Mes = Mes;
            this.Anio = Anio;
            this.TMes = TMes;
            this.MesAnio = MesAnio;
            this.RMesAnio = RMesAnio;
            this.TMesAnio = TMesAnio;
            this.Ventas = Ventas;
            this.Devos = Devos;
            // VentaNeta is passed in, not computed as Ventas minus Devos, so the two agree only if
            // the caller makes them agree.
            this.VentaNeta = VentaNeta;
            this.Descuento = Descuento;
            this.ComprasProxDesc = ComprasProxDesc;
        }
        public int Mes { get; set; }
        public int Anio { get; set; }
        public string TMes { get; set; }
        /// <summary>
        /// MesAnio, RMesAnio and TMesAnio are separate strings, and none is built from Mes and Anio
        /// here.
        /// </summary>
        public string MesAnio { get; set; }
        public string RMesAnio { get; set; }
        public string TMesAnio { get; set; }
        public decimal Ventas { get; set; }
        public decimal Devos { get; set; }
        public decimal VentaNeta { get; set; }
        public decimal Descuento { get; set; }
        public decimal ComprasProxDesc { get; set; }
    }
}
