using System;
using System.Collections;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// Identity document: type, number, issuer, issue and expiry dates. The dates are checked
    /// against the presentation date of the declaration, which the caller supplies.
    /// </summary>
    public partial class ucDocumentoRiconoscimento : UserControl
    {
        public ucDocumentoRiconoscimento()
        {
            InitializeComponent();
            cmbTipoDocumento.SelectedIndex = 0;
        }

        /// <summary>
        /// Data di presentazione della dichiarazione, usata nei controlli sulle date
        /// </summary>
        public DateTime DataPresentazioneDichiarazione { get; set; }

        public string Titolo
        {
            get { return this.labelTitolo.Text.Trim(); }
            set { this.labelTitolo.Text = value; }
        }

        public bool MostraTitolo
        {
            get { return this.labelTitolo.Visible; }
            set { this.labelTitolo.Visible = value; }
        }

        /// <summary>
        /// Codice del tipo documento, 1-based in the order of the list (1 carta d'identità,
        /// 2 passaporto, 3 patente di guida); 0 leaves nothing selected.
        /// </summary>
        public int TipoDocumento
        {
            get { return cmbTipoDocumento.SelectedIndex + 1; }
            set { cmbTipoDocumento.SelectedIndex = value - 1; }
        }

        /// <summary>
        /// Descrizione del tipo documento selezionato
        /// </summary>
        public string DecodificaTipoDocumento
        {
            get { return cmbTipoDocumento.Text; }
        }

        public string NumeroDocumento
        {
            get { return txtNumeroDocumento.Text.Trim(); }
            set { txtNumeroDocumento.Text = value; }
        }

        public string EnteRilascio
        {
            get { return txtEnteRilascio.Text.Trim(); }
            set { txtEnteRilascio.Text = value; }
        }

        public DateTime DataRilascio
        {
            get { return dtpDataRilascio.Value; }
            set { dtpDataRilascio.Value = value; }
        }

        public DateTime DataScadenza
        {
            get { return dtpDataScadenza.Value; }
            set { dtpDataScadenza.Value = value; }
        }

        /// <summary>
        /// Number and issuer are required; the document must have been issued by the presentation
        /// date and not have expired before it (dates compared without the time). Errors are keyed
        /// from progElenco, which is advanced. Returns true when nothing was added.
        /// </summary>
        public bool ControllaDati(ref int progElenco, ref Hashtable elencoErrori, ref Hashtable elencoAnomalie)
        {
            int numeroErrori = elencoErrori.Count;

            if (NumeroDocumento == string.Empty)
                elencoErrori.Add(progElenco++, "Il campo 'Numero documento' non può avere valore nullo.");
            if (EnteRilascio == string.Empty)
                elencoErrori.Add(progElenco++, "Il campo 'Rilasciato da' non può avere valore nullo.");
            if (DataRilascio.Date > DataPresentazioneDichiarazione.Date)
                elencoErrori.Add(progElenco++, "La data di rilascio del documento non può essere successiva alla data di presentazione della dichiarazione.");
            if (DataScadenza.Date < DataPresentazioneDichiarazione.Date)
                elencoErrori.Add(progElenco++, "La data di scadenza del documento non può essere precedente alla data di presentazione della dichiarazione.");

            return (elencoErrori.Count == numeroErrori);
        }
    }
}
