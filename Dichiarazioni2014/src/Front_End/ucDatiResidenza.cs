/*
 * Exposes one residence as a single set of properties and passes each value to one of two nested
 * address controls, chosen by the Italy/abroad radio pair. Toggling the radios switches which
 * nested control is visible; CodResidenzaDichiarante reads and writes that choice as a number.
 * Each mandatory flag is pushed to both nested controls at once, so switching sides keeps the same
 * rules. ControllaDati checks only the side currently chosen, adding numbered messages to a table
 * shared with the caller, and AssegnaValori copies every field from another instance.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesLogicLayer;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// Residence block: a title, the Italy/abroad choice, and one ucIndirizzo (Italy) and one
    /// ucIndirizzoEstero (abroad), of which only the chosen one is shown. CodResidenzaDichiarante
    /// is 1 for Italy and 2 for abroad.
    /// </summary>
    public partial class ucDatiResidenza : UserControl
    {
        /// <summary>
        /// The setter tests only RESIDENZA_ITALIA, so RESIDENZA_ESTERO is only ever returned by the
        /// getter, never compared against.
        /// </summary>
        private const int RESIDENZA_ITALIA = 1;
        private const int RESIDENZA_ESTERO = 2;

        /// <summary>
        /// The designer leaves Italy checked and the foreign control hidden, and wires the handler
        /// after setting Checked, so the starting visibility comes from the designer values and not
        /// from the handler.
        /// </summary>
        public ucDatiResidenza()
        {
            InitializeComponent();
        }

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
        /// Mostra o nasconde la scelta tra residenza in Italia e all'estero
        /// </summary>
        public bool MostraSceltaResidenza
        {
            // With the panel hidden the user cannot switch sides, and only CodResidenzaDichiarante
            // can change the choice.
            get { return this.panelSceltaResidenza.Visible; }
            set { this.panelSceltaResidenza.Visible = value; }
        }

        /// <summary>
        /// 1 = Italia, any other value = estero (2 is returned). Setting it switches the address
        /// panel shown.
        /// </summary>
        public int CodResidenzaDichiarante
        {
            get { return rbResidenzaItalia.Checked ? RESIDENZA_ITALIA : RESIDENZA_ESTERO; }
            set
            {
                // Both radios are set explicitly so the pair stays consistent whatever the value;
                // for example, 5 leaves Italy unchecked and abroad checked, and the getter then
                // returns 2.
                rbResidenzaItalia.Checked = (value == RESIDENZA_ITALIA);
                rbResidenzaEstero.Checked = (value != RESIDENZA_ITALIA);
            }
        }

        /// <summary>
        /// Only rbResidenzaItalia is wired to this handler. Because the two radios are exclusive,
        /// every switch changes its Checked state, so the handler runs on every switch.
        /// </summary>
        private void rbResidenza_CheckedChanged(object sender, EventArgs e)
        {
            ucResidenzaItalia.Visible = rbResidenzaItalia.Checked;
            // Hiding a nested control keeps its values; they are ignored by ControllaDati but
            // still copied by AssegnaValori.
            ucResidenzaEstero.Visible = !rbResidenzaItalia.Checked;
        }

        #region Residenza in Italia

        public string Provincia
        {
            get { return ucResidenzaItalia.Provincia; }
            set { ucResidenzaItalia.Provincia = value; }
        }

        public string Comune
        {
            get { return ucResidenzaItalia.Comune; }
            set { ucResidenzaItalia.Comune = value; }
        }

        public string CAP
        {
            get { return ucResidenzaItalia.Cap; }
            set { ucResidenzaItalia.Cap = value; }
        }

        public string Indirizzo
        {
            get { return ucResidenzaItalia.Indirizzo; }
            set { ucResidenzaItalia.Indirizzo = value; }
        }

        /// <summary>
        /// Read-only: it comes from the Italian control and cannot be assigned here.
        /// </summary>
        public string CodiceBelfiore
        {
            get { return ucResidenzaItalia.CodiceBelfiore; }
        }

        public void CaricaProvincie()
        {
            ucResidenzaItalia.CaricaProvincie();
        }

        /// <summary>
        /// Affects only the Italian control; neither the radio choice nor the foreign fields
        /// change.
        /// </summary>
        public void SetDatiInBaseCodiceFiscale(string comuneFiscale)
        {
            ucResidenzaItalia.SetDatiInBaseCodiceFiscale(comuneFiscale);
        }

        #endregion

        #region Residenza all'estero

        public string SiglaStato
        {
            get { return ucResidenzaEstero.SiglaStato; }
            set { ucResidenzaEstero.SiglaStato = value; }
        }

        public string CittaEstero
        {
            get { return ucResidenzaEstero.Citta; }
            set { ucResidenzaEstero.Citta = value; }
        }

        public string CAPEstero
        {
            get { return ucResidenzaEstero.Cap; }
            set { ucResidenzaEstero.Cap = value; }
        }

        public string IndirizzoEstero
        {
            get { return ucResidenzaEstero.Indirizzo; }
            set { ucResidenzaEstero.Indirizzo = value; }
        }

        #endregion

        #region Obbligatorietà

        // Each flag applies to the Italian field and to its foreign counterpart (Provincia to the
        // state, Comune to the city).
        public bool SottolineaturaCampiObbligatori
        {
            // The getters in this region read only ucResidenzaItalia, while the setters write both
            // controls.
            get { return ucResidenzaItalia.SottolineaturaCampiObbligatori; }
            set
            {
                ucResidenzaItalia.SottolineaturaCampiObbligatori = value;
                ucResidenzaEstero.SottolineaturaCampiObbligatori = value;
            }
        }

        public bool FlagObbligatorietaProvincia
        {
            get { return ucResidenzaItalia.FlagObbligatorietaProvincia; }
            set
            {
                ucResidenzaItalia.FlagObbligatorietaProvincia = value;
                ucResidenzaEstero.FlagObbligatorietaSiglaStato = value;
            }
        }

        public bool FlagObbligatorietaComune
        {
            get { return ucResidenzaItalia.FlagObbligatorietaComune; }
            set
            {
                ucResidenzaItalia.FlagObbligatorietaComune = value;
                ucResidenzaEstero.FlagObbligatorietaCitta = value;
            }
        }

        public bool FlagObbligatorietaIndirizzo
        {
            get { return ucResidenzaItalia.FlagObbligatorietaIndirizzo; }
            set
            {
                ucResidenzaItalia.FlagObbligatorietaIndirizzo = value;
                ucResidenzaEstero.FlagObbligatorietaIndirizzo = value;
            }
        }

        public bool FlagObbligatorietaCap
        {
            get { return ucResidenzaItalia.FlagObbligatorietaCap; }
            set
            {
                ucResidenzaItalia.FlagObbligatorietaCap = value;
                ucResidenzaEstero.FlagObbligatorietaCap = value;
            }
        }

        #endregion

        /// <summary>
        /// Copia tutti i dati di residenza da un altro controllo. The choice comes first, and the
        /// province before the municipality, whose list it loads.
        /// </summary>
        public void AssegnaValori(ucDatiResidenza origine)
        {
            this.CodResidenzaDichiarante = origine.CodResidenzaDichiarante;
            this.Provincia = origine.Provincia;
            this.Comune = origine.Comune;
            this.CAP = origine.CAP;
            this.Indirizzo = origine.Indirizzo;
            // The foreign fields are copied whatever the chosen residence, so the hidden side also
            // matches the source.
            this.SiglaStato = origine.SiglaStato;
            this.CittaEstero = origine.CittaEstero;
            this.CAPEstero = origine.CAPEstero;
            this.IndirizzoEstero = origine.IndirizzoEstero;
        }

        /// <summary>
        /// Checks the mandatory fields of the chosen residence with the Controlli helpers. Messages
        /// are keyed from prog, which is advanced; those built here carry the infoContesto prefix.
        /// Returns true when nothing was added.
        /// </summary>
        public bool ControllaDati(string infoContesto, ref int prog, ref Hashtable elencoErrori)
        {
            // Baseline count; entries added by other controls before this call do not affect the
            // result.
            int numeroErrori = elencoErrori.Count;

            // Only the chosen side is validated; the values on the hidden side never produce
            // errors.
            if (CodResidenzaDichiarante == RESIDENZA_ITALIA)
            {
                if (FlagObbligatorietaProvincia)
                    AggiungiErrore(infoContesto, Controlli.ControllaProvinciaResidenza(Provincia), ref prog, ref elencoErrori);
                if (FlagObbligatorietaComune)
                    AggiungiErrore(infoContesto, Controlli.ControllaComuneResidenza(Comune), ref prog, ref elencoErrori);
                if (FlagObbligatorietaIndirizzo)
                    AggiungiErrore(infoContesto, Controlli.ControllaIndirizzo(Indirizzo), ref prog, ref elencoErrori);
                // Unlike the other fields, the CAP check is not skipped when its flag is off; the
                // flag is passed to ControllaCap, and only a non-empty message it returns becomes
                // an error.
                AggiungiErrore(infoContesto, Controlli.ControllaCap(CAP, FlagObbligatorietaCap), ref prog, ref elencoErrori);
            }
            else
            {
                // State codes are 2-3 characters long.
                Controlli.ControllaStringaSiglaStato(ref prog, ref elencoErrori, "Sigla Stato", SiglaStato, 3);
                // The foreign city follows the Comune flag, matching FlagObbligatorietaComune.
                // This helper writes into elencoErrori and advances prog itself, rather than
                // returning a message.
                if (FlagObbligatorietaComune)
                    Controlli.ControllaStringa(ref prog, ref elencoErrori, "Città", CittaEstero, 0);
                if (FlagObbligatorietaIndirizzo)
                    AggiungiErrore(infoContesto, Controlli.ControllaIndirizzo(IndirizzoEstero), ref prog, ref elencoErrori);
                AggiungiErrore(infoContesto, Controlli.ControllaCap(CAPEstero, FlagObbligatorietaCap), ref prog, ref elencoErrori);
            }

            // True only if neither AggiungiErrore nor the helpers that write directly added an
            // entry during this call.
            return (elencoErrori.Count == numeroErrori);
        }

        /// <summary>
        /// An empty message means no error, and prog advances only when an entry is added, so the
        /// keys stay consecutive. Hashtable.Add throws on an existing key, so the caller's prog
        /// must start past every key already in the table.
        /// </summary>
        private static void AggiungiErrore(string infoContesto, string messaggio, ref int prog, ref Hashtable elencoErrori)
        {
            if (messaggio != string.Empty)
                elencoErrori.Add(prog++, infoContesto + messaggio);
        }
    }
}
