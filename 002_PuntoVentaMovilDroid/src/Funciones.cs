/*
 * Converts order data between the PedidoService types and the app's own DTOs of matching names, in
 * both directions: app lists become PedidoService arrays to send, and PedidoService arrays that
 * come back become app lists. Each converter creates a new object per element and copies fields
 * one by one, so any field not listed keeps its default. Nested arrays are handled by calling the
 * private converters, and statuses and message types pass through the two enum converters. Only
 * ConvertirProductoReservado accepts a null outer array; every other converter throws at its
 * foreach when given null.
 */
using System.Collections.Generic;
using System.Linq;

namespace PuntoVentaMovil.Droid
{
    /// <summary>
    /// Holds no state, so each result depends only on the argument passed in.
    /// </summary>
    public static class Funciones
    {        
        /// <summary>
        /// Only ErrorInterno and Correcto are matched directly; every other service status becomes
        /// Invalido.
        /// </summary>
        public static Enumerados.EstatusProceso ConvertirEnumeradoEstatusProceso(PedidoService.EstatusProceso Estatus)
        {
            switch(Estatus)
            {
                case PedidoService.EstatusProceso.ErrorInterno:
                    return Enumerados.EstatusProceso.ErrorInterno;
                case PedidoService.EstatusProceso.Correcto:
                    return Enumerados.EstatusProceso.Correcto;
                // Any other member of PedidoService.EstatusProceso, or an undefined numeric value
                // cast to it, lands here.
                default:
                    return Enumerados.EstatusProceso.Invalido;
            }
        }

        /// <summary>
        /// ConfirmarReservado and Busqueda stay as they are, and every other type is shown as
        /// Informativo.
        /// </summary>
        public static Enumerados.TipoMensaje ConvertirEnumeradoTipoMensaje(PedidoService.TipoMensaje Tipo)
        {
            switch (Tipo)
            {
                case PedidoService.TipoMensaje.Busqueda:
                    return Enumerados.TipoMensaje.Busqueda;
                case PedidoService.TipoMensaje.ConfirmarReservado:
                    return Enumerados.TipoMensaje.ConfirmarReservado;
                // For example, a service message of any type other than the two above is treated
                // as plain information.
                default:
                    return Enumerados.TipoMensaje.Informativo;
            }
        }

        /// <summary>
        /// Builds the array of alternatives to cancel; an empty list gives an empty array.
        /// </summary>
        public static PedidoService.AlternativaCancelarDto[] ConvertirAlternativaCancelar(List<AlternativaCancelarDto> Productos)
        {
            // Elements are gathered in a List and turned into an array at the end, because the
            // service types take arrays.
            List<PedidoService.AlternativaCancelarDto> ListaProductos = new List<PedidoService.AlternativaCancelarDto>();
            foreach (var P in Productos)
            {
                var Alternativas = new PedidoService.AlternativaCancelarDto();
                Alternativas.ClaveProducto = P.ClaveProducto;
                Alternativas.ClavePromocion = P.ClavePromocion;
                Alternativas.ClaveTalla = P.ClaveTalla;
                // Only these four fields are copied; any other field of the service type stays at
                // its default value.
                Alternativas.Code = P.Code;

                ListaProductos.Add(Alternativas);
            }
            return ListaProductos.ToArray();
        }
        /// <summary>
        /// Carries the requested quantity for each product and size, with the size description
        /// going along too.
        /// </summary>
        public static PedidoService.ProductoDto[] ConvertirProducto(List<ProductoDto> Productos)
        {
            List<PedidoService.ProductoDto> ListaProductos = new List<PedidoService.ProductoDto>();
            foreach (var P in Productos)
            {
                // Each element gets its own new object, so the returned array shares no instances
                // with the input list.
                var Alternativas = new PedidoService.ProductoDto();
                Alternativas.CantidadSolicitada = P.CantidadSolicitada;
                Alternativas.ClaveProducto = P.ClaveProducto;
                Alternativas.ClaveTalla = P.ClaveTalla;
                Alternativas.Code = P.Code;
                Alternativas.DescripcionTalla = P.DescripcionTalla;

                ListaProductos.Add(Alternativas);
            }
            return ListaProductos.ToArray();
        }
        /// <summary>
        /// Sends each alternative the user chose, linking the origin product, promotion, size and
        /// Code to the suggested product, size and units.
        /// </summary>
        public static PedidoService.AlternativaElegidaDto[] ConvertirAlternativaElegida(List<AlternativaElegidaDto> Productos)
        {
            List<PedidoService.AlternativaElegidaDto> ListaProductos = new List<PedidoService.AlternativaElegidaDto>();
            foreach (var P in Productos)
            {
                var Alternativas = new PedidoService.AlternativaElegidaDto();
                Alternativas.ClaveProductoAlternativaSugerida = P.ClaveProductoAlternativaSugerida;
                Alternativas.ClaveProductoOrigen = P.ClaveProductoOrigen;
                Alternativas.ClavePromocionOrigen = P.ClavePromocionOrigen;
                Alternativas.ClaveTallaAlternativaSugerida = P.ClaveTallaAlternativaSugerida;
                Alternativas.ClaveTallaOrigen = P.ClaveTallaOrigen;
                Alternativas.CodeOrigen = P.CodeOrigen;
                Alternativas.UnidadesAlternativaSugerida = P.UnidadesAlternativaSugerida;

                ListaProductos.Add(Alternativas);
            }
            return ListaProductos.ToArray();
        }
        /// <summary>
        /// Only the option id and the number of promotions chosen with it are sent.
        /// </summary>
        public static PedidoService.OpcionesElegidasDto[] ConvertirOpcionesElegidas(List<OpcionesElegidasDto> Productos)
        {
            List<PedidoService.OpcionesElegidasDto> ListaProductos = new List<PedidoService.OpcionesElegidasDto>();
            foreach (var P in Productos)
            {
                var Alternativas = new PedidoService.OpcionesElegidasDto();
                Alternativas.CantidadPromociones = P.CantidadPromociones;
                Alternativas.IdOpcionPromocion = P.IdOpcionPromocion;

                ListaProductos.Add(Alternativas);
            }

            return ListaProductos.ToArray();
        }

        /// <summary>
        /// Called only from ConvertirPromociones, once per promotion; a null Opciones array there
        /// throws.
        /// </summary>
        private static List<OpcionesPromocionDto> ConvertirOpcionPromociones(PedidoService.OpcionesPromocionDto[] Productos)
        {
            List<OpcionesPromocionDto> ListaProductos = new List<OpcionesPromocionDto>();
            foreach (var P in Productos)
            {
                var Alternativas = new OpcionesPromocionDto();
                Alternativas.ClaveProducto = P.ClaveProducto;
                Alternativas.Code = P.Code;
                Alternativas.DescripcionTalla = P.DescripcionTalla;
                Alternativas.IdOpcionPromocion = P.IdOpcionPromocion;
                Alternativas.OpcionNumero = P.OpcionNumero;
                // The price is copied as is, with no rounding or currency handling.
                Alternativas.Precio = P.Precio;

                ListaProductos.Add(Alternativas);
            }

            return ListaProductos;
        }

        /// <summary>
        /// Returns a List rather than an array, like every converter in this class that reads from
        /// the service.
        /// </summary>
        public static List<PromocionesDto> ConvertirPromociones(PedidoService.PromocionesDto[] Productos)
        {
            List<PromocionesDto> ListaProductos = new List<PromocionesDto>();
            foreach (var P in Productos)
            {
                var Alternativas = new PromocionesDto();
                Alternativas.CantidadMaxima = P.CantidadMaxima;
                Alternativas.PrecioUnico = P.PrecioUnico;
                // The nested options are converted at once, so each PromocionesDto gets its own
                // new list of options.
                Alternativas.Opciones = ConvertirOpcionPromociones(P.Opciones);

                ListaProductos.Add(Alternativas);
            }

            return ListaProductos;
        }        

        /// <summary>
        /// The status in each entry goes through ConvertirEnumeradoEstatusProceso, so any status it
        /// does not recognise becomes Invalido.
        /// </summary>
        public static List<AlternativaInformacionDto> ConvertirAlternativaInformacion(PedidoService.AlternativaInformacionDto[] Productos)
        {
            List<AlternativaInformacionDto> ListaProductos = new List<AlternativaInformacionDto>();

            foreach (var P in Productos)
            {
                var Alternativas = new AlternativaInformacionDto();
                Alternativas.Alternativa = P.Alternativa;
                Alternativas.ClaveProducto = P.ClaveProducto;
                Alternativas.Code = P.Code;
                Alternativas.Descripcion = P.Descripcion;
                Alternativas.EstatusProceso = ConvertirEnumeradoEstatusProceso(P.EstatusProceso);
                Alternativas.MensajeProceso = P.MensajeProceso;

                ListaProductos.Add(Alternativas);
            }

            return ListaProductos;
        }

        /// <summary>
        /// Copies the folio, its type, commitment date, pairs and alternative status for each
        /// alternative already in process.
        /// </summary>
        public static List<AlternativasEnProcesoDto> ConvertirAlternativaEnProceso(PedidoService.AlternativasEnProcesoDto[] Productos)
        {
            List<AlternativasEnProcesoDto> ListaProductos = new List<AlternativasEnProcesoDto>();
            foreach (var P in Productos)
            {
                var Alternativas = new AlternativasEnProcesoDto();
                Alternativas.EstatusAlternativa = P.EstatusAlternativa;
                Alternativas.FechaCompromiso = P.FechaCompromiso;
                Alternativas.Folio = P.Folio;
                Alternativas.Pares = P.Pares;
                Alternativas.TFolio = P.TFolio;

                ListaProductos.Add(Alternativas);
            }

            return ListaProductos;
        }

        /// <summary>
        /// Only the size key and its description are copied.
        /// </summary>
        public static List<CorridaDeTallasDto> ConvertirCorridaDeTallas(PedidoService.CorridaDeTallasDto[] Productos)
        {
            List<CorridaDeTallasDto> ListaProductos = new List<CorridaDeTallasDto>();
            foreach (var P in Productos)
            {
                var Alternativas = new CorridaDeTallasDto();
                Alternativas.ClaveTalla = P.ClaveTalla;
                Alternativas.DescripcionTalla = P.DescripcionTalla;

                ListaProductos.Add(Alternativas);
            }

            return ListaProductos;
        }

        /// <summary>
        /// Used by ConvertirFolioPedido for each folio; it copies the same four fields as
        /// ConvertirAlternativaCancelar, in the opposite direction.
        /// </summary>
        private static List<AlternativasDto> ConvertirAlternativa(PedidoService.AlternativasDto[] Productos)
        {
            List<AlternativasDto> ListaProductos = new List<AlternativasDto>();
            foreach (var P in Productos)
            {
                var Alternativas = new AlternativasDto();

                Alternativas.ClaveProducto = P.ClaveProducto;
                Alternativas.ClavePromocion = P.ClavePromocion;
                Alternativas.ClaveTalla = P.ClaveTalla;
                Alternativas.Code = P.Code;

                ListaProductos.Add(Alternativas);
            }

            return ListaProductos;
        }

        /// <summary>
        /// Each folio keeps its cancellation and commitment dates and a nested list of
        /// alternatives; a null Alternativas on any folio throws.
        /// </summary>
        public static List<FolioPedidoDto> ConvertirFolioPedido(PedidoService.FolioPedidoDto[] Productos)
        {
            List<FolioPedidoDto> ListaProductos = new List<FolioPedidoDto>();
            foreach (var P in Productos)
            {
                var Alternativas = new FolioPedidoDto();
                Alternativas.FechaCancelacion = P.FechaCancelacion;
                Alternativas.FechaCompromiso = P.FechaCompromiso;
                Alternativas.FolioPedido = P.FolioPedido;
                // The nested alternatives go through ConvertirAlternativa, so each folio gets a
                // new list.
                Alternativas.Alternativas = ConvertirAlternativa(P.Alternativas);

                ListaProductos.Add(Alternativas);
            }

            return ListaProductos;
        }

        /// <summary>
        /// Message types go through ConvertirEnumeradoTipoMensaje, so types it does not recognise
        /// show up as Informativo.
        /// </summary>
        private static List<MensajeAlternativaDto> ConvertirMensajeAlternativa(PedidoService.MensajeAlternativaDto[] Productos)
        {
            List<MensajeAlternativaDto> ListaProductos = new List<MensajeAlternativaDto>();
            foreach (var P in Productos)
            {
                var Alternativas = new MensajeAlternativaDto();
                // SolicitaRespuesta is copied unchanged, so a message that asks the user for an
                // answer keeps that flag on the app side.
                Alternativas.Mensaje = P.Mensaje;
                Alternativas.SolicitaRespuesta = P.SolicitaRespuesta;
                Alternativas.TipoDeMensaje = ConvertirEnumeradoTipoMensaje(P.TipoDeMensaje);

                ListaProductos.Add(Alternativas);
            }

            return ListaProductos;
        }

        /// <summary>
        /// Serves both the Similares and the TallasConExistencia lists of a reserved product, since
        /// both arrive as AlternativaSugeridaDto arrays.
        /// </summary>
        private static List<AlternativaSugeridaDto> ConvertirAlternativaSugerida(PedidoService.AlternativaSugeridaDto[] Productos)
        {
            List<AlternativaSugeridaDto> ListaProductos = new List<AlternativaSugeridaDto>();
            foreach (var P in Productos)
            {
                var Alternativas = new AlternativaSugeridaDto();
                Alternativas.CantidadReservada = P.CantidadReservada;
                Alternativas.ClaveProducto = P.ClaveProducto;
                Alternativas.ClavePromocion = P.ClavePromocion;
                Alternativas.ClaveTalla = P.ClaveTalla;
                Alternativas.Code = P.Code;
                Alternativas.DescripcionTalla = P.DescripcionTalla;
                // The two discounts are kept apart, one for the customer and one for the product,
                // and are never combined here.
                Alternativas.ImporteDescuentoCliente = P.ImporteDescuentoCliente;
                Alternativas.ImporteDescuentoProducto = P.ImporteDescuentoProducto;
                Alternativas.PrecioVenta = P.PrecioVenta;

                ListaProductos.Add(Alternativas);
            }

            return ListaProductos;
        }

        /// <summary>
        /// Messages, similar products and sizes with stock are all converted too, and a null nested
        /// array throws. A reply with an error status may bring no products: a null array gives an
        /// empty list.
        /// </summary>
        public static List<ProductoReservadoDto> ConvertirProductoReservado(PedidoService.ProductoReservadoDto[] Productos)
        {
            List<ProductoReservadoDto> ListaProductos = new List<ProductoReservadoDto>();
            foreach (var P in Productos ?? new PedidoService.ProductoReservadoDto[0])
            {
                var Alternativas = new ProductoReservadoDto();
                // Requested and reserved quantities are both kept, so a caller can see a partial
                // reservation, e.g. 3 requested and 2 reserved.
                Alternativas.CantidadReservada = P.CantidadReservada;
                Alternativas.CantidadSolicitada = P.CantidadSolicitada;
                Alternativas.ClaveProducto = P.ClaveProducto;
                Alternativas.ClavePromocion = P.ClavePromocion;
                Alternativas.ClaveTalla = P.ClaveTalla;
                Alternativas.Code = P.Code;
                Alternativas.DescripcionTalla = P.DescripcionTalla;
                // A product reported with ErrorInterno keeps that status, and its MensajeProceso
                // is copied unchanged next to it.
                Alternativas.EstatusProceso = ConvertirEnumeradoEstatusProceso(P.EstatusProceso);
                Alternativas.ImporteDescuentoCliente = P.ImporteDescuentoCliente;
                Alternativas.ImporteDescuentoProducto = P.ImporteDescuentoProducto;
                Alternativas.MensajeProceso = P.MensajeProceso;
                Alternativas.PrecioVenta = P.PrecioVenta;                
                Alternativas.MensajesAlternativa = ConvertirMensajeAlternativa(P.MensajesAlternativa);
                Alternativas.Similares = ConvertirAlternativaSugerida(P.Similares);
                Alternativas.TallasConExistencia = ConvertirAlternativaSugerida(P.TallasConExistencia);

                ListaProductos.Add(Alternativas);
            }

            return ListaProductos;
        }

        /// <summary>
        /// Lists the order per product and size with units reserved and units still in search; a
        /// null array throws.
        /// </summary>
        public static List<ListaPedidoDto> ConvertirListadoPedido(PedidoService.ListaPedidoDto[] Productos)
        {
            List<ListaPedidoDto> ListaProductos = new List<ListaPedidoDto>();
            foreach (var P in Productos)
            {                
                var Alternativas = new ListaPedidoDto();
                Alternativas.ClaveProducto = P.ClaveProducto;
                Alternativas.ClavePromocion = P.ClavePromocion;
                Alternativas.ClaveTalla = P.ClaveTalla;
                Alternativas.Code = P.Code;
                Alternativas.DescripcionTalla = P.DescripcionTalla;
                Alternativas.UnidadesEnBusqueda = P.UnidadesEnBusqueda;
                Alternativas.UnidadesReservadas = P.UnidadesReservadas;

                ListaProductos.Add(Alternativas);
            }

            return ListaProductos;
        }
    }
}
