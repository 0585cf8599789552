namespace Dichiarazioni2014.BusinesEntityLayer
{
    /// <summary>
    /// Result of saving a declaration: besides Codice and Descrizione it carries the Progressivo
    /// the declaration was saved under, which the form keeps for later changes.
    /// </summary>
    public class EsitoInserimentoDichiarazione : Esito
    {
        public long Progressivo { get; set; }
    }
}
