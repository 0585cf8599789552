/*
 * Lists the outcomes of a validation: valid, blocking errors, non-blocking errors, or NULL.
 */
namespace Dichiarazioni2014.BusinesEntityLayer
{
    public enum StatoValidazione
    {
        Valido,
        ErroriBloccanti,
        ErroriNonBloccanti,
        NULL
    }
}
