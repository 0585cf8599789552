using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesLogicLayer;
using Dichiarazioni2014.DataAccessLayer;

namespace Dichiarazioni2014.Front_End {
    public class ucDatiAnagrafici : UserControl {
        private const string KeyCodeCancella = "\b";
        private const int CODICEFISCALE = 0;
        private const int PARTITAIVA = 1;
        private TextBox txtCognome;
        private TextBox txtCodFisIva;
        private Label lblCognome;
        private DateTimePicker dtpDatanascita;
        private Label lblDatanascita;
        private Label label1;
        private TextBox txtAltroCodiceFiscale;
        private ComboBox cmbCodFisPartitaIva;
        private TextBox txtNome;
        private Label lblInfodata;
        private Panel panel1;
        private Label labelTitoloDatiAnagrafici;
        private bool _isMinore;
        private string _sesso;
        private bool _isPartitaIva;
        protected string _codiceFiscale = string.Empty;
        protected string _partitaIva = string.Empty;
        private Panel panelDataNascita;
        private Panel panelLuogoNascita;
        private TextBox txtInfoProvincia;
        private ComboBox cmbComune;
        private ComboBox cmbElencoStati;
        private ComboBox cmbProvincia;
        private TextBox textLuogoNascita;
        private Label labelCittaNascita;
        private Label lblProvinciaNascita;
        private Label label24;
        private Label labelCodFisPartitaIva;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// FlagAccettaSoloPersoneFisiche sets the type combo to index 0, which fires the switch
        /// handler before the lists are loaded. The provinces are then loaded, and the first one is
        /// selected so the info box is filled.
        /// </summary>
        public ucDatiAnagrafici() {
            this.InitializeComponent();
            this.FlagAccettaSoloPersoneFisiche = false;
            this.CaricaElencoStati();
            this.cmbElencoStati.Text = "ITALIA";
            this.CaricaProvincie();
            if (this.cmbProvincia.Items.Count > 0) {
                this.cmbProvincia.SelectedIndex = 0;
                this.txtInfoProvincia.Text = this.cmbProvincia.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// True when the CF/VAT selector is hidden. The setter always resets the selector to tax
        /// code and moves the box to fit the label.
        /// </summary>
        public bool FlagAccettaSoloPersoneFisiche {
            get {
                return !this.cmbCodFisPartitaIva.Visible;
            }
            set {
                this.cmbCodFisPartitaIva.SelectedIndex = 0;
                if (value) {
                    this.cmbCodFisPartitaIva.Visible = false;
                    this.labelCodFisPartitaIva.Text = "Codice Fiscale";
                    this.txtCodFisIva.Location = new Point(724, this.txtCodFisIva.Location.Y);
                } else {
                    this.cmbCodFisPartitaIva.Visible = true;
                    this.cmbCodFisPartitaIva.Location = new Point(723, this.cmbCodFisPartitaIva.Location.Y);
                    this.txtCodFisIva.Location = new Point(831, this.txtCodFisIva.Location.Y);
                    this.labelCodFisPartitaIva.Text = "CF/Partita Iva";
                }
            }
        }

        public string CodiceFiscale {
            get {
                return this.txtCodFisIva.Text.Trim();
            }
            set {
                this.txtCodFisIva.Text = value;
            }
        }

        public bool IsMinore {
            get => this._isMinore;
            set => this._isMinore = value;
        }

        public string AltroCodiceFiscale {
            get {
                return this.txtAltroCodiceFiscale.Text.Trim();
            }
            set {
                this.txtAltroCodiceFiscale.Text = value;
            }
        }

        public string Cognome {
            get {
                return this.txtCognome.Text.Trim();
            }
            set {
                this.txtCognome.Text = value;
            }
        }

        public string Nome {
            get {
                return this.txtNome.Text.Trim();
            }
            set {
                this.txtNome.Text = value;
            }
        }

        public DateTime DataNascita {
            get {
                return this.dtpDatanascita.Value;
            }
            set {
                this.dtpDatanascita.Value = value;
            }
        }

        public string getComuneNascita() {
            string result;
            if (String.IsNullOrEmpty(this.cmbComune.Text)) {
                result = string.Empty;
            } else {
                // Characters 2 to 4 of the combo text decide the path. If they parse as a number,
                // the text is looked up as a code and the municipality name is returned. Text that
                // does not parse, or is too short, lands in the catch and is returned upper-cased
                // as typed.
                try {
                    string codice = this.cmbComune.Text.Substring(1, 3);
                    Convert.ToInt32(codice);
                    StatiComuniProvincie statiComuni = new StatiComuniProvincie();
                    DataTable comune = statiComuni.GetComune(this.cmbComune.Text);
                    if (comune.Rows.Count == 0) {
                        result = string.Empty;
                    } else {
                        result = comune.Rows[0]["COMUNE"].ToString().Trim();
                    }
                } catch {
                    result = this.cmbComune.Text.ToUpper();
                }
            }
            return result;
        }

        public string LuogoNascita {
            get {
                string result;
                if (this.cmbElencoStati.Text == "ITALIA") {
                    if (this.cmbComune.SelectedValue != null) {
                        result = this.cmbComune.Text.ToString();
                    } else {
                        result = string.Empty;
                    }
                } else {
                    result = this.textLuogoNascita.Text.Trim();
                }
                return result;
            }
            set {
                if (this.cmbElencoStati.Text == "ITALIA") {
                    this.cmbComune.Text = value;
                } else {
                    this.textLuogoNascita.Text = value;
                }
            }
        }

        /// <summary>
        /// Returns the ComuneFiscale value of the selected municipality for Italy, or the free text
        /// typed for a foreign place.
        /// </summary>
        public string LuogoNascitaBelfiore {
            get {
                string result;
                if (this.cmbElencoStati.Text == "ITALIA") {
                    if (this.cmbComune.SelectedValue != null) {
                        result = this.cmbComune.SelectedValue.ToString();
                    } else {
                        result = string.Empty;
                    }
                } else {
                    result = this.textLuogoNascita.Text.Trim();
                }
                return result;
            }
        }

        public string ProvinciaNascita {
            get {
                string result;
                if (this.cmbElencoStati.Text == "ITALIA") {
                    result = this.cmbProvincia.Text;
                } else {
                    // Outside Italy the province is always reported as "EE".
                    result = "EE";
                }
                return result;
            }
            set {
                // An empty or blank value leaves the selection unchanged. An unmatched value
                // selects the first province and clears the municipality list. Any exception, for
                // example when no table is bound, is ignored.
                int indice = 0;
                bool trovata = false;
                if (value.Trim().Equals(string.Empty)) {
                } else {
                    try {
                        foreach (DataRow dataRow in ((DataTable)this.cmbProvincia.DataSource).Rows) {
                            if (dataRow["ID"].ToString().Trim().ToUpper().Equals(value.Trim().ToUpper())) {
                                this.cmbProvincia.SelectedIndex = indice;
                                trovata = true;
                                break;
                            }
                            indice++;
                        }
                        if (!trovata) {
                            this.cmbProvincia.SelectedIndex = 0;
                            this.txtInfoProvincia.Text = this.cmbProvincia.SelectedValue.ToString().Trim();
                            this.cmbComune.DataSource = null;
                            this.cmbComune.Text = "";
                        }
                    } catch {
                    }
                }
            }
        }

        public string StatoNascita {
            get {
                return this.cmbElencoStati.Text.Trim();
            }
            set {
                this.cmbElencoStati.Text = value;
            }
        }

        public string Sesso {
            get => this._sesso;
            protected set => this._sesso = value;
        }

        public bool IsPartitaIva {
            get => this._isPartitaIva;
            set => this._isPartitaIva = value;
        }

        public int IndiceComboCodFisPartitaIva {
            get {
                return this.cmbCodFisPartitaIva.SelectedIndex;
            }
            set {
                this.cmbCodFisPartitaIva.SelectedIndex = value;
            }
        }

        public string Titolo {
            get {
                return this.labelTitoloDatiAnagrafici.Text.Trim();
            }
            set {
                this.labelTitoloDatiAnagrafici.Text = value;
            }
        }

        public bool MostraDatiNascita {
            get {
                return this.panelLuogoNascita.Visible;
            }
            set {
                this.panelLuogoNascita.Visible = value;
            }
        }

        /// <summary>
        /// Runs once the field holds exactly 16 characters, the length of a personal tax code. Any
        /// failure while reading the code is swallowed, so the date and sex keep their previous
        /// values.
        /// </summary>
        private void txtCodiceFiscale_KeyUp(object sender, KeyEventArgs e) {
            if (this.txtCodFisIva.Text.Length == 16) {
                try {
                    DateTime[] date = null;
                    string sesso = string.Empty;
                    Controlli.DataNascitaSessoDaCodiceFiscale(this.CodiceFiscale, ref date, ref sesso);
                    // The decoder returns two candidate dates that differ in century. For a minor,
                    // the second is used and pulled forward by 100 years if it lies over a century
                    // back. For example, a decoded 1915 becomes 2015.
                    if (this.IsMinore) {
                        this.DataNascita = date[1];
                        if (DateTime.Today.Year - this.DataNascita.Year > 100) {
                            this.DataNascita = new DateTime(this.DataNascita.Year + 100, this.DataNascita.Month, this.DataNascita.Day);
                        }
                    } else {
                        // For an adult, the first candidate is used, and years before 1900 are
                        // moved up a century. For example, 1885 becomes 1985.
                        this.DataNascita = date[0];
                        if (this.DataNascita.Year < 1900) {
                            this.DataNascita = new DateTime(this.DataNascita.Year + 100, this.DataNascita.Month, this.DataNascita.Day);
                        }
                    }
                    this.Sesso = sesso;
                    this.txtAltroCodiceFiscale.Text = this.txtCodFisIva.Text.Trim();
                } catch {
                }
            }
        }

        /// <summary>
        /// Digits are suppressed in the name and surname fields.
        /// </summary>
        private void txtInputTesto_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar != ',' || e.KeyChar.ToString() == "\b") {
                if (e.KeyChar >= '0' && e.KeyChar <= '9') {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Each mode keeps its own value. The text leaving the box is saved to the field for the
        /// old mode, and the saved value for the new mode is restored. Index 1 caps input at 11
        /// characters and hides and disables the birth data. Index 0 restores 16 characters.
        /// </summary>
        private void cmbCodFisPartitaIva_SelectedIndexChanged(object sender, EventArgs e) {
            switch (this.cmbCodFisPartitaIva.SelectedIndex) {
                case 0:
                    this.txtCodFisIva.MaxLength = 16;
                    this.IsPartitaIva = false;
                    this._partitaIva = this.txtCodFisIva.Text.Trim();
                    this.txtCodFisIva.Text = this._codiceFiscale;
                    this.dtpDatanascita.Enabled = true;
                    this.panelDataNascita.Visible = true;
                    this.panelLuogoNascita.Enabled = true;
                    break;
                case 1:
                    this.txtCodFisIva.MaxLength = 11;
                    this.IsPartitaIva = true;
                    this._codiceFiscale = this.txtCodFisIva.Text.Trim();
                    this.txtCodFisIva.Text = this._partitaIva;
                    this.dtpDatanascita.Enabled = false;
                    this.panelDataNascita.Visible = false;
                    this.panelLuogoNascita.Enabled = false;
                    break;
            }
        }

        private void ucDatiAnagrafici_Load(object sender, EventArgs e) {
            this.cmbCodFisPartitaIva.SelectedIndex = 0;
        }

        /// <summary>
        /// The order matters. The state is set before the province and birthplace, because the
        /// LuogoNascita setter writes to the combo or the text box depending on the state. It also
        /// needs the province to have loaded the municipality list first. The combo index is set
        /// first, so the swap in the index handler moves only this control's old text, and the
        /// stored CF and VAT values and the text are then copied over it.
        /// </summary>
        public void AssegnaValori(ucDatiAnagrafici datiAnagrafici) {
            this.IndiceComboCodFisPartitaIva = datiAnagrafici.IndiceComboCodFisPartitaIva;
            this._codiceFiscale = datiAnagrafici._codiceFiscale;
            this._partitaIva = datiAnagrafici._partitaIva;
            this.CodiceFiscale = datiAnagrafici.CodiceFiscale;
            this.AltroCodiceFiscale = datiAnagrafici.AltroCodiceFiscale;
            this.Cognome = datiAnagrafici.Cognome;
            this.Nome = datiAnagrafici.Nome;
            this.DataNascita = datiAnagrafici.DataNascita;
            this.StatoNascita = datiAnagrafici.StatoNascita;
            this.ProvinciaNascita = datiAnagrafici.ProvinciaNascita;
            this.LuogoNascita = datiAnagrafici.LuogoNascita;
            this.IsPartitaIva = datiAnagrafici.IsPartitaIva;
            this.Titolo = datiAnagrafici.Titolo;
            this.MostraDatiNascita = datiAnagrafici.MostraDatiNascita;
        }

        /// <summary>
        /// Errors and anomalies are appended under consecutive keys starting at progElenco, which
        /// is advanced for the caller. Returns true only if this call added no errors. Anomalies
        /// never change the result.
        /// </summary>
        public bool ControllaDati(ref int progElenco, ref Hashtable elencoErrori, ref Hashtable elencoAnomalie) {
            int progIniziale = progElenco;
            string messaggio = string.Empty;
            int numErroriIniziale = elencoErrori.Count;
            if (Controlli.ControllaCognomeAnagrafica(this.txtCognome.Text) != string.Empty) {
                elencoErrori.Add(progElenco++, Controlli.ControllaCognomeAnagrafica(this.txtCognome.Text));
            }
            if (Controlli.ControllaNomeAnagrafica(this.txtNome.Text) != string.Empty) {
                elencoErrori.Add(progElenco++, Controlli.ControllaNomeAnagrafica(this.txtNome.Text));
            }
            // The trimmed text is written back, which also fires TextChanged and re-reads the
            // birthplace.
            this.txtCodFisIva.Text = this.txtCodFisIva.Text.Trim();
            if (!this.txtCodFisIva.Text.Trim().Equals(string.Empty)) {
                if (!this.IsPartitaIva) {
                    // The consistency check against surname and name runs only if the name checks
                    // in this call added nothing.
                    if (progElenco == progIniziale) {
                        bool congruo = Controlli.CheckCongruitaCodiceFiscale(this.txtCodFisIva.Text, this.txtCognome.Text, this.txtNome.Text, ref messaggio);
                        if (congruo) {
                            if (!Controlli.CongruitaDataNascitaCodiceFiscale(this.DataNascita, this.txtCodFisIva.Text.Trim())) {
                                elencoErrori.Add(progElenco++, "Incongruenza dati anagrafici: data di nascita non valida.");
                            }
                        } else {
                            elencoErrori.Add(progElenco++, messaggio);
                        }
                    }
                    if (!Controlli.ControllaCodiceFiscale(this.txtCodFisIva.Text)) {
                        elencoErrori.Add(progElenco++, "Il valore immesso per 'Codice fiscale' non è valido.");
                    }
                } else if (this.txtCodFisIva.Text.Length < 11) {
                    elencoErrori.Add(progElenco++, "Il valore immesso per 'Partita Iva' non è valido.");
                } else {
                    try {
                        Convert.ToInt64(this.txtCodFisIva.Text);
                    } catch {
                        elencoErrori.Add(progElenco++, "Il valore immesso per 'Partita Iva' non è valido.");
                    }
                }
            } else if (!this.IsPartitaIva) {
                elencoErrori.Add(progElenco++, "Il valore immesso per 'Codice Fiscale' non è valido.");
            } else {
                elencoErrori.Add(progElenco++, "Il valore immesso per 'Partita Iva' non è valido.");
            }
            if (this.MostraDatiNascita) {
                if (this.StatoNascita.Trim() == string.Empty) {
                    messaggio = "Il campo 'Stato di nascita' non può avere valore nullo.";
                    elencoErrori.Add(progElenco++, messaggio);
                }
                if (this.ProvinciaNascita.Trim() == string.Empty) {
                    messaggio = "Il campo 'Provincia di nascita' non può avere valore nullo.";
                    elencoErrori.Add(progElenco++, messaggio);
                }
                if (this.LuogoNascita.Trim() == string.Empty) {
                    messaggio = "Il campo 'Luogo di nascita' non può avere valore nullo.";
                    elencoErrori.Add(progElenco++, messaggio);
                }
                // The code-derived province and municipality are compared only for Italian births.
                // A mismatch is reported as an anomaly, not an error, but a code not found at all
                // is an error.
                if (this.StatoNascita.Trim() == "ITALIA") {
                    if (this.txtCodFisIva.Text.Length == 16) {
                        string codiceComune = this.txtCodFisIva.Text.Substring(11, 4);
                        StatiComuniProvincie statiComuni = new StatiComuniProvincie();
                        DataTable comune = statiComuni.GetComune(codiceComune);
                        if (comune.Rows.Count == 0) {
                            messaggio = "Non è stato trovato il comune di nascita per il codice fiscale inserito";
                            elencoErrori.Add(progElenco++, messaggio);
                        } else {
                            if (this.ProvinciaNascita != comune.Rows[0]["PROVINCIA"].ToString().Trim()) {
                                messaggio = "Incongruenza tra il valore immesso per 'Provincia di nascita' (" + this.ProvinciaNascita + ")  e il codice fiscale inserito";
                                elencoAnomalie.Add(progElenco++, messaggio);
                            }
                            if (this.LuogoNascitaBelfiore != comune.Rows[0]["COMUNEFISCALE"].ToString().Trim()) {
                                messaggio = "Incongruenza tra il valore immesso per 'Comune di nascita' (" + this.LuogoNascitaBelfiore + ")  e il codice fiscale inserito";
                                elencoAnomalie.Add(progElenco++, messaggio);
                            }
                        }
                    }
                }
            }
            return elencoErrori.Count == numErroriIniziale;
        }

        public void CaricaElencoStati() {
            try {
                StatiComuniProvincie statiComuni = new StatiComuniProvincie();
                this.cmbElencoStati.DataSource = statiComuni.GetElencoStati();
                this.cmbElencoStati.DisplayMember = "Descrizione";
                this.cmbElencoStati.ValueMember = "ID";
                this.cmbElencoStati.SelectedIndex = 0;
            } catch {
            }
        }

        /// <summary>
        /// The combo shows the "Id" column and uses "Descrizione" as its value. txtInfoProvincia
        /// displays that value next to the short code.
        /// </summary>
        public void CaricaProvincie() {
            try {
                StatiComuniProvincie statiComuni = new StatiComuniProvincie();
                this.cmbProvincia.DataSource = statiComuni.GetElencoProvincie();
                this.cmbProvincia.DisplayMember = "Id";
                this.cmbProvincia.ValueMember = "Descrizione";
            } catch {
            }
        }

        /// <summary>
        /// Also wired to TextChanged, so a state typed rather than picked still switches between
        /// the Italian combos and the free-text place field.
        /// </summary>
        private void cmbElencoStati_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.cmbElencoStati.Text == "ITALIA") {
                this.cmbProvincia.Visible = true;
                this.lblProvinciaNascita.Visible = true;
                this.textLuogoNascita.Visible = false;
                this.cmbComune.Visible = true;
                this.txtInfoProvincia.Visible = true;
                this.labelCittaNascita.Visible = true;
                this.labelCittaNascita.Location = new Point(636, this.labelCittaNascita.Location.Y);
                this.textLuogoNascita.Location = new Point(723, this.textLuogoNascita.Location.Y);
            } else {
                this.cmbProvincia.Visible = false;
                this.lblProvinciaNascita.Visible = false;
                this.textLuogoNascita.Visible = true;
                this.cmbComune.Visible = false;
                this.txtInfoProvincia.Visible = false;
                this.textLuogoNascita.Visible = true;
                this.labelCittaNascita.Visible = true;
                this.labelCittaNascita.Location = new Point(330, this.labelCittaNascita.Location.Y);
                this.textLuogoNascita.Location = new Point(407, this.textLuogoNascita.Location.Y);
            }
        }

        /// <summary>
        /// Also wired to TextUpdate and TextChanged, so typing a province reloads the municipality
        /// list. Text that matches no item leaves SelectedValue null, which clears the list.
        /// </summary>
        private void cmbProvincia_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.cmbProvincia.SelectedValue != null) {
                this.txtInfoProvincia.Text = this.cmbProvincia.SelectedValue.ToString().Trim();
            } else {
                if (this.cmbProvincia.Text.Trim() == "") {
                    this.txtInfoProvincia.Text = "Selezionare una provincia";
                } else {
                    this.txtInfoProvincia.Text = "";
                }
                this.cmbComune.DataSource = null;
                return;
            }
            StatiComuniProvincie statiComuni = new StatiComuniProvincie();
            // The first column of the selected row is the key passed to the municipality lookup.
            this.cmbComune.DataSource = statiComuni.GetElencoComuni(((DataRowView)this.cmbProvincia.SelectedItem).Row.ItemArray[0].ToString());
            if (this.cmbComune.DataSource == null || ((DataTable)this.cmbComune.DataSource).Rows.Count == 0) {
                this.cmbComune.Text = "";
            } else {
                this.cmbComune.DisplayMember = "Comune";
                this.cmbComune.ValueMember = "ComuneFiscale";
            }
        }

        private void txtCodFisIva_TextChanged(object sender, EventArgs e) {
            if (this.txtCodFisIva.TextLength == 16) {
                // In a personal tax code, characters 12 to 15 hold the birthplace code. A leading
                // 'Z' marks a foreign state, so the state combo is set from the lookup row.
                // Otherwise the state is ITALIA.
                string codiceComune = this.txtCodFisIva.Text.Substring(11, 4);
                StatiComuniProvincie statiComuni = new StatiComuniProvincie();
                DataTable comune = statiComuni.GetComune(codiceComune);
                if (comune.Rows.Count == 0) {
                    // An unknown birthplace code passes an empty string, which the
                    // ProvinciaNascita setter ignores, so the current province stays.
                    this.ProvinciaNascita = "";
                } else {
                    if (codiceComune.Substring(0, 1).ToUpper() == "Z") {
                        this.cmbElencoStati.Text = comune.Rows[0][1].ToString();
                    } else {
                        this.cmbElencoStati.Text = "ITALIA";
                    }
                    // The province is set before the municipality because selecting a province
                    // reloads the municipality list that LuogoNascita then writes into.
                    this.ProvinciaNascita = comune.Rows[0]["PROVINCIA"].ToString();
                    this.LuogoNascita = comune.Rows[0]["COMUNE"].ToString();
                }
            }
        }

        /// <summary>
        /// Shared with the municipality combo, so both receive upper-case input to match the stored
        /// names.
        /// </summary>
        private void cmbElencoStati_KeyPress(object sender, KeyPressEventArgs e) {
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

        /// <summary>
        /// Locks the selector so a minor can be entered only by tax code.
        /// </summary>
        public void setCFforMinore() {
            this.cmbCodFisPartitaIva.Enabled = false;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.txtCognome = new TextBox();
            this.txtCodFisIva = new TextBox();
            this.lblCognome = new Label();
            this.dtpDatanascita = new DateTimePicker();
            this.lblDatanascita = new Label();
            this.label1 = new Label();
            this.txtAltroCodiceFiscale = new TextBox();
            this.cmbCodFisPartitaIva = new ComboBox();
            this.txtNome = new TextBox();
            this.lblInfodata = new Label();
            this.panel1 = new Panel();
            this.labelTitoloDatiAnagrafici = new Label();
            this.labelCodFisPartitaIva = new Label();
            this.panelDataNascita = new Panel();
            this.panelLuogoNascita = new Panel();
            this.txtInfoProvincia = new TextBox();
            this.cmbElencoStati = new ComboBox();
            this.cmbProvincia = new ComboBox();
            this.labelCittaNascita = new Label();
            this.lblProvinciaNascita = new Label();
            this.label24 = new Label();
            this.cmbComune = new ComboBox();
            this.textLuogoNascita = new TextBox();
            this.panel1.SuspendLayout();
            this.panelDataNascita.SuspendLayout();
            this.panelLuogoNascita.SuspendLayout();
            base.SuspendLayout();
            this.txtCognome.CharacterCasing = CharacterCasing.Upper;
            this.txtCognome.Location = new Point(398, 19);
            this.txtCognome.MaxLength = 50;
            this.txtCognome.Name = "txtCognome";
            this.txtCognome.Size = new Size(235, 21);
            this.txtCognome.TabIndex = 2;
            this.txtCognome.Tag = "Cognome";
            this.txtCognome.KeyPress += this.txtInputTesto_KeyPress;
            this.txtCodFisIva.CharacterCasing = CharacterCasing.Upper;
            this.txtCodFisIva.Location = new Point(837, 16);
            this.txtCodFisIva.MaxLength = 16;
            this.txtCodFisIva.Name = "txtCodFisIva";
            this.txtCodFisIva.Size = new Size(146, 21);
            this.txtCodFisIva.TabIndex = 4;
            this.txtCodFisIva.Tag = "Codice fiscale";
            this.txtCodFisIva.TextChanged += this.txtCodFisIva_TextChanged;
            this.txtCodFisIva.KeyUp += this.txtCodiceFiscale_KeyUp;
            this.lblCognome.AutoSize = true;
            this.lblCognome.Font = new Font("Verdana", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lblCognome.Location = new Point(328, 22);
            this.lblCognome.Name = "lblCognome";
            this.lblCognome.Size = new Size(62, 13);
            this.lblCognome.TabIndex = 57;
            this.lblCognome.Text = "Cognome";
            this.dtpDatanascita.Format = DateTimePickerFormat.Short;
            this.dtpDatanascita.Location = new Point(90, 4);
            this.dtpDatanascita.Name = "dtpDatanascita";
            this.dtpDatanascita.Size = new Size(119, 21);
            this.dtpDatanascita.TabIndex = 5;
            this.dtpDatanascita.Value = new DateTime(1930, 1, 1, 0, 0, 0, 0);
            this.lblDatanascita.AutoSize = true;
            this.lblDatanascita.Font = new Font("Verdana", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lblDatanascita.Location = new Point(3, 9);
            this.lblDatanascita.Name = "lblDatanascita";
            this.lblDatanascita.Size = new Size(78, 13);
            this.lblDatanascita.TabIndex = 59;
            this.lblDatanascita.Text = "Data nascita";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Verdana", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(3, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(40, 13);
            this.label1.TabIndex = 58;
            this.label1.Text = "Nome";
            this.txtAltroCodiceFiscale.CharacterCasing = CharacterCasing.Upper;
            this.txtAltroCodiceFiscale.Location = new Point(642, 63);
            this.txtAltroCodiceFiscale.MaxLength = 16;
            this.txtAltroCodiceFiscale.Name = "txtAltroCodiceFiscale";
            this.txtAltroCodiceFiscale.Size = new Size(208, 21);
            this.txtAltroCodiceFiscale.TabIndex = 55;
            this.txtAltroCodiceFiscale.Tag = "Codice fiscale";
            this.txtAltroCodiceFiscale.Visible = false;
            this.cmbCodFisPartitaIva.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbCodFisPartitaIva.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbCodFisPartitaIva.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCodFisPartitaIva.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbCodFisPartitaIva.FormattingEnabled = true;
            this.cmbCodFisPartitaIva.Items.AddRange(new object[] { "Codice fiscale", "Partita iva" });
            this.cmbCodFisPartitaIva.Location = new Point(728, 16);
            this.cmbCodFisPartitaIva.Name = "cmbCodFisPartitaIva";
            this.cmbCodFisPartitaIva.Size = new Size(102, 21);
            this.cmbCodFisPartitaIva.TabIndex = 3;
            this.cmbCodFisPartitaIva.SelectedIndexChanged += this.cmbCodFisPartitaIva_SelectedIndexChanged;
            this.txtNome.CharacterCasing = CharacterCasing.Upper;
            this.txtNome.Location = new Point(90, 19);
            this.txtNome.MaxLength = 50;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new Size(235, 21);
            this.txtNome.TabIndex = 1;
            this.txtNome.Tag = "Nome";
            this.txtNome.KeyPress += this.txtInputTesto_KeyPress;
            this.lblInfodata.AutoSize = true;
            this.lblInfodata.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.lblInfodata.Location = new Point(217, 6);
            this.lblInfodata.Name = "lblInfodata";
            this.lblInfodata.Size = new Size(346, 13);
            this.lblInfodata.TabIndex = 60;
            this.lblInfodata.Text = "(usare i tasti freccia per passare da Giorno a Mese a Anno)";
            this.panel1.Controls.Add(this.labelTitoloDatiAnagrafici);
            this.panel1.Controls.Add(this.txtAltroCodiceFiscale);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cmbCodFisPartitaIva);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.labelCodFisPartitaIva);
            this.panel1.Controls.Add(this.lblCognome);
            this.panel1.Controls.Add(this.txtCognome);
            this.panel1.Controls.Add(this.txtCodFisIva);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1176, 47);
            this.panel1.TabIndex = 69;
            this.labelTitoloDatiAnagrafici.AutoSize = true;
            this.labelTitoloDatiAnagrafici.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelTitoloDatiAnagrafici.Location = new Point(3, 5);
            this.labelTitoloDatiAnagrafici.Name = "labelTitoloDatiAnagrafici";
            this.labelTitoloDatiAnagrafici.Size = new Size(103, 13);
            this.labelTitoloDatiAnagrafici.TabIndex = 88;
            this.labelTitoloDatiAnagrafici.Text = "Dati anagrafici";
            this.labelCodFisPartitaIva.AutoSize = true;
            this.labelCodFisPartitaIva.Font = new Font("Verdana", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.labelCodFisPartitaIva.Location = new Point(639, 19);
            this.labelCodFisPartitaIva.Name = "labelCodFisPartitaIva";
            this.labelCodFisPartitaIva.Size = new Size(86, 13);
            this.labelCodFisPartitaIva.TabIndex = 57;
            this.labelCodFisPartitaIva.Text = "Codice fiscale";
            this.panelDataNascita.Controls.Add(this.lblInfodata);
            this.panelDataNascita.Controls.Add(this.dtpDatanascita);
            this.panelDataNascita.Controls.Add(this.lblDatanascita);
            this.panelDataNascita.Dock = DockStyle.Top;
            this.panelDataNascita.Location = new Point(0, 47);
            this.panelDataNascita.Name = "panelDataNascita";
            this.panelDataNascita.Size = new Size(1176, 32);
            this.panelDataNascita.TabIndex = 71;
            this.panelLuogoNascita.Controls.Add(this.txtInfoProvincia);
            this.panelLuogoNascita.Controls.Add(this.cmbElencoStati);
            this.panelLuogoNascita.Controls.Add(this.cmbProvincia);
            this.panelLuogoNascita.Controls.Add(this.labelCittaNascita);
            this.panelLuogoNascita.Controls.Add(this.lblProvinciaNascita);
            this.panelLuogoNascita.Controls.Add(this.label24);
            this.panelLuogoNascita.Controls.Add(this.cmbComune);
            this.panelLuogoNascita.Controls.Add(this.textLuogoNascita);
            this.panelLuogoNascita.Dock = DockStyle.Top;
            this.panelLuogoNascita.Location = new Point(0, 79);
            this.panelLuogoNascita.Name = "panelLuogoNascita";
            this.panelLuogoNascita.Size = new Size(1176, 31);
            this.panelLuogoNascita.TabIndex = 72;
            this.txtInfoProvincia.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtInfoProvincia.BackColor = Color.White;
            this.txtInfoProvincia.Location = new Point(445, 4);
            this.txtInfoProvincia.Name = "txtInfoProvincia";
            this.txtInfoProvincia.ReadOnly = true;
            this.txtInfoProvincia.Size = new Size(188, 21);
            this.txtInfoProvincia.TabIndex = 73;
            this.txtInfoProvincia.TabStop = false;
            this.cmbElencoStati.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbElencoStati.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbElencoStati.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbElencoStati.Location = new Point(90, 4);
            this.cmbElencoStati.Name = "cmbElencoStati";
            this.cmbElencoStati.Size = new Size(235, 21);
            this.cmbElencoStati.TabIndex = 69;
            this.cmbElencoStati.SelectedIndexChanged += this.cmbElencoStati_SelectedIndexChanged;
            this.cmbElencoStati.TextChanged += this.cmbElencoStati_SelectedIndexChanged;
            this.cmbElencoStati.KeyPress += this.cmbElencoStati_KeyPress;
            this.cmbProvincia.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmbProvincia.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbProvincia.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbProvincia.Location = new Point(370, 4);
            this.cmbProvincia.MaxLength = 2;
            this.cmbProvincia.Name = "cmbProvincia";
            this.cmbProvincia.Size = new Size(69, 21);
            this.cmbProvincia.TabIndex = 71;
            this.cmbProvincia.SelectedIndexChanged += this.cmbProvincia_SelectedIndexChanged;
            this.cmbProvincia.TextUpdate += this.cmbProvincia_SelectedIndexChanged;
            this.cmbProvincia.TextChanged += this.cmbProvincia_SelectedIndexChanged;
            this.labelCittaNascita.AutoSize = true;
            this.labelCittaNascita.Font = new Font("Verdana", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.labelCittaNascita.Location = new Point(639, 4);
            this.labelCittaNascita.Name = "labelCittaNascita";
            this.labelCittaNascita.Size = new Size(78, 13);
            this.labelCittaNascita.TabIndex = 64;
            this.labelCittaNascita.Text = "Città nascita";
            this.lblProvinciaNascita.AutoSize = true;
            this.lblProvinciaNascita.Font = new Font("Verdana", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lblProvinciaNascita.Location = new Point(330, 7);
            this.lblProvinciaNascita.Name = "lblProvinciaNascita";
            this.lblProvinciaNascita.Size = new Size(36, 13);
            this.lblProvinciaNascita.TabIndex = 66;
            this.lblProvinciaNascita.Text = "Prov.";
            this.label24.AutoSize = true;
            this.label24.Font = new Font("Verdana", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.label24.Location = new Point(3, 7);
            this.label24.Name = "label24";
            this.label24.Size = new Size(81, 13);
            this.label24.TabIndex = 68;
            this.label24.Text = "Stato nascita";
            this.cmbComune.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmbComune.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbComune.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbComune.FormattingEnabled = true;
            this.cmbComune.Location = new Point(724, 1);
            this.cmbComune.MaxLength = 36;
            this.cmbComune.Name = "cmbComune";
            this.cmbComune.Size = new Size(252, 21);
            this.cmbComune.TabIndex = 75;
            this.cmbComune.KeyPress += this.cmbElencoStati_KeyPress;
            this.textLuogoNascita.CharacterCasing = CharacterCasing.Upper;
            this.textLuogoNascita.Location = new Point(723, 1);
            this.textLuogoNascita.MaxLength = 50;
            this.textLuogoNascita.Name = "textLuogoNascita";
            this.textLuogoNascita.Size = new Size(252, 21);
            this.textLuogoNascita.TabIndex = 74;
            this.textLuogoNascita.Tag = "LuogoNascita";
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.AutoSize = true;
            base.Controls.Add(this.panelLuogoNascita);
            base.Controls.Add(this.panelDataNascita);
            base.Controls.Add(this.panel1);
            base.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "ucDatiAnagrafici";
            base.Size = new Size(1176, 121);
            base.Load += this.ucDatiAnagrafici_Load;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelDataNascita.ResumeLayout(false);
            this.panelDataNascita.PerformLayout();
            this.panelLuogoNascita.ResumeLayout(false);
            this.panelLuogoNascita.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
