namespace Dichiarazioni2014.BusinesEntityLayer
{
    /// <summary>
    /// Kinds of supplier (fornitore) that present declarations. The position in the list is the
    /// value stored in Settings.TipoUtente, so the order must stay the one of the cmbTipoUtente
    /// combo in frmConfigurazioneDatiUtente: CAF first.
    /// </summary>
    public class TipoFornitore
    {
        private const int CAF = 0;

        private readonly string[] elencoTipiFornitore = new string[] {
            "CAF",
            "Consulente tributarista",
            "Ragioniere commercialista",
            "Consulente del lavoro",
            "Dottore commercialista",
            "Revisore dei conti",
            "Studio associato",
            "Società fatturate in sede",
            "Società fatturate in DC competente"};

        public TipoFornitore()
        {
        }

        /// <summary>
        /// The list bound to the combo, one text per kind.
        /// </summary>
        public string[] GetElencoTipiFornitore()
        {
            return elencoTipiFornitore;
        }

        /// <summary>
        /// The text of the kind at this position, as printed before the supplier's name.
        /// </summary>
        public string GetTipoFornitore(int tipoUtente)
        {
            return elencoTipiFornitore[tipoUtente];
        }

        public bool IsCaf(int tipoUtente)
        {
            return tipoUtente == CAF;
        }
    }
}
