/*
 * Shows an ICLAV declaration as a two-step wizard (personal data, then work activity) where the
 * user can enter, view, change, delete, reprint or XML-validate it. Load reads
 * TIPO_ACCESSO_MODELLO to pick the mode: read and edit load the saved declaration by Progressivo
 * and lock the inputs, while insert prefills from stringone. Every step change, whether from the
 * tab strip or from Avanti/Indietro, goes through tabControlDich_Selected. That handler checks the
 * current step before letting the user move on and keeps schedaCorrente equal to the tab on
 * screen. Saving checks the data, writes it through the data layer, then reports the result,
 * validates the generated XML, lists anomalies and builds the printout.
 */
namespace Dichiarazioni2014.Front_End
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// Caller must set stringone, TIPO_ACCESSO_MODELLO and, for read or edit, Progressivo before
    /// showing the form, because Load reads them directly.
    /// </summary>
    public class frmDichiarazioneICLAV : Form, IDichiarazione
    {
        private IContainer components = null;
        private Button btnAnnulla;
        private Button btnConferma;
        private Button btnElimina;
        private Button btnRistampa;
        private Button buttonValidaXML;
        /// <summary>
        /// Created in VisualizzaDichiarazioneICLAV during Load and null before it, so
        /// AbilitaModello and the last-step branch of the tab handler need Load to have run.
        /// </summary>
        public ucICLAV dicIclav = null;
        /// <summary>
        /// Set true in Load and cleared by the tab handler; no other code here reads it.
        /// </summary>
        private bool flgFirstAccess;
        /// <summary>
        /// When not empty, read mode shows the package label and the tab handler keeps Conferma
        /// disabled on every step.
        /// </summary>
        public string NomePacchetto = string.Empty;
        /// <summary>
        /// Index of the step the wizard last accepted; the tab handler moves the visible tab back
        /// to it, and assignICLAVValues passes it to the ICLAV control.
        /// </summary>
        private int schedaCorrente;
        /// <summary>
        /// Read in Load without a null check, for the indemnity flag, category, fiscal code and
        /// model flag.
        /// </summary>
        public BusinesEntityLayer.Stringone stringone = null;
        /// <summary>
        /// Switches between MODIFICA and LETTURA as Conferma toggles between editing and saving,
        /// and is passed to the insert call so one method serves both insert and update.
        /// </summary>
        public BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO TIPO_ACCESSO_MODELLO;
        private Panel panAttivitaLavorativa;
        private Panel panDatiAnagrafici;
        private Panel panDichiarazione;
        private Panel panAnagrafica;
        private Panel panComandi;
        private Panel panIntestazione;
        private TabControl tabControlDich;
        private TabPage tabAttivitaLavorativa;
        private TabPage tabDatiAnagrafici;
        private ucAnagrafica ucAnagraficaDichiarazione;
        private ucIntestazioneForm ucIntestazioneDich;
        private Button btnAvanti;
        private Button btnIndietro;
        private Label lblInfoPacchetto;
        private long progressivo;

        public frmDichiarazioneICLAV()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Locks or unlocks both input controls together; it dereferences dicIclav, so it only
        /// works after Load.
        /// </summary>
        private void AbilitaModello(bool IsAbilitato)
        {
            this.ucAnagraficaDichiarazione.Enabled = IsAbilitato;
            this.dicIclav.Enabled = IsAbilitato;
        }

        /// <summary>
        /// Opens the error list modally, so the calling method waits until the user closes it.
        /// </summary>
        private void ApriElencoErrori(BusinesEntityLayer.Stringone stringone, Hashtable elencoMessaggi, BusinesLogicLayer.TipiErrore tipologiaErrori)
        {
            new frmErroriDichiarazione { 
                Stringone = stringone,
                ElencoMessaggi = elencoMessaggi,
                TipologiaErrori = tipologiaErrori
            }.ShowDialog();
        }

        /// <summary>
        /// Copies the current step and the holder's birth date into the ICLAV control and
        /// recomputes IsMinore, for example someone whose 18th birthday is tomorrow is still a
        /// minor, while on the birthday itself the comparison is false.
        /// </summary>
        private void assignICLAVValues()
        {
            this.dicIclav.SezioneWizard = this.schedaCorrente;
            this.dicIclav.DataNascitaTitolare = this.ucAnagraficaDichiarazione.DataNascita;
            // The holder counts as a minor until the day of the 18th birthday.
            this.ucAnagraficaDichiarazione.IsMinore = this.ucAnagraficaDichiarazione.DataNascita.Date.AddYears(18) > DateTime.Today;
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Calls the selection handler directly with the next index; the handler only checks that
        /// sender is a Button, which sends it down the wizard path that checks the data before
        /// advancing.
        /// </summary>
        protected void btnAvanti_Click(object sender, EventArgs e)
        {
            this.tabControlDich_Selected(this.btnIndietro, new TabControlEventArgs(null, this.tabControlDich.SelectedIndex + 1, TabControlAction.Selected));
        }

        /// <summary>
        /// Acts as a two-state button: with the text "Modifica" it unlocks the form for editing,
        /// and otherwise it asks for confirmation and saves.
        /// </summary>
        private void btnConferma_Click(object sender, EventArgs e)
        {
            // Text is trimmed and upper-cased, so the "Modifica" set by Load and by a successful
            // save matches here.
            if (this.btnConferma.Text.Trim().ToUpper() == "MODIFICA")
            {
                this.AbilitaModello(true);
                Dichiarazioni2014.BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO tIPO_ACCESSO_MODELLO = BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.MODIFICA;
                this.TIPO_ACCESSO_MODELLO = tIPO_ACCESSO_MODELLO;
                this.btnConferma.Text = "Salva";
                // These stay disabled until the next successful save turns them back on.
                this.btnElimina.Enabled = false;
                this.btnRistampa.Enabled = false;
                this.buttonValidaXML.Enabled = false;
            }
            else if (MessageBox.Show(this, "Salvare il modello?", "AVVISO", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                try
                {
                    BusinesEntityLayer.EsitoInserimentoDichiarazione esitoInserimentoDichiarazione = this.SalvaDichiarazione();
                    // Codice 0 means the declaration was stored. A -1 from blocking errors or from
                    // the insert leaves the form unlocked and in edit mode, and the messages have
                    // already been shown.
                    if (esitoInserimentoDichiarazione.Codice == 0)
                    {
                        // Keeps the key returned by the insert so later delete and reload calls
                        // target the stored declaration.
                        this.Progressivo = esitoInserimentoDichiarazione.Progressivo;
                        this.AbilitaModello(false);
                        this.btnConferma.Text = "Modifica";
                        this.btnConferma.Visible = true;
                        this.btnElimina.Visible = true;
                        this.btnRistampa.Visible = true;
                        this.buttonValidaXML.Visible = true;
                        this.btnConferma.Enabled = true;
                        this.btnElimina.Enabled = true;
                        this.btnRistampa.Enabled = true;
                        this.buttonValidaXML.Enabled = true;
                        Dichiarazioni2014.BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO tIPO_ACCESSO_MODELLO2 = BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.LETTURA;
                        this.TIPO_ACCESSO_MODELLO = tIPO_ACCESSO_MODELLO2;
                    }
                }
                catch (Exception exception)
                {
                    // An exception from the check or the insert only shows a message, and the form
                    // stays in its current editable state.
                    MessageBox.Show("Errore imprevisto: " + exception.Message, "Salva dichiarazione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Deletes the declaration identified by stringone after confirmation and closes the form
        /// on Codice 0; any other code closes nothing and shows no message.
        /// </summary>
        private void btnElimina_Click(object sender, EventArgs e)
        {
            BusinesEntityLayer.Esito esito = new BusinesEntityLayer.Esito();
            DataAccessLayer.TabDichiarazione tabDichiarazione = new DataAccessLayer.TabDichiarazione();
            if (MessageBox.Show(this, "Si è sicuri di voler eliminare la dichiarazione selezionata?", "ATTENZIONE!", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                esito = tabDichiarazione.DeleteIclav(this.stringone);
                if (esito.Codice == 0)
                {
                    MessageBox.Show("Eliminazione effettuata", "Attenzione");
                    this.btnAnnulla_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Runs the same checks as SalvaDichiarazione without storing anything, for use when
        /// advancing a step. Non-blocking errors are collected but ignored, and only blocking
        /// errors set Codice to -1; callers compare only against -1.
        /// </summary>
        private BusinesEntityLayer.EsitoInserimentoDichiarazione ControllaDatiScheda()
        {
            Hashtable erroriBloccanti = new Hashtable();
            Hashtable erroriNonBloccanti = new Hashtable();
            BusinesEntityLayer.EsitoInserimentoDichiarazione esitoInserimentoDichiarazione = new BusinesEntityLayer.EsitoInserimentoDichiarazione();
            this.assignICLAVValues();
            this.dicIclav.Sede = this.ucAnagraficaDichiarazione.Sede;
            this.dicIclav.Certificato = this.ucAnagraficaDichiarazione.Certificato;
            this.dicIclav.SezioneWizard = this.schedaCorrente;
            if (!this.dicIclav.ControllaDati(this.ucAnagraficaDichiarazione, ref erroriBloccanti, ref erroriNonBloccanti))
            {
                this.ApriElencoErrori(this.stringone, erroriBloccanti, BusinesLogicLayer.TipiErrore.Bloccanti);
                esitoInserimentoDichiarazione.Codice = -1;
            }
            return esitoInserimentoDichiarazione;
        }

        /// <summary>
        /// After an insert, either reports the failure or builds a success message and appends the
        /// XML validation result to it. Then it opens the non-blocking anomalies, if any, and
        /// builds the report. Any code other than -1 takes the success path.
        /// </summary>
        private void GestioneMessaggiAcquisizioneModello(BusinesEntityLayer.Esito esito, Hashtable elencoAnomalie)
        {
            if (esito.Codice == -1)
            {
                MessageBox.Show("ATTENZIONE!" + esito.Descrizione + " Nella cartella LogErrori è stato generato un file con le specifiche dettagliate dell'errore da inviare all'INPS ");
            }
            else
            {
                string text2 = "Acquisizione del modello andata a buon fine.";
                if (elencoAnomalie.Count > 0)
                {
                    text2 = text2 + "\n\nATTENZIONE! Sono state riscontrate alcune anomalie tra i dati inseriti";
                }
                // Validation errors are caught here so the anomaly list and the report still
                // follow when the XML step throws.
                try
                {
                    if (this.ValidaXML())
                    {
                        MessageBox.Show(text2);
                    }
                    else
                    {
                        MessageBox.Show(this, text2 + "\n\nATTENZIONE! L'xml corrispondente alla dichiarazione non risulta valido. Per maggiori dettagli eseguire il comando Valida XML", "AVVISO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show(this, text2 + "\n\nATTENZIONE! Si è verificato un errore nella procedura di validazione dell'xml: " + exception.Message, "AVVISO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                if (elencoAnomalie.Count > 0)
                {
                    this.ApriElencoErrori(this.stringone, elencoAnomalie, BusinesLogicLayer.TipiErrore.NonBloccanti);
                }
                // The report object is created from stringone and both input controls and is not
                // stored.
                new Report.StampaModelloICLAV(this.stringone, this.ucAnagraficaDichiarazione, this.dicIclav);
            }
        }

        /// <summary>
        /// Passes the previous index; going back does not check the data.
        /// </summary>
        protected void btnIndietro_Click(object sender, EventArgs e)
        {
            this.tabControlDich_Selected(this.btnIndietro, new TabControlEventArgs(null, this.tabControlDich.SelectedIndex - 1, TabControlAction.Selected));
        }

        /// <summary>
        /// Refreshes the step and birth-date values first so the report reflects the current form.
        /// </summary>
        private void btnRistampa_Click(object sender, EventArgs e)
        {
            this.assignICLAVValues();
            new Report.StampaModelloICLAV(this.stringone, this.ucAnagraficaDichiarazione, this.dicIclav);
        }

        /// <summary>
        /// Wired to buttonValidaXML; when the XML is invalid, ValidatoreXsd.ErrorLog is shown as
        /// blocking errors.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ValidaXML())
                {
                    MessageBox.Show(this, "Xml valido.", "Risultato validazione", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    this.ApriElencoErrori(this.stringone, ValidatoreXsd.ErrorLog, BusinesLogicLayer.TipiErrore.Bloccanti);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(this, "Errore della procedura di validazione dell'xml: " + exception.Message, "AVVISO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Builds the declaration XML from the current inputs through frmCreaPacchetto and checks
        /// it against the schema through ValidatoreXsd. Any failure is rethrown as a plain
        /// Exception with a prefixed message, so callers get only the text.
        /// </summary>
        private bool ValidaXML()
        {
            string str = "";
            ValidazioneDichiarazioneResponsabilita.ValidatoreDichiarazioni validatoreDichiarazioni = new ValidazioneDichiarazioneResponsabilita.ValidatoreDichiarazioni();
            try
            {
                frmCreaPacchetto packetCreator = new frmCreaPacchetto();
                this.assignICLAVValues();
                str = packetCreator.GetXmlDichiarazione(this.stringone.FlagModello, this.ucAnagraficaDichiarazione, this.stringone, this.dicIclav);
                return ValidatoreXsd.ValidaXmlDichiarazione(str);
            }
            catch (Exception exception)
            {
                if (!string.IsNullOrEmpty(validatoreDichiarazioni.ErroreValidazione))
                {
                    throw new Exception("Errore della procedura di creazione dell'xml: " + validatoreDichiarazioni.ErroreValidazione);
                }
                throw new Exception("Errore della procedura di creazione dell'xml: " + exception.Message);
            }
        }

        /// <summary>
        /// Undoes Load: re-enables the parent's menu, which Load disabled, then disposes the ICLAV
        /// control and the form.
        /// </summary>
        private void frmDichiarazioneICLAV_FormClosed(object sender, FormClosedEventArgs e)
        {
            base.MdiParent = Main.MDIform;
            ((Main) base.MdiParent).AbilitaDisabilitaMenu(true);
            if (this.dicIclav != null)
            {
                this.dicIclav.Dispose();
            }
            base.Dispose();
        }

        /// <summary>
        /// Empty body: calling it has no effect on this form.
        /// </summary>
        public void Ridisegna(Panel panello, int dimensione)
        {
        }

        /// <summary>
        /// Order matters here. The menu is disabled while the form is open, schedaCorrente is
        /// zeroed before setTabControl so its call sees no move, and dicIclav is created before
        /// data is loaded into it or AbilitaModello uses it.
        /// </summary>
        private void frmDichiarazioneICLAV_Load(object sender, EventArgs e)
        {
            base.MdiParent = Main.MDIform;
            ((Main) base.MdiParent).AbilitaDisabilitaMenu(false);
            this.flgFirstAccess = true;
            this.schedaCorrente = 0;
            // Cleared before setTabControl, which then enables it or not depending on mode and
            // package name.
            this.btnConferma.Enabled = false;
            // dicIclav is still null here; this works only because index 0 is not the last tab, so
            // the branch that uses dicIclav is not reached.
            this.setTabControl();
            BusinesEntityLayer.FormUtility.SizeAndSetFormControls(this);
            this.VisualizzaDichiarazioneICLAV();
            this.ucIntestazioneDich.Intestazione = "(ICLAV) Dichiarazione di responsabilità ex articolo 1, comma 35, della legge 24 dicembre 2007, n.247.";
            this.ucAnagraficaDichiarazione.FlagModello = 2;
            this.ucAnagraficaDichiarazione.FlagIndennita = this.stringone.Flagindennita;
            this.ucAnagraficaDichiarazione.DataPresentazione = DateTime.Now;
            // Read and edit both load the saved data by Progressivo and show every command. In
            // edit mode, delete, reprint and validate are enabled; in read mode only reprint is,
            // and Conferma is disabled. Insert mode instead prefills the fiscal code and the
            // latest personal data.
            switch (this.TIPO_ACCESSO_MODELLO)
            {
                case BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.LETTURA:
                case BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.MODIFICA:
                    new BusinesLogicLayer.GestioneTabDichiarazioni().GetDatiDichiarazioneICLAV(this.stringone, ref this.ucAnagraficaDichiarazione, ref this.dicIclav, this.Progressivo);
                    this.btnConferma.Visible = true;
                    this.btnRistampa.Visible = true;
                    this.btnElimina.Visible = true;
                    this.buttonValidaXML.Visible = true;
                    this.btnAvanti.Visible = true;
                    this.btnIndietro.Visible = true;
                    if (this.TIPO_ACCESSO_MODELLO == BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.MODIFICA)
                    {
                        this.btnConferma.Text = "Modifica";
                        this.btnRistampa.Enabled = true;
                        this.btnElimina.Enabled = true;
                        this.buttonValidaXML.Enabled = true;
                    }
                    else
                    {
                        this.btnConferma.Text = "Modifica";
                        this.btnConferma.Enabled = false;
                        this.btnRistampa.Enabled = true;
                        this.btnElimina.Enabled = false;
                        this.buttonValidaXML.Enabled = false;
                        // The package label appears only in read mode, when a package name was
                        // supplied.
                        if (this.NomePacchetto != string.Empty)
                        {
                            this.lblInfoPacchetto.Visible = true;
                            this.lblInfoPacchetto.Text = "Dichiarazione inserita nel pacchetto : " + this.NomePacchetto;
                        }
                    }
                    this.AbilitaModello(false);
                    break;

                case BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO:
                    this.buttonValidaXML.Enabled = false;
                    this.ucAnagraficaDichiarazione.CodiceFiscaleStringa = this.stringone.CodiceFiscale;
                    this.ucAnagraficaDichiarazione.CodiceFiscaleRientrato = this.stringone.CodiceFiscale;
                    new DataAccessLayer.TabAnagrafica().GetUltimiDatiAnagrafica(this.stringone, ref this.ucAnagraficaDichiarazione, "", "");
                    break;
            }
            // Processes pending window messages before maximizing the form.
            Application.DoEvents();
            base.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Checks the data first and returns -1 without writing anything when blocking errors
        /// exist. Otherwise it inserts or updates according to TIPO_ACCESSO_MODELLO and passes the
        /// non-blocking errors to the outcome messages.
        /// </summary>
        private BusinesEntityLayer.EsitoInserimentoDichiarazione SalvaDichiarazione()
        {
            Hashtable erroriBloccanti = new Hashtable();
            Hashtable erroriNonBloccanti = new Hashtable();
            BusinesEntityLayer.EsitoInserimentoDichiarazione esito = new BusinesEntityLayer.EsitoInserimentoDichiarazione();
            this.assignICLAVValues();
            this.dicIclav.Sede = this.ucAnagraficaDichiarazione.Sede;
            this.dicIclav.Certificato = this.ucAnagraficaDichiarazione.Certificato;
            if (!this.dicIclav.ControllaDati(this.ucAnagraficaDichiarazione, ref erroriBloccanti, ref erroriNonBloccanti))
            {
                this.ApriElencoErrori(this.stringone, erroriBloccanti, BusinesLogicLayer.TipiErrore.Bloccanti);
                esito.Codice = -1;
                return esito;
            }
            DataAccessLayer.TabDichiarazione tabDichiarazione = new DataAccessLayer.TabDichiarazione();
            esito = tabDichiarazione.InserisciDichiarazioneICLAV(this.TIPO_ACCESSO_MODELLO, this.stringone, this.ucAnagraficaDichiarazione, this.dicIclav);
            this.GestioneMessaggiAcquisizioneModello(esito, erroriNonBloccanti);
            return esito;
        }

        /// <summary>
        /// Runs the wizard path for step 0 with a null sender, so the button states get their
        /// initial values.
        /// </summary>
        private void setTabControl()
        {
            this.tabControlDich_Selected(null, new TabControlEventArgs(this.tabControlDich.TabPages[0], 0, TabControlAction.Selected));
        }

        /// <summary>
        /// Has two paths. A non-null sender that is not a Button comes from the tab strip, and the
        /// selection is sent back to schedaCorrente so users cannot jump steps by clicking headers.
        /// A null or Button sender is a wizard move, which checks the data when advancing and then
        /// recomputes the button states.
        /// </summary>
        private void tabControlDich_Selected(object sender, TabControlEventArgs e)
        {
            // Setting SelectedTab can re-enter this handler with the TabControl as sender;
            // schedaCorrente is always updated before SelectedTab, so that re-entry selects the
            // same tab again.
            if ((sender != null) && (sender.GetType() != typeof(Button)))
            {
                try
                {
                    // Errors while focusing or selecting, such as a page with no child controls,
                    // are swallowed.
                    this.tabControlDich.TabPages[this.schedaCorrente].Controls[0].Focus();
                    this.tabControlDich.SelectedTab = this.tabControlDich.TabPages[this.schedaCorrente];
                }
                catch
                {
                }
            }
            else
            {
                int tabPageIndex = e.TabPageIndex;
                if (tabPageIndex > this.schedaCorrente)
                {
                    // Example: on step 0 Avanti asks for index 1; if the check fails, tab 0 is
                    // selected again and schedaCorrente stays 0.
                    if (this.ControllaDatiScheda().Codice == -1)
                    {
                        try
                        {
                            this.tabControlDich.TabPages[tabPageIndex - 1].Controls[0].Focus();
                            this.tabControlDich.SelectedTab = this.tabControlDich.TabPages[tabPageIndex - 1];
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        this.schedaCorrente = tabPageIndex;
                        this.tabControlDich.SelectedTab = this.tabControlDich.TabPages[tabPageIndex];
                    }
                }
                else if (tabPageIndex < this.schedaCorrente)
                {
                    // Going back skips the check and moves straight to the requested step.
                    this.tabControlDich.TabPages[tabPageIndex].Controls[0].Focus();
                    this.schedaCorrente = tabPageIndex;
                    this.tabControlDich.SelectedTab = this.tabControlDich.TabPages[tabPageIndex];
                }
                // Syncs the step index with the tab actually shown, whichever path ran above.
                this.schedaCorrente = this.tabControlDich.SelectedIndex;
                this.btnConferma.Enabled = false;
                this.btnIndietro.Enabled = false;
                this.btnAvanti.Enabled = false;
                // On the last step, Indietro and Conferma are enabled and Avanti is not. The
                // medical-certificate choice is hidden when the declarant is a legal
                // representative. On earlier steps, Indietro is enabled from the second step on,
                // and Conferma is enabled unless inserting.
                if (this.schedaCorrente == (this.tabControlDich.TabPages.Count - 1))
                {
                    this.btnIndietro.Enabled = true;
                    this.btnConferma.Enabled = true;
                    if (this.ucAnagraficaDichiarazione.FlagRappresentanteLegale)
                    {
                        this.dicIclav.MostraSelezioneCertificatoMedico = false;
                    }
                    else
                    {
                        this.dicIclav.MostraSelezioneCertificatoMedico = true;
                    }
                }
                else
                {
                    this.btnAvanti.Enabled = true;
                    this.btnIndietro.Enabled = this.schedaCorrente > 0;
                    this.btnConferma.Enabled = this.TIPO_ACCESSO_MODELLO != BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO;
                }
                if (this.flgFirstAccess)
                {
                    this.flgFirstAccess = false;
                }
                // A package name disables Conferma on every step, overriding the states set above.
                if (!string.IsNullOrEmpty(this.NomePacchetto))
                {
                    this.btnConferma.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Builds the ICLAV control for stringone and docks it at the top of the work-activity
        /// panel, which it needs before any data is loaded into it.
        /// </summary>
        private void VisualizzaDichiarazioneICLAV()
        {
            this.dicIclav = new ucICLAV(this.stringone);
            this.panAttivitaLavorativa.Controls.Add(this.dicIclav);
            this.dicIclav.Dock = DockStyle.Top;
            this.ucAnagraficaDichiarazione.DecodificaTipoPensione = this.stringone.Categoria;
        }

        /// <summary>
        /// Disposes the designer container, if there is one, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires the tab Selected event, the button clicks, Load and
        /// FormClosed, and starts Elimina, Ristampa and Valida XML hidden, with Conferma labelled
        /// "Salva".
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDichiarazioneICLAV));
            this.tabControlDich = new TabControl();
            this.tabDatiAnagrafici = new TabPage();
            this.panDatiAnagrafici = new Panel();
            this.ucAnagraficaDichiarazione = new ucAnagrafica();
            this.tabAttivitaLavorativa = new TabPage();
            this.panAttivitaLavorativa = new Panel();
            this.panDichiarazione = new Panel();
            this.buttonValidaXML = new Button();
            this.panComandi = new Panel();
            this.btnAvanti = new Button();
            this.btnIndietro = new Button();
            this.btnElimina = new Button();
            this.btnRistampa = new Button();
            this.btnAnnulla = new Button();
            this.btnConferma = new Button();
            this.panAnagrafica = new Panel();
            this.panIntestazione = new Panel();
            this.lblInfoPacchetto = new Label();
            this.ucIntestazioneDich = new ucIntestazioneForm();
            this.tabControlDich.SuspendLayout();
            this.tabDatiAnagrafici.SuspendLayout();
            this.panDatiAnagrafici.SuspendLayout();
            this.tabAttivitaLavorativa.SuspendLayout();
            this.panComandi.SuspendLayout();
            this.panIntestazione.SuspendLayout();
            base.SuspendLayout();
            this.tabControlDich.Controls.Add(this.tabDatiAnagrafici);
            this.tabControlDich.Controls.Add(this.tabAttivitaLavorativa);
            this.tabControlDich.Location = new Point(3, 0x3c);
            this.tabControlDich.Name = "tabControlDich";
            this.tabControlDich.SelectedIndex = 0;
            this.tabControlDich.Size = new Size(0x472, 0x206);
            this.tabControlDich.TabIndex = 10;
            this.tabControlDich.Selected += new TabControlEventHandler(this.tabControlDich_Selected);
            this.tabDatiAnagrafici.Controls.Add(this.panDatiAnagrafici);
            this.tabDatiAnagrafici.Location = new Point(4, 0x16);
            this.tabDatiAnagrafici.Name = "tabDatiAnagrafici";
            this.tabDatiAnagrafici.Padding = new Padding(3);
            this.tabDatiAnagrafici.Size = new Size(0x46a, 0x1ec);
            this.tabDatiAnagrafici.TabIndex = 0;
            this.tabDatiAnagrafici.Text = "Dati Anagrafici";
            this.tabDatiAnagrafici.UseVisualStyleBackColor = true;
            this.panDatiAnagrafici.AutoScroll = true;
            this.panDatiAnagrafici.Controls.Add(this.ucAnagraficaDichiarazione);
            this.panDatiAnagrafici.Location = new Point(10, 13);
            this.panDatiAnagrafici.Name = "panDatiAnagrafici";
            this.panDatiAnagrafici.Size = new Size(0x461, 0x1ca);
            this.panDatiAnagrafici.TabIndex = 0;
            this.ucAnagraficaDichiarazione.AutoSize = true;
            this.ucAnagraficaDichiarazione.Certificato = "";
            this.ucAnagraficaDichiarazione.CodiceFiscaleRientrato = "";
            this.ucAnagraficaDichiarazione.CodiceFiscaleStringa = null;
            this.ucAnagraficaDichiarazione.Cognome = "";
            this.ucAnagraficaDichiarazione.DataNascita = new DateTime(0x78a, 1, 1, 0, 0, 0, 0);
            this.ucAnagraficaDichiarazione.DataPresentazione = new DateTime(0x7dd, 11, 0x1a, 0, 0, 0, 0);
            this.ucAnagraficaDichiarazione.DecodificaTipoPensione = "";
            this.ucAnagraficaDichiarazione.FlagAssenzaDatiResidenzaDichiarante = 0;
            this.ucAnagraficaDichiarazione.FlagRappresentanteLegale = false;
            this.ucAnagraficaDichiarazione.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ucAnagraficaDichiarazione.InfoPrestazione = "Prestazione a favore di INVCIV";
            this.ucAnagraficaDichiarazione.IsICRICFrequenza = false;
            this.ucAnagraficaDichiarazione.IsMinore = false;
            this.ucAnagraficaDichiarazione.Location = new Point(3, 12);
            this.ucAnagraficaDichiarazione.Name = "ucAnagraficaDichiarazione";
            this.ucAnagraficaDichiarazione.Nome = "";
            this.ucAnagraficaDichiarazione.Sede = "";
            this.ucAnagraficaDichiarazione.Size = new Size(0x442, 0x218);
            this.ucAnagraficaDichiarazione.TabIndex = 0;
            this.ucAnagraficaDichiarazione.TitoloDatiAnagrafici = "Dati anagrafici del titolare";
            this.tabAttivitaLavorativa.AutoScroll = true;
            this.tabAttivitaLavorativa.Controls.Add(this.panAttivitaLavorativa);
            this.tabAttivitaLavorativa.Location = new Point(4, 0x16);
            this.tabAttivitaLavorativa.Name = "tabAttivitaLavorativa";
            this.tabAttivitaLavorativa.Size = new Size(0x46a, 0x1ec);
            this.tabAttivitaLavorativa.TabIndex = 1;
            this.tabAttivitaLavorativa.Text = "Attività lavorativa";
            this.tabAttivitaLavorativa.UseVisualStyleBackColor = true;
            this.panAttivitaLavorativa.AutoScroll = true;
            this.panAttivitaLavorativa.BorderStyle = BorderStyle.FixedSingle;
            this.panAttivitaLavorativa.Location = new Point(0x10, 14);
            this.panAttivitaLavorativa.Name = "panAttivitaLavorativa";
            this.panAttivitaLavorativa.Size = new Size(0x447, 0x1cb);
            this.panAttivitaLavorativa.TabIndex = 6;
            this.panDichiarazione.Location = new Point(0x346, 8);
            this.panDichiarazione.Name = "panDichiarazione";
            this.panDichiarazione.Size = new Size(50, 0x26);
            this.panDichiarazione.TabIndex = 5;
            this.buttonValidaXML.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonValidaXML.Enabled = false;
            this.buttonValidaXML.Location = new Point(0x37e, 4);
            this.buttonValidaXML.Name = "buttonValidaXML";
            this.buttonValidaXML.Size = new Size(0x79, 0x2a);
            this.buttonValidaXML.TabIndex = 7;
            this.buttonValidaXML.Text = "Valida XML";
            this.buttonValidaXML.UseVisualStyleBackColor = true;
            this.buttonValidaXML.Visible = false;
            this.buttonValidaXML.Click += new EventHandler(this.button1_Click);
            this.panComandi.Controls.Add(this.btnAvanti);
            this.panComandi.Controls.Add(this.btnIndietro);
            this.panComandi.Controls.Add(this.panDichiarazione);
            this.panComandi.Controls.Add(this.buttonValidaXML);
            this.panComandi.Controls.Add(this.btnElimina);
            this.panComandi.Controls.Add(this.btnRistampa);
            this.panComandi.Controls.Add(this.btnAnnulla);
            this.panComandi.Controls.Add(this.btnConferma);
            this.panComandi.Dock = DockStyle.Bottom;
            this.panComandi.Location = new Point(0, 0x279);
            this.panComandi.Name = "panComandi";
            this.panComandi.Size = new Size(0x498, 0x31);
            this.panComandi.TabIndex = 9;
            this.btnAvanti.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAvanti.Image = Dichiarazioni2014.Properties.Resources.Actions_arrow_right_icon;
            this.btnAvanti.ImageAlign = ContentAlignment.MiddleRight;
            this.btnAvanti.Location = new Point(0x255, 3);
            this.btnAvanti.Name = "btnAvanti";
            this.btnAvanti.Size = new Size(0x8f, 0x2b);
            this.btnAvanti.TabIndex = 9;
            this.btnAvanti.Text = "Avanti";
            this.btnAvanti.UseVisualStyleBackColor = true;
            this.btnAvanti.Click += new EventHandler(this.btnAvanti_Click);
            this.btnIndietro.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnIndietro.Image = Dichiarazioni2014.Properties.Resources.Actions_arrow_left_icon__1_;
            this.btnIndietro.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnIndietro.Location = new Point(0x1bd, 3);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.Size = new Size(0x8f, 0x2b);
            this.btnIndietro.TabIndex = 8;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.UseVisualStyleBackColor = true;
            this.btnIndietro.Click += new EventHandler(this.btnIndietro_Click);
            this.btnElimina.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnElimina.Image = Dichiarazioni2014.Properties.Resources.Remove_icon;
            this.btnElimina.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnElimina.Location = new Point(0x128, 3);
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.Size = new Size(0x8f, 0x2b);
            this.btnElimina.TabIndex = 6;
            this.btnElimina.Text = "Elimina";
            this.btnElimina.UseVisualStyleBackColor = true;
            this.btnElimina.Visible = false;
            this.btnElimina.Click += new EventHandler(this.btnElimina_Click);
            this.btnRistampa.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnRistampa.Image = Dichiarazioni2014.Properties.Resources.Print_icon;
            this.btnRistampa.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRistampa.Location = new Point(0x92, 3);
            this.btnRistampa.Name = "btnRistampa";
            this.btnRistampa.Size = new Size(0x8f, 0x2b);
            this.btnRistampa.TabIndex = 4;
            this.btnRistampa.Text = "Ristampa";
            this.btnRistampa.UseVisualStyleBackColor = true;
            this.btnRistampa.Visible = false;
            this.btnRistampa.Click += new EventHandler(this.btnRistampa_Click);
            this.btnAnnulla.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAnnulla.Image = Dichiarazioni2014.Properties.Resources.Undo_icon;
            this.btnAnnulla.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAnnulla.Location = new Point(0x3fe, 3);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new Size(0x93, 0x2b);
            this.btnAnnulla.TabIndex = 3;
            this.btnAnnulla.Text = "Esci";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new EventHandler(this.btnAnnulla_Click);
            this.btnConferma.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnConferma.Image = Dichiarazioni2014.Properties.Resources.Check_icon;
            this.btnConferma.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnConferma.Location = new Point(3, 3);
            this.btnConferma.Name = "btnConferma";
            this.btnConferma.Size = new Size(0x87, 0x2b);
            this.btnConferma.TabIndex = 2;
            this.btnConferma.Text = "Salva";
            this.btnConferma.UseVisualStyleBackColor = true;
            this.btnConferma.Click += new EventHandler(this.btnConferma_Click);
            this.panAnagrafica.AutoSize = true;
            this.panAnagrafica.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panAnagrafica.Dock = DockStyle.Top;
            this.panAnagrafica.Location = new Point(0, 0x38);
            this.panAnagrafica.Name = "panAnagrafica";
            this.panAnagrafica.Size = new Size(0x498, 0);
            this.panAnagrafica.TabIndex = 8;
            this.panIntestazione.BackColor = Color.LightSteelBlue;
            this.panIntestazione.BorderStyle = BorderStyle.FixedSingle;
            this.panIntestazione.Controls.Add(this.lblInfoPacchetto);
            this.panIntestazione.Controls.Add(this.ucIntestazioneDich);
            this.panIntestazione.Dock = DockStyle.Top;
            this.panIntestazione.ForeColor = Color.White;
            this.panIntestazione.Location = new Point(0, 0);
            this.panIntestazione.Name = "panIntestazione";
            this.panIntestazione.Size = new Size(0x498, 0x38);
            this.panIntestazione.TabIndex = 7;
            this.lblInfoPacchetto.AutoSize = true;
            this.lblInfoPacchetto.Font = new Font("Verdana", 10f);
            this.lblInfoPacchetto.Location = new Point(0x38, 0x23);
            this.lblInfoPacchetto.Name = "lblInfoPacchetto";
            this.lblInfoPacchetto.Size = new Size(0x79, 0x11);
            this.lblInfoPacchetto.TabIndex = 6;
            this.lblInfoPacchetto.Text = "nome pacchetto";
            this.lblInfoPacchetto.Visible = false;
            this.ucIntestazioneDich.BackColor = Color.LightSteelBlue;
            this.ucIntestazioneDich.Dock = DockStyle.Fill;
            this.ucIntestazioneDich.ImaggineTitolo = (Image) resources.GetObject("ucIntestazioneDich.ImaggineTitolo");
            this.ucIntestazioneDich.Intestazione = "";
            this.ucIntestazioneDich.IsHelpVisibile = true;
            this.ucIntestazioneDich.Location = new Point(0, 0);
            this.ucIntestazioneDich.Name = "ucIntestazioneDich";
            this.ucIntestazioneDich.Size = new Size(0x496, 0x36);
            this.ucIntestazioneDich.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x498, 0x2aa);
            base.Controls.Add(this.tabControlDich);
            base.Controls.Add(this.panComandi);
            base.Controls.Add(this.panAnagrafica);
            base.Controls.Add(this.panIntestazione);
            base.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            base.Name = "frmDichiarazioneICLAV";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.FormClosed += new FormClosedEventHandler(this.frmDichiarazioneICLAV_FormClosed);
            base.Load += new EventHandler(this.frmDichiarazioneICLAV_Load);
            this.tabControlDich.ResumeLayout(false);
            this.tabDatiAnagrafici.ResumeLayout(false);
            this.panDatiAnagrafici.ResumeLayout(false);
            this.panDatiAnagrafici.PerformLayout();
            this.tabAttivitaLavorativa.ResumeLayout(false);
            this.panComandi.ResumeLayout(false);
            this.panIntestazione.ResumeLayout(false);
            this.panIntestazione.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Key of the stored declaration: Load reads it to fetch data in read or edit mode, and a
        /// successful save replaces it.
        /// </summary>
        public long Progressivo
        {
            get
            {
                return this.progressivo;
            }
            set
            {
                this.progressivo = value;
            }
        }
    }
}
