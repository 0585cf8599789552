/*
 * Classifies an error as either blocking or non-blocking.
 */
namespace Dichiarazioni2014.BusinesLogicLayer
{
    public enum TipiErrore
    {
        Bloccanti,
        NonBloccanti
    }
}
