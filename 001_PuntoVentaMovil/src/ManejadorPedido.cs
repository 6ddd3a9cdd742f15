using System;
using System.Xml.Serialization;
using System.Collections.Generic;

using PuntoVentaMovil.Enumerados;

namespace PuntoVentaMovil
{
    public class ManejadorPedido
    {
        /// <summary>
        /// Every order call is forwarded to this implementation, and all calls after initialization
        /// carry the Sesion value.
        /// </summary>
        private IPedidoZalvazo conexion; //a cargo la realización de conexiones

        public ManejadorPedido(IPedidoZalvazo conex)
        {
            conexion = conex;
        }

        #region Métodos del Pedido

        /// <summary>
        /// Inicializa el pedido del cliente
        /// </summary>
        /// <param name="Instancia">Instancia que se desea conectar</param>
        /// <param name="NoCliente">Número de cliente</param>
        /// <param name="ClaveCliente">Clave del cliente</param>
        /// <param name="Pais">País del cliente</param>
        /// <param name="ClaveSucursal">Clave de la sucursal</param>
        /// <returns>InicializarRespuestaDto</returns>
        public InicializarRespuestaDto PedidoInicializaPedido(String Instancia, String NoCliente, String ClaveCliente, Paises Pais, String ClaveSucursal, string Version)
        {
            return conexion.PedidoInicializaPedido(Instancia, NoCliente, ClaveCliente, Pais, ClaveSucursal, Version);
        }

        /// <summary>
        /// Consulta restricciones de la alternativa solicitada
        /// </summary>
        /// <param name="Instancia">Instancia que se desea conectar</param>
        /// <param name="NoCliente">Número de cliente</param>
        /// <param name="Sesion">Número de sesión</param>
        /// <param name="ClaveSucursal">Clave de la sucursal</param>
        /// <param name="Alternativa">Código de barras leído</param>
        /// <returns>ConsultarAlternativaRespuestaDto</returns>
        public ConsultarAlternativaRespuestaDto PedidoConsultarAlternativa(String Instancia, String NoCliente, Int64 Sesion, String ClaveSucursal, String Alternativa, string Version)
        {
            return conexion.PedidoConsultarAlternativa(Instancia, NoCliente, Sesion, ClaveSucursal, Alternativa, Version);
        }

        /// <summary>
        /// Consultar todas las tallas del producto ingresado, si la variable DescripcionMascrecimiento es diferente de "" 
        /// significa que se mantiene en el proceso de busqueda de alternativa, pero el anterior alternativa no fue encontrada
        /// </summary>
        /// <param name="Instancia">Instancia que se desea conectar</param>
        /// <param name="NoCliente">Número de cliente</param>
        /// <param name="Sesion">Número de sesión</param>
        /// <param name="ClaveSucursal">Clave de la sucursal</param>
        /// <param name="ClaveProducto">Clave del producto buscado</param>
        /// <returns>ConsultarTallasRespuestaDto</returns>
        public ConsultarTallasRespuestaDto PedidoConsultarTallas(String Instancia, String NoCliente, Int64 Sesion, String ClaveSucursal, String ClaveProducto, string Version)
        {
            return conexion.PedidoConsultarTallas(Instancia, NoCliente, Sesion, ClaveSucursal, ClaveProducto, Version);
        }

        /// <summary>
        /// Consultar alternativas por mas lento que crece
        /// </summary>
        /// <param name="Instancia">Instancia que se desea conectar</param>
        /// <param name="NoCliente">Número de cliente</param>
        /// <param name="Sesion">Número de sesión</param>
        /// <param name="ClaveSucursal">Clave de la sucursal</param>
        /// <param name="ClaveProducto">Clave del producto base</param>
        /// <param name="ClaveTalla">Clave de la talla</param>
        /// <param name="DescripcionTalla">Descripcion de la talla</param>
        /// <param name="Code">Código</param>
        /// <param name="ParesSolicitados">Cantidad de pares en el banner</param>
        /// <returns>ConsultarAlternativasProcesoRespuestaDto</returns>
        public ConsultarAlternativasProcesoRespuestaDto PedidoConsultarAlternativasEnProceso(String Instancia, String NoCliente, Int64 Sesion, String ClaveSucursal, String ClaveProducto, int ClaveTalla, String DescripcionTalla, String Code, Int32 ParesSolicitados, string Version)
        {
            return conexion.PedidoConsultarAlternativasEnProceso(Instancia, NoCliente, Sesion, ClaveSucursal, ClaveProducto, ClaveTalla, DescripcionTalla, Code, ParesSolicitados, Version);
        }

        /// <summary>
        /// Reservar uno producto
        /// </summary>
        /// <param name="Instancia">Instancia que se desea conectar</param>
        /// <param name="NoCliente">Número de cliente</param>
        /// <param name="Sesion">Número de sesión</param>
        /// <param name="ClaveSucursal">Clave de la sucursal</param>
        /// <param name="ClaveProducto">Clave del producto base</param>
        /// <param name="Code">Código</param>
        /// <param name="ClaveTalla">Clave de la talla</param>
        /// <param name="DescripcionTalla">Descripcion de la talla</param>
        /// <param name="CantidadSolicitada">Cantidad de pares en el banner</param>
        /// <returns>ReservarRespuestaDto</returns>
        public ReservarRespuestaDto PedidoReservarUno(String Instancia, String NoCliente, Int64 Sesion, String ClaveSucursal, String ClaveProducto, String Code, int ClaveTalla, String DescripcionTalla, Int32 CantidadSolicitada, string Version)
        {
            return conexion.PedidoReservarUno(Instancia, NoCliente, Sesion, ClaveSucursal, ClaveProducto, Code, ClaveTalla, DescripcionTalla, CantidadSolicitada, Version);
        }

        /// <summary>
        /// Reservar varios productos
        /// </summary>
        /// <param name="Instancia">Instancia que se desea conectar</param>
        /// <param name="NoCliente">Número de cliente</param>
        /// <param name="Sesion">Número de sesión</param>
        /// <param name="ClaveSucursal">Clave de la sucursal</param>
        /// <param name="Productos">Productos a reservar</param>
        /// <returns>ReservarRespuestaDto</returns>
        public ReservarRespuestaDto PedidoReservarVar(String Instancia, String NoCliente, Int64 Sesion, String ClaveSucursal, List<ProductoDto> Productos, string Version)
        {
            return conexion.PedidoReservarVar(Instancia, NoCliente, Sesion, ClaveSucursal, Productos, Version);
        }

        /// <summary>
        /// Rechaza reservados
        /// </summary>
        /// <param name="Instancia">Instancia que se desea conectar</param>
        /// <param name="NoCliente">Número de cliente</param>
        /// <param name="Sesion">Número de sesión</param>
        /// <param name="ClaveSucursal">Clave de la sucursal</param>
        /// <param name="ClaveProducto">Clave del producto base</param>
        /// <param name="ClaveTalla">Clave de la talla</param>
        /// <param name="Code">Código</param>
        /// <param name="ClavePromocion">Clave de la promoción</param>
        /// <param name="Unidades">Unidades a rechazar</param>
        /// <returns>DtoRespuesta</returns>
        public DtoRespuesta PedidoRechazarReservado(String Instancia, String NoCliente, Int64 Sesion, String ClaveSucursal, String ClaveProducto, int ClaveTalla, String Code, int ClavePromocion, Int32 Unidades, string Version)
        {
            return conexion.PedidoRechazarReservado(Instancia, NoCliente, Sesion, ClaveSucursal, ClaveProducto, ClaveTalla, Code, ClavePromocion, Unidades, Version);
        }

        /// <summary>
        /// Enviar respuesta de la alternativa sugerida para usar en el localizar alternativa individual
        /// </summary>
        /// <param name="Instancia">Instancia que se desea conectar</param>
        /// <param name="NoCliente">Número de cliente</param>
        /// <param name="Sesion">Número de sesión</param>
        /// <param name="ClaveSucursal">Clave de la sucursal</param>
        /// <param name="ClaveProducto">Clave del producto base</param>
        /// <param name="Code">Código</param>
        /// <param name="ClaveTalla">Clave de la talla</param>
        /// <param name="ClavePromocion">Clave de la promocion</param>
        /// <param name="ClaveProductoAlternativaSugerida">Clave del producto a atender</param>
        /// <param name="ClaveTallaAlternativaSugerida">Clave de la talla a atender</param>
        /// <param name="UnidadesAlternativaSugerida">Unidades a atender</param>
        /// <returns>DtoRespuesta</returns>
        public DtoRespuesta PedidoRespuestaAlternativaSugeridaUno(String Instancia, String NoCliente, Int64 Sesion, String ClaveSucursal, String ClaveProducto, String Code, int ClaveTalla, int ClavePromocion, String ClaveProductoAlternativaSugerida, int ClaveTallaAlternativaSugerida, Int32 UnidadesAlternativaSugerida, string Version)
        {
            return conexion.PedidoRespuestaAlternativaSugeridaUno(Instancia, NoCliente, Sesion, ClaveSucursal, ClaveProducto, Code, ClaveTalla, ClavePromocion, ClaveProductoAlternativaSugerida, ClaveTallaAlternativaSugerida, UnidadesAlternativaSugerida, Version);
        }

        /// <summary>
        /// Enviar respuesta de la alternativa sugerida para usar en el localizar alternativa individual o localizar alternativas
        /// </summary>
        /// <param name="Instancia">Instancia que se desea conectar</param>
        /// <param name="NoCliente">Número de cliente</param>
        /// <param name="Sesion">Número de sesión</param>
        /// <param name="ClaveSucursal">Clave de la sucursal</param>
        /// <param name="AlternativaElegida">Alternativas elegidas a atender</param>
        /// <returns>DtoRespuesta</returns>
        public DtoRespuesta PedidoRespuestaAlternativaSugeridaVar(String Instancia, String NoCliente, Int64 Sesion, String ClaveSucursal, List<AlternativaElegidaDto> AlternativaElegida, string Version)
        {
            return conexion.PedidoRespuestaAlternativaSugeridaVar(Instancia, NoCliente, Sesion, ClaveSucursal, AlternativaElegida, Version);
        }

        /// <summary>
        /// Cancelar la solicitud de busqueda o localizar alternativa
        /// </summary>
        /// <param name="Instancia">Instancia que se desea conectar</param>
        /// <param name="NoCliente">Número de cliente</param>
        /// <param name="Sesion">Número de sesión</param>
        /// <param name="ClaveSucursal">Clave de la sucursal</param>
        /// <param name="ClaveProducto">Clave del producto base</param>
        /// <param name="ClaveTalla">Clave de la talla</param>
        /// <param name="Code">Código</param>
        /// <param name="ClavePromocion">Clave de la promoción</param>
        /// <returns>DtoRespuesta</returns>
        public DtoRespuesta PedidoCancelarBusqueda(String Instancia, String NoCliente, Int64 Sesion, String ClaveSucursal, String ClaveProducto, int ClaveTalla, String Code, int ClavePromocion, string Version)
        {
            return conexion.PedidoCancelarBusqueda(Instancia, NoCliente, Sesion, ClaveSucursal, ClaveProducto, ClaveTalla, Code, ClavePromocion, Version);
        }

        /// <summary>
        /// Cancelar una alterativa sugerida de localizar alternativa individual o localizar alternativa
        /// </summary>
        /// <param name="Instancia">Instancia que se desea conectar</param>
        /// <param name="NoCliente">Número de cliente</param>
        /// <param name="Sesion">Número de sesión</param>
        /// <param name="ClaveSucursal">Clave de la sucursal</param>
        /// <param name="ClaveProducto">Clave del producto base</param>
        /// <param name="ClaveTalla">Clave de la talla</param>
        /// <param name="Code">Código</param>
        /// <param name="ClavePromocion">Clave de la promoción</param>
        /// <returns>DtoRespuesta</returns>
        public DtoRespuesta PedidoCancelarAlternativaUno(String Instancia, String NoCliente, Int64 Sesion, String ClaveSucursal, String ClaveProducto, int ClaveTalla, String Code, int ClavePromocion, string Version)
        {
            return conexion.PedidoCancelarAlternativaUno(Instancia, NoCliente, Sesion, ClaveSucursal, ClaveProducto, ClaveTalla, Code, ClavePromocion, Version);
        }

        /// <summary>
        /// Cancela una alterativa sugerida de localizar alternativa individual o localizar alternativa
        /// </summary>
        /// <param name="Instancia">Instancia que se desea conectar</param>
        /// <param name="NoCliente">Número de cliente</param>
        /// <param name="Sesion">Número de sesión</param>
        /// <param name="ClaveSucursal">Clave de la sucursal</param>
        /// <param name="Productos">Alternativas a cancelar</param>
        /// <returns>DtoRespuesta</returns>
        public DtoRespuesta PedidoCancelarAlternativaVar(String Instancia, String NoCliente, Int64 Sesion, String ClaveSucursal, List<AlternativaCancelarDto> Productos, string Version)
        {
            return conexion.PedidoCancelarAlternativaVar(Instancia, NoCliente, Sesion, ClaveSucursal, Productos, Version);
        }

        /// <summary>
        /// Consultar promocion y el costo en puntos
        /// </summary>
        /// <param name="Instancia">Instancia que se desea conectar</param>
        /// <param name="NoCliente">Número de cliente</param>
        /// <param name="Sesion">Número de sesión</param>
        /// <param name="ClaveSucursal">Clave de la sucursal</param>
        /// <returns>CargarPromocionesRespuestaDto</returns>
        public CargarPromocionesRespuestaDto PedidoCargarPromocionesPedidos(String Instancia, String NoCliente, Int64 Sesion, String ClaveSucursal, string Version)
        {
            return conexion.PedidoCargarPromocionesPedidos(Instancia, NoCliente, Sesion, ClaveSucursal, Version);
        }

        /// <summary>
        /// Enviar respuesta de promoción uno
        /// </summary>
        /// <param name="Instancia">Instancia que se desea conectar</param>
        /// <param name="NoCliente">Número de cliente</param>
        /// <param name="Sesion">Número de sesión</param>
        /// <param name="ClaveSucursal">Clave de la sucursal</param>
        /// <param name="IdOpcionPromocion">Id de la opción de promocion</param>
        /// <param name="CantidadPromociones">Cantidad de promoción</param>
        /// <returns>DtoRespuesta</returns>
        public DtoRespuesta PedidoRespuestaPromocionesUno(String Instancia, String NoCliente, Int64 Sesion, String ClaveSucursal, Int32 IdOpcionPromocion, Int32 CantidadPromociones, string Version)
        {
            return conexion.PedidoRespuestaPromocionesUno(Instancia, NoCliente, Sesion, ClaveSucursal, IdOpcionPromocion, CantidadPromociones, Version);
        }

        /// <summary>
        /// Enviar respuesta de promoción
        /// </summary>
        /// <param name="Instancia">Instancia que se desea conectar</param>
        /// <param name="NoCliente">Número de cliente</param>
        /// <param name="Sesion">Número de sesión</param>
        /// <param name="ClaveSucursal">Clave de la sucursal</param>
        /// <param name="OpcionesElegidas">Opciones de promoción</param>
        /// <returns>DtoRespuesta</returns>
        public DtoRespuesta PedidoRespuestaPromocionesVar(String Instancia, String NoCliente, Int64 Sesion, String ClaveSucursal, List<OpcionesElegidasDto> OpcionesElegidas, string Version)
        {
            return conexion.PedidoRespuestaPromocionesVar(Instancia, NoCliente, Sesion, ClaveSucursal, OpcionesElegidas, Version);
        }

        /// <summary>
        /// Guardar el pedido
        /// </summary>
        /// <param name="Instancia">Instancia que se desea conectar</param>
        /// <param name="NoCliente">Número de cliente</param>
        /// <param name="Sesion">Número de sesión</param>
        /// <param name="ClaveSucursal">Clave de la sucursal</param>
        /// <returns>GuardarPedidoRespuestaDto</returns>
        public GuardarPedidoRespuestaDto PedidoGuardarPedido(String Instancia, String NoCliente, Int64 Sesion, String ClaveSucursal, string Version)
        {
            return conexion.PedidoGuardarPedido(Instancia, NoCliente, Sesion, ClaveSucursal, Version);
        }

        /// <summary>
        /// Cancelar el pedido
        /// </summary>
        /// <param name="Instancia">Instancia que se desea conectar</param>
        /// <param name="NoCliente">Número de cliente</param>
        /// <param name="Sesion">Número de sesión</param>
        /// <param name="ClaveSucursal">Clave de la sucursal</param>
        /// <returns>DtoRespuesta</returns>
        public DtoRespuesta PedidoCancelarPedido(String Instancia, String NoCliente, Int64 Sesion, String ClaveSucursal, string Version)
        {
            return conexion.PedidoCancelarPedido(Instancia, NoCliente, Sesion, ClaveSucursal, Version);
        }

        /// <summary>
        /// Lista de productos en el pedido
        /// </summary>
        /// <param name="Instancia">Instancia que se desea conectar</param>
        /// <param name="NoCliente">Número de cliente</param>
        /// <param name="Sesion">Número de sesión</param>
        /// <param name="ClaveSucursal">Clave de la sucursal</param>
        /// <returns>RespuestaListaPedidoDto</returns>
        public RespuestaListaPedidoDto ListaProductoPedido(String Instancia, String NoCliente, Int64 Sesion, String ClaveSucursal, string Version)
        {
            return conexion.ListaProductoPedido(Instancia, NoCliente, Sesion, ClaveSucursal, Version);
        }

        #endregion

    }
}
