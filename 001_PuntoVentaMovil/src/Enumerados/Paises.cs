/*
 * Country codes with explicit values: Mexico is 1 and EUA is 2.
 */
namespace PuntoVentaMovil.Enumerados
{
    public enum Paises
    {
        Mexico=1,
        EUA = 2
    }
}
