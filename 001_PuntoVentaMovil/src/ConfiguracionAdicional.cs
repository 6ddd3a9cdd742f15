/*
 * Holds one optional setting as a boolean; the empty constructor leaves it false.
 */
namespace PuntoVentaMovil
{
    public class ConfiguracionAdicional
    {
        public ConfiguracionAdicional()
        {

        }
        public ConfiguracionAdicional(bool MostrarInformacionDescuentoTicket)
        {
            this.MostrarInformacionDescuentoTicket = MostrarInformacionDescuentoTicket;
        }
        public bool MostrarInformacionDescuentoTicket { get; set; }
    }
}
