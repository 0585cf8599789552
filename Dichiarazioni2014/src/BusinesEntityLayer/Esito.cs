namespace Dichiarazioni2014.BusinesEntityLayer
{
    /// <summary>
    /// Result of a check or of a database operation. Codice 0 means success and -1 an error, whose
    /// text is in Descrizione. A new Esito is a success, so callers set Codice only on failure.
    /// </summary>
    public class Esito
    {
        public int Codice { get; set; } = 0;
        public string Descrizione { get; set; } = string.Empty;
    }
}
