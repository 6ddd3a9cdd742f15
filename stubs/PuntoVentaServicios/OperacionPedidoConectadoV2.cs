// Stand-in for the supplier's order-session web service OperacionPedidoConectadoV2: sessions that
// reserve the supplier's stock per size, offer searches, similar products and sizes, and turn the
// reserved lines into supplier order folios.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using PuntoVentaMovil.Droid.PedidoService;

namespace PuntoVentaServicios
{
    [ServiceContract(Namespace = "http://PedidosZalvazo.org/")]
    public class OperacionPedidoConectadoV2
    {
        const string Ns = "http://PedidosZalvazo.org/";
        readonly Estado E;
        readonly Dictionary<long, List<ListaPedidoDto>> sesiones = new Dictionary<long, List<ListaPedidoDto>>();
        long ultimaSesion;
        int ultimoFolio = 5000;

        public OperacionPedidoConectadoV2(Estado estado)
        {
            E = estado;
        }

        static T Respuesta<T>(EstatusProceso estatus, string mensaje) where T : DtoRespuesta, new()
        {
            return new T { EstatusProceso = estatus, MensajeProceso = mensaje };
        }

        /// <summary>
        /// Ejecuta la operación sobre las líneas de una sesión abierta; si no lo está, Invalido.
        /// </summary>
        T EnSesion<T>(long Sesion, Func<List<ListaPedidoDto>, T> operacion) where T : DtoRespuesta, new()
        {
            lock (E)
            {
                List<ListaPedidoDto> lineas;
                if (!sesiones.TryGetValue(Sesion, out lineas))
                    return Respuesta<T>(EstatusProceso.Invalido, "La sesión " + Sesion + " no existe o ya terminó");
                return operacion(lineas);
            }
        }

        ProductoProveedor Producto(string ClaveProducto)
        {
            return E.Catalogo.FirstOrDefault(p => p.ClaveProducto == ClaveProducto);
        }

        TallaProveedor Talla(string ClaveProducto, int ClaveTalla)
        {
            return Producto(ClaveProducto)?.Tallas.FirstOrDefault(t => t.ClaveTalla == ClaveTalla);
        }

        static ListaPedidoDto Linea(List<ListaPedidoDto> lineas, string ClaveProducto, int ClaveTalla, int ClavePromocion)
        {
            return lineas.FirstOrDefault(l => l.ClaveProducto == ClaveProducto && l.ClaveTalla == ClaveTalla && l.ClavePromocion == ClavePromocion);
        }

        /// <summary>
        /// Aparta unidades de una talla del proveedor para la sesión; devuelve las apartadas.
        /// </summary>
        int Reservar(List<ListaPedidoDto> lineas, string ClaveProducto, string Code, int ClaveTalla, int Unidades, int EnBusqueda)
        {
            var talla = Talla(ClaveProducto, ClaveTalla);
            var reservadas = Math.Min(Math.Max(talla.Existencia, 0), Unidades);
            talla.Existencia -= reservadas;
            var linea = Linea(lineas, ClaveProducto, ClaveTalla, 0);
            if (linea == null)
                lineas.Add(linea = new ListaPedidoDto { ClaveProducto = ClaveProducto, ClaveTalla = ClaveTalla, DescripcionTalla = talla.DescripcionTalla, Code = Code });
            linea.UnidadesReservadas += reservadas;
            linea.UnidadesEnBusqueda += EnBusqueda;
            return reservadas;
        }

        void Liberar(List<ListaPedidoDto> lineas, ListaPedidoDto linea, int Unidades)
        {
            var unidades = Math.Min(Unidades, linea.UnidadesReservadas);
            Talla(linea.ClaveProducto, linea.ClaveTalla).Existencia += unidades;
            linea.UnidadesReservadas -= unidades;
            if (linea.UnidadesReservadas == 0 && linea.UnidadesEnBusqueda == 0)
                lineas.Remove(linea);
        }

        [OperationContract(Action = Ns + "PedidoInicializaPedido")]
        public InicializarRespuestaDto PedidoInicializaPedido(string Instancia, string NoCliente, string ClaveCliente, Paises Pais, string ClaveSucursal, string Version)
        {
            lock (E)
            {
                if (!E.Clientes.Any(c => c.NoCliente == NoCliente))
                    return Respuesta<InicializarRespuestaDto>(EstatusProceso.Invalido, "El cliente " + NoCliente + " no existe");
                var r = Respuesta<InicializarRespuestaDto>(EstatusProceso.Correcto, "");
                r.Sesion = ++ultimaSesion + 70000;
                sesiones[r.Sesion] = new List<ListaPedidoDto>();
                return r;
            }
        }

        [OperationContract(Action = Ns + "PedidoConsultarAlternativa")]
        public ConsultarAlternativaRespuestaDto PedidoConsultarAlternativa(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Alternativa, string Version)
        {
            return EnSesion<ConsultarAlternativaRespuestaDto>(Sesion, lineas =>
            {
                var r = Respuesta<ConsultarAlternativaRespuestaDto>(EstatusProceso.Correcto, "");
                r.Alternativas = E.Catalogo.Where(p => p.Code == Alternativa)
                    .Select(p => new AlternativaInformacionDto { EstatusProceso = EstatusProceso.Correcto, ClaveProducto = p.ClaveProducto, Alternativa = p.Code, Code = p.Code, Descripcion = p.Descripcion }).ToArray();
                return r;
            });
        }

        [OperationContract(Action = Ns + "PedidoConsultarTallas")]
        public ConsultarTallasRespuestaDto PedidoConsultarTallas(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, string Version)
        {
            return EnSesion<ConsultarTallasRespuestaDto>(Sesion, lineas =>
            {
                var p = Producto(ClaveProducto);
                if (p == null)
                    return Respuesta<ConsultarTallasRespuestaDto>(EstatusProceso.Invalido, "El producto " + ClaveProducto + " no existe");
                var r = Respuesta<ConsultarTallasRespuestaDto>(EstatusProceso.Correcto, "");
                r.Tallas = p.Tallas.Select(t => new CorridaDeTallasDto { ClaveTalla = t.ClaveTalla, DescripcionTalla = t.DescripcionTalla }).ToArray();
                return r;
            });
        }

        [OperationContract(Action = Ns + "PedidoReservarUno")]
        public ReservarRespuestaDto PedidoReservarUno(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, string Code, int ClaveTalla, string DescripcionTalla, int CantidadSolicitada, string Version)
        {
            return EnSesion<ReservarRespuestaDto>(Sesion, lineas =>
            {
                var p = Producto(ClaveProducto);
                if (p == null || Talla(ClaveProducto, ClaveTalla) == null)
                    return Respuesta<ReservarRespuestaDto>(EstatusProceso.Invalido, "La talla " + ClaveTalla + " del producto " + ClaveProducto + " no existe");
                var faltan = CantidadSolicitada - Math.Min(CantidadSolicitada, Math.Max(Talla(ClaveProducto, ClaveTalla).Existencia, 0));
                var busqueda = faltan > 0 && p.PermiteBusqueda;
                var reservadas = Reservar(lineas, ClaveProducto, Code, ClaveTalla, CantidadSolicitada, busqueda ? faltan : 0);
                var mensajes = new List<MensajeAlternativaDto>();
                if (reservadas > 0 && faltan > 0)
                    mensajes.Add(new MensajeAlternativaDto { TipoDeMensaje = TipoMensaje.ConfirmarReservado, SolicitaRespuesta = true, Mensaje = "Solo se reservaron " + reservadas + " de " + CantidadSolicitada + " unidades del producto " + Code + " talla " + DescripcionTalla + ". ¿Desea conservarlas?" });
                if (busqueda)
                    mensajes.Add(new MensajeAlternativaDto { TipoDeMensaje = TipoMensaje.Busqueda, SolicitaRespuesta = true, Mensaje = "No hay existencia de " + faltan + " unidades del producto " + Code + " talla " + DescripcionTalla + ". ¿Desea que se busquen?" });
                var sugerencias = faltan == 0 ? new AlternativaSugeridaDto[0]
                    : p.Similares.Select(Producto).Where(s => s != null).SelectMany(s => s.Tallas.Where(t => t.DescripcionTalla == DescripcionTalla && t.Existencia > 0).Select(t => Sugerida(s, t)))
                        .ToArray();
                var tallas = faltan == 0 ? new AlternativaSugeridaDto[0] : p.Tallas.Where(t => t.ClaveTalla != ClaveTalla && t.Existencia > 0).Select(t => Sugerida(p, t)).ToArray();
                var r = Respuesta<ReservarRespuestaDto>(EstatusProceso.Correcto, "");
                r.TotalReservado = reservadas;
                r.TotalSinDescuento = r.TotalConDescuento = reservadas * p.Precio;
                r.Productos = new[] { new ProductoReservadoDto
                {
                    EstatusProceso = EstatusProceso.Correcto, MensajeProceso = "", ClaveProducto = ClaveProducto, ClaveTalla = ClaveTalla, DescripcionTalla = DescripcionTalla,
                    Code = Code, CantidadSolicitada = CantidadSolicitada, CantidadReservada = reservadas, PrecioVenta = p.Precio,
                    MensajesAlternativa = mensajes.ToArray(), Similares = sugerencias, TallasConExistencia = tallas
                } };
                return r;
            });
        }

        static AlternativaSugeridaDto Sugerida(ProductoProveedor p, TallaProveedor t)
        {
            return new AlternativaSugeridaDto { ClaveProducto = p.ClaveProducto, Code = p.Code, ClaveTalla = t.ClaveTalla, DescripcionTalla = t.DescripcionTalla, PrecioVenta = p.Precio };
        }

        [OperationContract(Action = Ns + "PedidoRechazarReservado")]
        public DtoRespuesta PedidoRechazarReservado(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, int ClaveTalla, string Code, int ClavePromocion, int Unidades, string Version)
        {
            return EnSesion<DtoRespuesta>(Sesion, lineas =>
            {
                var linea = Linea(lineas, ClaveProducto, ClaveTalla, ClavePromocion);
                if (linea == null)
                    return Respuesta<DtoRespuesta>(EstatusProceso.Invalido, "El producto no está reservado en la sesión");
                Liberar(lineas, linea, Unidades);
                return Respuesta<DtoRespuesta>(EstatusProceso.Correcto, "");
            });
        }

        [OperationContract(Action = Ns + "PedidoRespuestaAlternativaSugeridaVar")]
        public DtoRespuesta PedidoRespuestaAlternativaSugeridaVar(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, AlternativaElegidaDto[] AlternativaElegida, string Version)
        {
            return EnSesion<DtoRespuesta>(Sesion, lineas =>
            {
                foreach (var a in AlternativaElegida ?? new AlternativaElegidaDto[0])
                    if (Talla(a.ClaveProductoAlternativaSugerida, a.ClaveTallaAlternativaSugerida) != null)
                        Reservar(lineas, a.ClaveProductoAlternativaSugerida, Producto(a.ClaveProductoAlternativaSugerida).Code, a.ClaveTallaAlternativaSugerida, a.UnidadesAlternativaSugerida, 0);
                return Respuesta<DtoRespuesta>(EstatusProceso.Correcto, "");
            });
        }

        [OperationContract(Action = Ns + "PedidoCancelarBusqueda")]
        public DtoRespuesta PedidoCancelarBusqueda(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, int ClaveTalla, string Code, int ClavePromocion, string Version)
        {
            return EnSesion<DtoRespuesta>(Sesion, lineas =>
            {
                var linea = Linea(lineas, ClaveProducto, ClaveTalla, ClavePromocion);
                if (linea == null || linea.UnidadesEnBusqueda == 0)
                    return Respuesta<DtoRespuesta>(EstatusProceso.Invalido, "El producto no está en búsqueda en la sesión");
                linea.UnidadesEnBusqueda = 0;
                Liberar(lineas, linea, 0);
                return Respuesta<DtoRespuesta>(EstatusProceso.Correcto, "");
            });
        }

        [OperationContract(Action = Ns + "PedidoCancelarAlternativaUno")]
        public DtoRespuesta PedidoCancelarAlternativaUno(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string ClaveProducto, int ClaveTalla, string Code, int ClavePromocion, string Version)
        {
            return EnSesion<DtoRespuesta>(Sesion, lineas =>
            {
                var linea = Linea(lineas, ClaveProducto, ClaveTalla, ClavePromocion);
                if (linea == null)
                    return Respuesta<DtoRespuesta>(EstatusProceso.Invalido, "El producto no está en la sesión");
                linea.UnidadesEnBusqueda = 0;
                Liberar(lineas, linea, linea.UnidadesReservadas);
                return Respuesta<DtoRespuesta>(EstatusProceso.Correcto, "");
            });
        }

        [OperationContract(Action = Ns + "PedidoCargarPromocionesPedidos")]
        public CargarPromocionesRespuestaDto PedidoCargarPromocionesPedidos(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Version)
        {
            return EnSesion<CargarPromocionesRespuestaDto>(Sesion, lineas =>
            {
                var r = Respuesta<CargarPromocionesRespuestaDto>(EstatusProceso.Correcto, "");
                r.Promociones = lineas.Where(l => l.UnidadesReservadas > 0).Select(l => l.ClaveProducto).Distinct()
                    .SelectMany(c => Producto(c).Promociones ?? new List<PromocionesDto>()).ToArray();
                return r;
            });
        }

        [OperationContract(Action = Ns + "PedidoRespuestaPromocionesVar")]
        public DtoRespuesta PedidoRespuestaPromocionesVar(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, OpcionesElegidasDto[] OpcionesElegidas, string Version)
        {
            return EnSesion<DtoRespuesta>(Sesion, lineas => Respuesta<DtoRespuesta>(EstatusProceso.Correcto, (OpcionesElegidas ?? new OpcionesElegidasDto[0]).Length + " promociones elegidas"));
        }

        [OperationContract(Action = Ns + "ListaProductoPedido")]
        public RespuestaListaPedidoDto ListaProductoPedido(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Version)
        {
            return EnSesion<RespuestaListaPedidoDto>(Sesion, lineas =>
            {
                var r = Respuesta<RespuestaListaPedidoDto>(EstatusProceso.Correcto, "");
                r.ProductosReservados = lineas.ToArray();
                return r;
            });
        }

        [OperationContract(Action = Ns + "PedidoGuardarPedido")]
        public GuardarPedidoRespuestaDto PedidoGuardarPedido(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Version)
        {
            return EnSesion<GuardarPedidoRespuestaDto>(Sesion, lineas =>
            {
                var reservadas = lineas.Where(l => l.UnidadesReservadas > 0).ToList();
                var r = Respuesta<GuardarPedidoRespuestaDto>(EstatusProceso.Correcto, "");
                r.TotalUnidadesReservadas = reservadas.Sum(l => l.UnidadesReservadas);
                r.FoliosPedido = reservadas.Count == 0 ? new FolioPedidoDto[0] : new[] { new FolioPedidoDto
                {
                    FolioPedido = ++ultimoFolio,
                    FechaCompromiso = DateTime.Today.AddDays(7).ToString("yyyy-MM-dd"),
                    FechaCancelacion = DateTime.Today.AddDays(30).ToString("yyyy-MM-dd"),
                    Alternativas = reservadas.Select(l => new AlternativasDto { ClaveProducto = l.ClaveProducto, ClaveTalla = l.ClaveTalla, Code = l.Code, ClavePromocion = l.ClavePromocion, EstatusAlternativa = EnumEstatusAlternativa.Reservado }).ToArray()
                } };
                sesiones.Remove(Sesion);
                return r;
            });
        }

        [OperationContract(Action = Ns + "PedidoCancelarPedido")]
        public DtoRespuesta PedidoCancelarPedido(string Instancia, string NoCliente, long Sesion, string ClaveSucursal, string Version)
        {
            return EnSesion<DtoRespuesta>(Sesion, lineas =>
            {
                foreach (var l in lineas.ToList())
                    Liberar(lineas, l, l.UnidadesReservadas);
                sesiones.Remove(Sesion);
                return Respuesta<DtoRespuesta>(EstatusProceso.Correcto, "");
            });
        }
    }
}
