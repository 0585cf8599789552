/*
 * Collects and checks the personal data for a declaration: the holder's name, tax code and birth
 * date, the pension certificate, seat and category, the person who files the declaration, an
 * optional legal representative, and the declarant's residence and contacts. Public properties
 * read and write the designer-built controls directly, and most text getters trim. Event handlers
 * keep the filing person's fields in step with the holder's when the type is "Titolare", show or
 * hide sub-panels, and re-raise date changes as ModificataDataPresentazione and
 * ModificataDataNascitaTitolare. ControllaDati and ControllaDatiSoloDichiarazione add messages to
 * a caller's Hashtable and return true when they added none. FlagModello and FlagIndennita must be
 * set before validation, because they decide IsMinore and which decoded birth date is used.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesEntityLayer;

namespace Dichiarazioni2014.Front_End
{
    public partial class ucAnagrafica : UserControl, IUserControlDichiarazione
    {
        /// <summary>
        /// The backspace character (U+0008), compared as a one-character string against the typed
        /// key in the name key-press handlers.
        /// </summary>
        private const string KeyCodeCancella = "\x8";
        /// <summary>
        /// Used as an age threshold in ControllaDati: a holder younger than this many years is
        /// marked as a minor.
        /// </summary>
        private const int MaggioreEta = 18;

        public int SezioneWizard;
        /// <summary>
        /// Read together with FlagIndennita. With 1 and 1, ControllaDati works out IsMinore from
        /// the birth date. With 1 and 2, IsMinore is forced to true and the second decoded birth
        /// date is taken from the tax code. The default 0 triggers neither branch.
        /// </summary>
        public int FlagModello = 0;
        /// <summary>
        /// When this is 2, ControllaDatiSoloDichiarazione skips the check that the filing person
        /// matches the holder.
        /// </summary>
        public int FlagIndennita = 0;

        private IContainer components = null;

        /// <summary>
        /// Has the same signature as EventHandler and is used for both date-change events below.
        /// </summary>
        public delegate void ChangeField(object sender, EventArgs e);

        int altezzaPannelloRappresentanteLegale = 0;
        private string categoriaPs = string.Empty;

        private Panel panelAnagrafica;
        private Label lblInfodata;
        private DateTimePicker dtpDatanascita;
        private Label label4;
        private Label label3;
        private TextBox txtCertificato;
        private Label lblInfoPrestazione;
        private TextBox txtCodFisRientrato;
        private Label label2;
        private TextBox txtNome;
        private Label label1;
        private Label lblNato;
        private TextBox txtCognome;
        private Label lblCognome;
        private Panel panelUserControl;
        private Panel panelRappresentanteLegale;
        private CheckBox chkPresenzaRappLegale;
        private Panel panelResidenzaContatti;

        public event ChangeField ModificataDataPresentazione;
        protected virtual void OnModificataDataPresentazione(EventArgs e)
        {
            // When no handler is subscribed, raising the event does nothing.
            if (ModificataDataPresentazione != null) ModificataDataPresentazione(this, e);
        }

        /// <summary>
        /// Also fires when code assigns DataNascita, for example when CodiceFiscaleRientrato
        /// decodes a birth date, because DateTimePicker raises ValueChanged whenever its Value
        /// changes.
        /// </summary>
        public event ChangeField ModificataDataNascitaTitolare;
        protected virtual void OnModificataDataNascitaTitolare(EventArgs e)
        {
            if (ModificataDataNascitaTitolare != null) ModificataDataNascitaTitolare(this, e);
        }

        private DateTimePicker dtpDataPresentazione;
        private Label label5;
        private ComboBox cbSede;
        private Label label6;
        private Label labelTitoloDatiAnagrafici;
        private Label label7;
        private Label label8;
        private TextBox txtCategoria;
        private ucDatiAnagrafici RappresentanteLegale;
        private Panel panelAssenzaDatiResidenza;
        private CheckBox chkAssenzaDatiResidenza;
        private ucContatti ucContattiDichiarante;
        private ucDatiResidenza ucDatiResidenzaDichiarante;
        /// <summary>
        /// Created empty in the constructor. This class only stores it and hands it out through the
        /// property.
        /// </summary>
        private SoggettoAcquisitore soggettoAcquisitore;

        internal SoggettoAcquisitore SoggettoAcquisitore
        {
            get
            {
                return soggettoAcquisitore;
            }
            set
            {
                soggettoAcquisitore = value;
            }
        }

        private Panel panSoggPresentazione;
        private TextBox txtDescrizioneSoggPres;
        private Label lblSoggPresDescrizioneSoggetto;
        private ComboBox cboTipoSoggPres;
        private Label lblSoggPresTipoSoggetto;
        private TextBox txtCodiceFiscaleSoggPres;
        private Label lblSoggPresCodiceFiscale;
        private TextBox txtNomeSoggPres;
        private Label lblSoggPresNome;
        private TextBox txtCognomeSoggPres;
        private Label lblSoggPresCognome;
        private Label lblSoggPres;
        private SoggettoPresentazione soggettoPresentazione;

        internal SoggettoPresentazione SoggettoPresentazione
        {
            get
            {
                // The getter writes the current control values into the stored instance and
                // returns that same object, so callers always see what is on screen right now.
                soggettoPresentazione.CodiceFiscale = txtCodiceFiscaleSoggPres.Text;
                soggettoPresentazione.Cognome = txtCognomeSoggPres.Text;
                soggettoPresentazione.Nome = txtNomeSoggPres.Text;

                // Tipo is the upper-cased first letter of the selected text, so "Coniuge" gives
                // "C" and "Altro" gives "A". An empty combo leaves the previous Tipo in place.
                if (cboTipoSoggPres.Text != string.Empty)
                    soggettoPresentazione.Tipo = cboTipoSoggPres.Text.ToUpper().Substring(0, 1);

                soggettoPresentazione.DescrizioneTipo = txtDescrizioneSoggPres.Text;

                return soggettoPresentazione;
            }
            set
            {
                // The combo is set before the text fields for a reason. Selecting a new item runs
                // cboTipoSoggPres_SelectedIndexChanged, which clears the description and
                // overwrites or clears the name and tax-code fields. Filling those fields
                // afterwards keeps the values that arrive with the object.
                soggettoPresentazione = value;
                string tipo = getTipo(soggettoPresentazione.Tipo);
                cboTipoSoggPres.Text = tipo;
                txtCodiceFiscaleSoggPres.Text = soggettoPresentazione.CodiceFiscale;
                txtNomeSoggPres.Text = soggettoPresentazione.Nome;
                txtCognomeSoggPres.Text = soggettoPresentazione.Cognome;
                txtDescrizioneSoggPres.Text = soggettoPresentazione.DescrizioneTipo;
                // Only the "A" (Altro) type shows the free-text description box.
                txtDescrizioneSoggPres.Visible = soggettoPresentazione.Tipo.ToUpper() == "A";
            }
        }

        /// <summary>
        /// Assigning this property only changes the reference this class uses. The control shown on
        /// screen is still the one added in InitializeComponent.
        /// </summary>
        public ucDatiAnagrafici RappLegale
        {
            get
            {
                return RappresentanteLegale;
            }
            set
            {
                RappresentanteLegale = value;
            }
        }

        private bool _isMinore;
        public bool IsMinore
        {
            get
            {
                return _isMinore;
            }
            set
            {
                // A minor has no legal-representative, residence or contact sections.
                // ControllaDati also skips validating those sections when IsMinore is true.
                _isMinore = value;

                panelRappresentanteLegale.Visible = !value;
                panelAssenzaDatiResidenza.Visible = !value;
                // Residence stays hidden when the "no residence data" box is ticked, even for an
                // adult.
                ucDatiResidenzaDichiarante.Visible = !value && !chkAssenzaDatiResidenza.Checked;
                ucContattiDichiarante.Visible = !value;
            }
        }
        private bool _isICRICFrequenza;
        public bool IsICRICFrequenza
        {
            get
            {
                return _isICRICFrequenza;
            }
            set
            {
                // When true, this hides the holder's identity fields, leaving the pension data and
                // the filing-person panel.
                _isICRICFrequenza = value;

                label1.Visible = !value;
                labelTitoloDatiAnagrafici.Visible = !value;
                lblCognome.Visible = !value;
                label2.Visible = !value;
                txtCognome.Visible = !value;
                txtNome.Visible = !value;
                txtCodFisRientrato.Visible = !value;
                lblNato.Visible = !value;
                dtpDatanascita.Visible = !value;
                lblInfodata.Visible = !value;

                // Each true assignment moves the filing-person panel up to the holder title's
                // position and shortens panelAnagrafica by three title heights. A false assignment
                // only restores visibility; the position and height stay as they are.
                if (value)
                {
                    panSoggPresentazione.Top = labelTitoloDatiAnagrafici.Top;
                    panelAnagrafica.Height -= (labelTitoloDatiAnagrafici.Height * 3);
                }
            }
        }

        public string TipoDichiarante
        {
            get
            {
                // Returns "R" when a legal representative is declared or the holder is a minor,
                // otherwise "T" for the holder personally.
                if (FlagRappresentanteLegale || IsMinore)
                    return "R";
                else
                    return "T";
            }
        }

        public bool FlagRappresentanteLegale
        {
            get
            {
                return chkPresenzaRappLegale.Checked;
            }
            set
            {
                chkPresenzaRappLegale.Checked = value;
            }
        }

        public string DecodificaTipoPensione
        {
            get
            {
                // The backing text box is read-only in the designer, so this value is only set
                // through code.
                return txtCategoria.Text;
            }
            set
            {
                txtCategoria.Text = value;
            }
        }

        public DateTime DataPresentazione
        {
            get
            {
                // ritorno la data senza il timestamp cosi è piu gestibile per il confrot dell'SP dal chiamante
                return dtpDataPresentazione.Value.Date;  
            }
            set
            {
                // The value must not be later than the MaxDate set in the constructor;
                // DateTimePicker throws ArgumentOutOfRangeException otherwise.
                dtpDataPresentazione.Value = value;
            }
        }

        public string Certificato
        {
            get
            {
                // Certificato, Sede, Cognome and Nome return trimmed text, but their setters store
                // the value unchanged.
                return txtCertificato.Text.Trim();
            }
            set
            {
                txtCertificato.Text = value;
            }

        }

        public string Sede
        {
            get
            {
                return cbSede.Text.Trim();
            }
            set
            {
                cbSede.Text = value;
            }

        }
        public string Cognome
        {
            get
            {
                return txtCognome.Text.Trim();
            }
            set
            {
                txtCognome.Text = value;
            }
        }

        public string Nome
        {
            get
            {
                return txtNome.Text.Trim();
            }
            set
            {
                txtNome.Text = value;
            }
        }


        private string _codiceFiscaleStringa = string.Empty;
        public string CodiceFiscaleStringa
        {
            get
            {
                return _codiceFiscaleStringa;
            }
            set
            {
                _codiceFiscaleStringa = value;
            }
        }

        public string CodiceFiscaleRientrato
        {
            get
            {
                return txtCodFisRientrato.Text.Trim();
            }
            set
            {
                txtCodFisRientrato.Text = value;
                // Only a full 16-character code triggers decoding; shorter input during typing
                // changes nothing else.
                if (txtCodFisRientrato.Text.Length == 16)
                {
                    // Any exception thrown while decoding, or while indexing the returned dates,
                    // leaves DataNascita and Sesso as they were.
                    try
                    {
                        DateTime[] ddn = null;
                        string sex = string.Empty;
                        // Fills ddn with candidate birth dates and sex with the sex decoded from
                        // the tax code.
                        Dichiarazioni2014.BusinesLogicLayer.Controlli.DataNascitaSessoDaCodiceFiscale(txtCodFisRientrato.Text, ref ddn, ref sex);
                        if (FlagModello == 1 && FlagIndennita == 2)
                        {
                            // With FlagModello 1 and FlagIndennita 2 the second candidate date is
                            // used, and the century correction below is not applied.
                            DataNascita = ddn[1];
                        }
                        else
                        {
                            DataNascita = ddn[0];
                            // Correzione per bug date nascita soggetti con eta' maggiore di 100 anni
                            if (DataNascita.Year < 1900)
                                DataNascita = new DateTime(DataNascita.Year + 100, DataNascita.Month, DataNascita.Day);
                        }
                        // This is the only place Sesso gets a value, because its setter is
                        // private.
                        Sesso = sex;
                    }
                    catch
                    {
                    } // il controllo viene fatto sul click di Avanti
                }
            }
        }

        public DateTime DataNascita
        {
            get
            {
                // Returns the full picker value. The designer's starting value is 1930-01-01, and
                // ControllaDati uses only its Date part for the age test.
                return dtpDatanascita.Value;
            }
            set
            {
                dtpDatanascita.Value = value;
            }
        }

        private string _sesso = string.Empty;
        public string Sesso
        {
            get
            {
                return _sesso;
            }
            private set
            {
                _sesso = value;
            }
        }

        public ucDatiResidenza ResidenzaDichiarante
        {
            get
            {
                return ucDatiResidenzaDichiarante;
            }
            set
            {
                ucDatiResidenzaDichiarante = value;
            }
        }


        public ucContatti ContattiDichiarante
        {
            get
            {
                return ucContattiDichiarante;
            }
            set
            {
                ucContattiDichiarante = value;
            }
        }


        /// <summary>
        /// Builds the controls, then records the legal representative's designer height. It caps
        /// the filing date at the end of today and creates the empty acquirer and filing-person
        /// objects, so the SoggettoPresentazione getter has an instance to write into before any
        /// caller assigns one.
        /// </summary>
        public ucAnagrafica()
        {
            InitializeComponent();
            altezzaPannelloRappresentanteLegale = RappresentanteLegale.Size.Height;
            // solo giorni precedenti o al massimo uguali a oggi
            //  specificare correttamente il max date nel datetimepicker, altrimenti farà sempre riferimento all'orario 10:30.
            dtpDataPresentazione.MaxDate = DateTime.Today.AddHours(23.59);
            // AddHours(23.59) adds 23 hours and about 35 minutes to midnight today. Any time today
            // up to that point is accepted, and later days are not.
            soggettoAcquisitore = new SoggettoAcquisitore();
            soggettoPresentazione = new SoggettoPresentazione();
        }

        public string InfoPrestazione
        {
            get
            {
                return lblInfoPrestazione.Text.Trim();
            }
            set
            {
                lblInfoPrestazione.Text = value;
            }
        }

        public string TitoloDatiAnagrafici
        {
            get
            {
                return labelTitoloDatiAnagrafici.Text.Trim();
            }
            set
            {
                labelTitoloDatiAnagrafici.Text = value;
            }
        }

        /// <summary>
        /// Passes straight through to the residence control.
        /// </summary>
        public void CaricaProvincieTitolare()
        {
            ResidenzaDichiarante.CaricaProvincie();
        }

        /// <summary>
        /// Passes the municipality taken from the tax code to the residence control, which sets its
        /// own fields from it.
        /// </summary>
        public void SetPrComuneInBaseCodiceFiscale(string comuneFiscale)
        {
            ResidenzaDichiarante.SetDatiInBaseCodiceFiscale(comuneFiscale);
        }

        private void chkPresenzaRappLegale_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPresenzaRappLegale.Checked)
                RappresentanteLegale.Visible = true;
            else
                RappresentanteLegale.Visible = false;
            //riallinea le labels
            setLabelRL(chkPresenzaRappLegale.Checked);
        }

        /// <summary>
        /// When a representative is declared, the residence and contact sections describe that
        /// representative, so their titles and the checkbox text are reworded. Unticking the box
        /// restores the declarant wording.
        /// </summary>
        private void setLabelRL(bool flgRL)
        {
            if (flgRL)
            {
                ucDatiResidenzaDichiarante.Titolo = "Residenza rappresentante legale";
                ucContattiDichiarante.Titolo = "Contatti rappresentante legale";
                chkAssenzaDatiResidenza.Text = "Non si dichiarano i dati di residenza del rappresentante legale";
            }
            else
            {
                ucDatiResidenzaDichiarante.Titolo = "Residenza dichiarante";
                ucContattiDichiarante.Titolo = "Contatti dichiarante";
                chkAssenzaDatiResidenza.Text = "Non si dichiarano i dati di residenza del dichiarante";
            }
        }

        /// <summary>
        /// Runs the holder and filing-person checks in order, then the representative, residence
        /// and contact checks unless the holder is a minor. Messages go into elencoErrori under a
        /// running key pos. The caller's table must not already hold a key this method uses,
        /// because Hashtable.Add throws ArgumentException on a duplicate. The anagrafica argument
        /// is not read; every check uses this instance's controls.
        /// </summary>
        public bool ControllaDati(ucAnagrafica anagrafica, ref Hashtable elencoErrori, ref Hashtable elencoAnomalie)
        {
            bool posizioneCFCorretta = true;
            int pos = 0;
            string messaggio = string.Empty;
            int posPartenza = elencoErrori.Count;
            int I = posPartenza;

            // validazione Minore o rapp legale
            if (FlagModello == 1 && FlagIndennita == 1)
                IsMinore = DataNascita.Date.AddYears(MaggioreEta) > DateTime.Today;
            else if (FlagModello == 1 && FlagIndennita == 2)
                IsMinore = true;

            // controllo campi ANAGRAFICA -DICHIARANTE -fine
            //riquadro altrosogg inv
            Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaStringaNumerico(ref pos, ref elencoErrori, "Certificato", txtCertificato.Text, 8);
            // pos is passed by reference so these shared checks can add entries and move the key
            // counter themselves.
            Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaStringaNumerico(ref pos, ref elencoErrori, "Sede", cbSede.Text, 4);

            // The surname check returns an empty string when valid, otherwise the message to
            // record. It is called a second time to get the message.
            if (Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaCognomeAnagrafica(txtCognome.Text) != string.Empty)
                elencoErrori.Add(pos++, Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaCognomeAnagrafica(txtCognome.Text));

            if (Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaNomeAnagrafica(txtNome.Text) != string.Empty)
                elencoErrori.Add(pos++, Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaNomeAnagrafica(txtNome.Text));

            string cf;
            // The tax code is compared with the holder's names only while pos is still 0, that is,
            // when nothing above has moved the key counter.
            if (pos == 0)
            {
                cf = txtCodFisRientrato.Text.Trim();
                //codice fiscale passato dall'utente quindi se non è la verifica fallisce
                posizioneCFCorretta = Dichiarazioni2014.BusinesLogicLayer.Controlli.CheckCongruitaCodiceFiscale(cf, txtCognome.Text, txtNome.Text, ref messaggio);
                if (!posizioneCFCorretta)
                    elencoErrori.Add(pos++, messaggio);
                else
                {
                    // The birth date is compared with the tax code only after the code matched the
                    // names.
                    if (!Dichiarazioni2014.BusinesLogicLayer.Controlli.CongruitaDataNascitaCodiceFiscale(DataNascita, cf))
                    {
                        elencoErrori.Add(pos++, "Incongruenza dati anagrafici: data di nascita non valida.");
                    }
                }
            }

            // The tax-code format check runs whenever the field is non-empty, whatever happened
            // above.
            if (!txtCodFisRientrato.Text.Trim().Equals(string.Empty))
            {
                if (!Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaCodiceFiscale(txtCodFisRientrato.Text))
                {
                    elencoErrori.Add(pos++, "Il valore immesso per 'Codice fiscale' non è valido.");
                }
            }

            //soggetto Presentazione
            if (Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaCognomeAnagrafica(txtCognomeSoggPres.Text) != string.Empty)
                elencoErrori.Add(pos++, Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaCognomeAnagrafica(txtCognomeSoggPres.Text));
            if (Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaNomeAnagrafica(txtNomeSoggPres.Text) != string.Empty)
                elencoErrori.Add(pos++, Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaNomeAnagrafica(txtNomeSoggPres.Text));

            // pos counts every earlier message, so a single holder error also skips this
            // filing-person tax-code check.
            if (pos == 0)
            {
                cf = txtCodiceFiscaleSoggPres.Text.Trim();
                //codice fiscale passato dall'utente quindi se non è la verifica fallisce
                posizioneCFCorretta = Dichiarazioni2014.BusinesLogicLayer.Controlli.CheckCongruitaCodiceFiscale(cf, txtCognomeSoggPres.Text, txtNomeSoggPres.Text, ref messaggio);
                if (!posizioneCFCorretta)
                    elencoErrori.Add(pos++, messaggio);
                else
                {
                    if (cboTipoSoggPres.Text == string.Empty)
                        elencoErrori.Add(pos++, "Soggetto Presentazione: Il tipo di soggetto non può avere valore nullo.");
                    // Choosing "Altro" makes the free-text description required.
                    if (cboTipoSoggPres.Text.ToUpper() == "ALTRO" && txtDescrizioneSoggPres.Text == string.Empty)
                        elencoErrori.Add(pos++, "Soggetto Presentazione: La descrizione del soggetto non può avere valore nullo.");
                }
            }

            if (!txtCodiceFiscaleSoggPres.Text.Trim().Equals(string.Empty))
            {
                if (!Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaCodiceFiscale(txtCodiceFiscaleSoggPres.Text))
                {
                    elencoErrori.Add(pos++, "Soggetto Presentazione: Il valore immesso per 'Codice fiscale' non è valido.");
                }
            }

            //controllo di congruità fra presentatore e soggetto presentazione
            if (cboTipoSoggPres.Text.ToUpper() == "TITOLARE" && cboTipoSoggPres.SelectedIndex == 0)
            {
                // When the type is "Titolare" at index 0, the filing person must be the holder.
                // Name, surname and tax code must match after trimming, ignoring case.
                if (txtNome.Text.Trim().ToUpper() != txtNomeSoggPres.Text.Trim().ToUpper()
                    || txtCognome.Text.Trim().ToUpper() != txtCognomeSoggPres.Text.Trim().ToUpper()
                    || txtCodFisRientrato.Text.Trim().ToUpper() != txtCodiceFiscaleSoggPres.Text.Trim().ToUpper())
                    elencoErrori.Add(pos++, "Incongruenza fra dati anagrafici del titolare e dati del soggetto della presentazione.");
            }


            // solo se non è minore deve compilare le parti anagrafiche e il rappr legale
            if (!IsMinore)
            {
                // controllo campi RAPPRESENTANTE LEGALE
                if (chkPresenzaRappLegale.Checked)
                {
                    // Each later section starts at a fixed key (21, 111, 121) so its entries do
                    // not collide with the keys already used above.
                    pos = 21;
                    RappresentanteLegale.ControllaDati(ref pos, ref elencoErrori, ref elencoAnomalie);
                }

                // controllo campi RESIDENZA E CONTATTI DELL'ICRIC -DICHIARANTE -INIZIO
                pos = 111;
                // Residence is validated only when the "no residence data" box is unticked.
                if (FlagAssenzaDatiResidenzaDichiarante == 0)
                    ResidenzaDichiarante.ControllaDati("", ref pos, ref elencoErrori);

                pos = 121;
                // At least one of telephone, mobile, e-mail or PEC is required. Detailed contact
                // validation runs only when at least one is present, and fax is not counted here.
                if (ContattiDichiarante.Telefono == string.Empty && ContattiDichiarante.Cellulare == string.Empty && ContattiDichiarante.Email == string.Empty && ContattiDichiarante.Pec == string.Empty)
                {
                    messaggio = "Almeno uno dei campi Telefono, Cellulare, E-mail e Pec deve essere valorizzato.";
                    elencoErrori.Add(pos++, messaggio);
                }
                else
                {
                    ContattiDichiarante.ControllaDati("", ref pos, ref elencoErrori);
                }
            }
            // controllo campi RESIDENZA E CONTATTI DELL'ICRIC -DICHIARANTE -FINE

            return (elencoErrori.Count == I);
        }

        /// <summary>
        /// A lighter check for declarations: it validates the pension fields, including Categoria
        /// with length 3, and the filing person, but not the holder's names, tax code, birth date,
        /// representative, residence or contacts. It uses the same key counter and the same
        /// unchanged-count result as ControllaDati.
        /// </summary>
        public bool ControllaDatiSoloDichiarazione(ref Hashtable elencoErrori, ref Hashtable elencoAnomalie)
        {
            bool posizioneCFCorretta = true;
            int pos = 0;
            string messaggio = string.Empty;
            int posPartenza = elencoErrori.Count;
            int I = posPartenza;

            // controllo campi ANAGRAFICA -DICHIARANTE -fine
            //riquadro altrosogg inv
            Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaStringaNumerico(ref pos, ref elencoErrori, "Certificato", txtCertificato.Text, 8);
            Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaStringaNumerico(ref pos, ref elencoErrori, "Sede", cbSede.Text, 4);
            Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaStringaNumerico(ref pos, ref elencoErrori, "Categoria", txtCategoria.Text, 3);
            if (Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaCognomeAnagrafica(txtCognomeSoggPres.Text) != string.Empty)
                elencoErrori.Add(pos++, Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaCognomeAnagrafica(txtCognomeSoggPres.Text));
            if (Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaNomeAnagrafica(txtNomeSoggPres.Text) != string.Empty)
                elencoErrori.Add(pos++, Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaNomeAnagrafica(txtNomeSoggPres.Text));

            // Here pos can only have moved because of the pension fields or the filing person's
            // names, because the holder's names are not checked in this method.
            if (pos == 0)
            {
                string cf;
                cf = txtCodiceFiscaleSoggPres.Text.Trim();
                //codice fiscale passato dall'utente quindi se non è la verifica fallisce
                posizioneCFCorretta = Dichiarazioni2014.BusinesLogicLayer.Controlli.CheckCongruitaCodiceFiscale(cf, txtCognomeSoggPres.Text, txtNomeSoggPres.Text, ref messaggio);
                if (!posizioneCFCorretta)
                    elencoErrori.Add(pos++, messaggio);
                else
                {
                    if (cboTipoSoggPres.Text == string.Empty)
                        elencoErrori.Add(pos++, "Il tipo di soggetto non può avere valore nullo.");
                    if (cboTipoSoggPres.Text.ToUpper() == "ALTRO" && txtDescrizioneSoggPres.Text == string.Empty)
                        elencoErrori.Add(pos++, "La descrizione del soggetto non può avere valore nullo.");
                }
            }

            if (!txtCodiceFiscaleSoggPres.Text.Trim().Equals(string.Empty))
            {
                if (!Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaCodiceFiscale(txtCodiceFiscaleSoggPres.Text))
                {
                    elencoErrori.Add(pos++, "Il valore immesso per 'Codice fiscale' non è valido.");
                }
            }

            //controllo di congruità fra presentatore e soggetto presentazione
            //se indennità di accompagnamento, il controllo se non ha delega va deselezionato
            if (FlagIndennita.ToString() != "2")
            {
                // Same holder-matching rule as in ControllaDati, but it is skipped when
                // FlagIndennita is 2.
                if (cboTipoSoggPres.Text.ToUpper() == "TITOLARE" && cboTipoSoggPres.SelectedIndex == 0)
                {
                    if (txtNome.Text.Trim().ToUpper() != txtNomeSoggPres.Text.Trim().ToUpper()
                        || txtCognome.Text.Trim().ToUpper() != txtCognomeSoggPres.Text.Trim().ToUpper()
                        || txtCodFisRientrato.Text.Trim().ToUpper() != txtCodiceFiscaleSoggPres.Text.Trim().ToUpper())
                        elencoErrori.Add(pos++, "Incongruenza fra dati anagrafici del titolare e dati del soggetto della presentazione.");
                }
            }

            return (elencoErrori.Count == I);
        }

        private void txtCognome_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A digit is never a comma, so every digit key is rejected and other keys pass
            // through.
            if (e.KeyChar != ',' || e.KeyChar.ToString() == KeyCodeCancella)
            {
                if (e.KeyChar >= '0' && e.KeyChar <= '9')
                {
                    e.Handled = true;
                }
            }

            // KeyPress fires before the typed character reaches the box, so this copy lags one key
            // behind. txtCognome_Leave copies the final value.
            if (cboTipoSoggPres.SelectedIndex == 0 && cboTipoSoggPres.Text.ToUpper() == "TITOLARE")
                txtCognomeSoggPres.Text = txtCognome.Text;
        }
        /// <summary>
        /// Copies the completed surname to the filing person when that person is the holder.
        /// </summary>
        private void txtCognome_Leave(object sender, EventArgs e)
        {
            if (cboTipoSoggPres.SelectedIndex == 0 && cboTipoSoggPres.Text.ToUpper() == "TITOLARE")
                txtCognomeSoggPres.Text = txtCognome.Text;
        }

        /// <summary>
        /// Same digit filter and mirroring as txtCognome_KeyPress, applied to the first name.
        /// </summary>
        private void txtNome_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != ',' || e.KeyChar.ToString() == KeyCodeCancella)
            {
                if (e.KeyChar >= '0' && e.KeyChar <= '9')
                {
                    e.Handled = true;
                }
            }

            if (cboTipoSoggPres.SelectedIndex == 0 && cboTipoSoggPres.Text.ToUpper() == "TITOLARE")
                txtNomeSoggPres.Text = txtNome.Text;
        }

        /// <summary>
        /// Copies the completed first name to the filing person when that person is the holder.
        /// </summary>
        private void txtNome_Leave(object sender, EventArgs e)
        {
            if (cboTipoSoggPres.SelectedIndex == 0 && cboTipoSoggPres.Text.ToUpper() == "TITOLARE")
                txtNomeSoggPres.Text = txtNome.Text;
        }

        private void cbSede_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Upper-cases each typed character before the combo uses it to match an item.
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

        private void txtAltroCodFis_KeyUp(object sender, KeyEventArgs e)
        {
            // Assigning the property after every key lets the birth date and sex fill in as soon
            // as the sixteenth character is typed.
            CodiceFiscaleRientrato = txtCodFisRientrato.Text.Trim();
        }

        private void dtpDataPresentazione_ValueChanged(object sender, EventArgs e)
        {
            // Passes the picker change on to subscribers of ModificataDataPresentazione.
            OnModificataDataPresentazione(e);
        }

        private void dtpDatanascita_ValueChanged(object sender, EventArgs e)
        {
            // Passes the picker change on to subscribers of ModificataDataNascitaTitolare.
            OnModificataDataNascitaTitolare(e);
        }

        private void chkAssenzaDatiResidenza_CheckedChanged(object sender, EventArgs e)
        {
            // Only hides or shows the residence section. Its contents are kept, and ControllaDati
            // skips them while the box is ticked.
            ucDatiResidenzaDichiarante.Visible = !chkAssenzaDatiResidenza.Checked;
        }

        public int FlagAssenzaDatiResidenzaDichiarante
        {
            get
            {
                // Returns 1 when the box is ticked and 0 otherwise. The setter ticks the box only
                // for exactly 1, so 2 unticks it.
                return (chkAssenzaDatiResidenza.Checked ? 1 : 0);
            }
            set
            {
                chkAssenzaDatiResidenza.Checked = (value == 1 ? true : false);
            }
        }

        /// <summary>
        /// Hides only the certificate, seat and category inputs.
        /// </summary>
        public void visualizzaSoloDatiMinore()
        {
            txtCertificato.Visible = false;
            cbSede.Visible = false;
            txtCategoria.Visible = false;
        }

        private void cboTipoSoggPres_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every change of type clears the description, even when switching between two types
            // that do not use it.
            txtDescrizioneSoggPres.Text = "";
            lblSoggPresDescrizioneSoggetto.Visible = cboTipoSoggPres.Text.ToUpper() == "ALTRO";
            txtDescrizioneSoggPres.Visible = cboTipoSoggPres.Text.ToUpper() == "ALTRO";
            
            // Choosing "Titolare" copies the holder's data into the filing person. Any other
            // choice clears the name and tax-code fields, discarding what was typed there.
            if (cboTipoSoggPres.Text.ToUpper() == "TITOLARE" && cboTipoSoggPres.SelectedIndex == 0)
            {
                txtNomeSoggPres.Text = txtNome.Text;
                txtCognomeSoggPres.Text = txtCognome.Text;
                txtCodiceFiscaleSoggPres.Text = txtCodFisRientrato.Text;
            }
            else
            {
                txtNomeSoggPres.Text = string.Empty;
                txtCognomeSoggPres.Text = string.Empty;
                txtCodiceFiscaleSoggPres.Text = string.Empty;
                
            }
        }

        /// <summary>
        /// Turns a one-letter type code back into the combo's item text, matching the first-letter
        /// rule in the SoggettoPresentazione getter. An unknown code gives an empty string.
        /// </summary>
        private string getTipo(string t)
        {
            switch (t.ToUpper())
            {
                case "T":
                    return "Titolare";
                case "R":
                    return "Rappresentante legale/tutore";
                case "C":
                    return "Coniuge";
                case "F":
                    return "Familiare";
                case "D":
                    return "Legittimato a dichiarare per soggetto deceduto";
                case "A":
                    return "Altro";
                default:
                    return "";
            }
        }
    }
}
