/*
 * Carries one customer's order-related data, such as identifiers, branch and instance text,
 * limits, balances, bonus data and flags, as plain settable properties. The full constructor
 * copies each argument to the property of the same name and derives nothing. No member of this
 * class reads another, so any rule between values is kept by the code that fills it.
 */
namespace PuntoVentaMovil
{
    public class ClientePedido
    {
        public ClientePedido()
        {
                
        }
        /// <summary>
        /// Each parameter shares its property's name, so the this. prefix is what makes the
        /// assignment target the property. Without it, each line would assign the parameter to
        /// itself and every property would stay at its default. The assignments run in a different
        /// order from the parameters, which does not matter because the setters do nothing else.
        /// </summary>
        public ClientePedido(int IDCliente, int IDSucursal, string NoCliente, string ContrasenaPedidos, string Nombre, string NoClienteNombre, bool PedidosClienteAutomatico, string NumeroCliente, decimal LimitePedido, decimal TotalActualCliente, string NumeroSucursal, string Instancia, string Email, string ClaveSucursal, string NombreSucursal, bool EsSoloZalvazo, bool EsConsumidorFinal, byte Estatus, string ImagenCliente, decimal DescuentoZalvazo, decimal SaldoFavor, decimal SaldoApartado, decimal Bono, System.DateTime? BonoVencimiento, System.DateTime? UltimaCompra, int IDAfiliacion, bool PermiteDevolucionSMP, string Mensaje, int Pais, bool UsarPedidoEnOtraInstancia, int? IDInstancia, string InstanciaPedido)
        {
            this.IDCliente = IDCliente;
            this.IDSucursal = IDSucursal;
            this.NoCliente = NoCliente;
            this.ContrasenaPedidos = ContrasenaPedidos;
            this.Nombre = Nombre;
            this.NoClienteNombre = NoClienteNombre;
            this.PedidosClienteAutomatico = PedidosClienteAutomatico;
            this.NumeroCliente = NumeroCliente;
            this.LimitePedido = LimitePedido;
            this.TotalActualCliente = TotalActualCliente;
            this.NumeroSucursal = NumeroSucursal;
            this.Instancia = Instancia;
            this.Email = Email;
            this.ClaveSucursal = ClaveSucursal;
            this.NombreSucursal = NombreSucursal;
            this.EsSoloZalvazo = EsSoloZalvazo;
            this.EsConsumidorFinal = EsConsumidorFinal;
            this.PermiteDevolucionSMP = PermiteDevolucionSMP;
            this.Estatus = Estatus;
            this.DescuentoZalvazo = DescuentoZalvazo;
            this.SaldoFavor = SaldoFavor;
            this.SaldoApartado = SaldoApartado;
            this.Bono = Bono;
            this.BonoVencimiento = BonoVencimiento;
            this.UltimaCompra = UltimaCompra;
            this.ImagenCliente = ImagenCliente;
            this.IDAfiliacion = IDAfiliacion;
            this.Mensaje = Mensaje;
            this.Pais = Pais;
            this.UsarPedidoEnOtraInstancia = UsarPedidoEnOtraInstancia;
            this.IDInstancia = IDInstancia;
            this.InstanciaPedido = InstanciaPedido;
        }
        public int IDCliente { get; set; }
        public int IDSucursal { get; set; }
        public string NoCliente { get; set; }
        public string ContrasenaPedidos { get; set; }
        public string Nombre { get; set; }
        public string NoClienteNombre { get; set; }        
        public bool PedidosClienteAutomatico { get; set; }
        public string NumeroCliente { get; set; }
        /// <summary>
        /// LimitePedido and TotalActualCliente are only stored, and this class never compares the
        /// current total against the limit.
        /// </summary>
        public decimal LimitePedido { get; set; }
        public decimal TotalActualCliente { get; set; }
        public string NumeroSucursal { get; set; }
        public string Instancia { get; set; }
        public string Email { get; set; }
        public string ClaveSucursal { get; set; }
        public string NombreSucursal { get; set; }
        public bool EsSoloZalvazo { get; set; }
        public bool EsConsumidorFinal { get; set; }
        public int Pais { get; set; }
        /// <summary>
        /// Estatus is a byte, so it holds 0 to 255, and no value is read or mapped here.
        /// </summary>
        public byte Estatus { get; set; }
        public decimal DescuentoZalvazo { get; set; }
        public decimal SaldoFavor { get; set; }
        public decimal SaldoApartado { get; set; }
        public decimal Bono { get; set; }
        /// <summary>
        /// BonoVencimiento and UltimaCompra may be null, and nothing here replaces null with a
        /// default date.
        /// </summary>
        public System.DateTime? BonoVencimiento { get; set; }
        public System.DateTime? UltimaCompra { get; set; }
        public string Mensaje { get; set; }
        public string ImagenCliente { get; set; }
        public int IDAfiliacion { get; set; }
        public bool PermiteDevolucionSMP { get; set; }
        /// <summary>
        /// UsarPedidoEnOtraInstancia, IDInstancia and InstanciaPedido are set independently.
        /// IDInstancia can be null even when the flag is true.
        /// </summary>
        public bool UsarPedidoEnOtraInstancia { get; set; }
        public int? IDInstancia { get; set; }
        public string InstanciaPedido { get; set; }
    }
}
