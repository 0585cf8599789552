/*
 * Runs the wizard window where an ACCASPS declaration is entered, viewed or edited. The first tab
 * holds the personal-data control, and the later tabs hold a ucACCASPS control built from the
 * shared Stringone record. Load sets up the window according to TIPO_ACCESSO_MODELLO: it loads the
 * stored declaration for reading or editing, or prefills the last known personal data when
 * inserting. Moving forward through the tabs runs the same blocking checks as saving, and moving
 * back is always allowed. Saving, reprinting and XML validation each first copy the wizard state
 * into ucACCASPS through assignACCASValues.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.BusinesLogicLayer;
using Dichiarazioni2014.DataAccessLayer;

namespace Dichiarazioni2014.Front_End
{
    public class frmDichiarazioneACCASPS : Form, IDichiarazione
    {
        #region Dichiarazioni

        private TabControl tabControlDich;
        private TabPage tabDatiAnagrafici;
        private Panel panDatiAnagrafici;
        private TabPage tabSoggiorni;
        private Panel panSoggiorni;
        private Panel panDichiarazione;
        private Button buttonValidaXML;
        private Button btnElimina;
        private Button btnRistampa;
        private Button btnAnnulla;
        private Panel panComandi;
        private Button btnConferma;
        private Panel panAnagrafica;
        private Panel panIntestazione;
        private ucIntestazioneForm ucIntestazioneDich;
        private ucAnagrafica ucAnagraficaDichiarazione;
        private Button btnAvanti;
        private Button btnIndietro;
        private TabPage tabRicoveri;
        private Panel panRicoveri;
        private Label lblInfoPacchetto;
        /// <summary>
        /// Set by the caller before the form is shown. Load and the tab handler read it, and
        /// btnConferma_Click changes it to MODIFICA when editing starts and to LETTURA after a
        /// successful save.
        /// </summary>
        public GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO TIPO_ACCESSO_MODELLO;
        /// <summary>
        /// When not empty, the read-only view shows the package label, and the tab handler keeps
        /// btnConferma disabled whatever page is selected.
        /// </summary>
        public string NomePacchetto = string.Empty;
        /// <summary>
        /// Load reads Flagindennita, CodiceFiscale and Categoria from this record, so it must be
        /// assigned before the form is shown.
        /// </summary>
        public Stringone stringone = null;
        /// <summary>
        /// Created in VisualizzaDichiarazioneACCASPS during Load and disposed explicitly in
        /// FormClosed.
        /// </summary>
        public ucACCASPS dicAccAsPs;
        /// <summary>
        /// Index of the tab the wizard last accepted; the tab handler compares the requested index
        /// with it to tell a forward move from a backward one.
        /// </summary>
        private int schedaCorrente;
        private bool flgFirstAccess;
        /// <summary>
        /// Backing field of Progressivo.
        /// </summary>
        private long dy;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Metodi privati

        public frmDichiarazioneACCASPS()
        {
            InitializeComponent();
        }

        #endregion

        #region Eventi

        private void frmDichiarazioneACCAS_Load(object sender, EventArgs e)
        {
            MdiParent = Main.MDIform;
            ((Main) MdiParent).AbilitaDisabilitaMenu(false);
            // The tab handler clears this flag on its first run.
            flgFirstAccess = true;
            schedaCorrente = 0;
            btnConferma.Enabled = false;
            // Runs before dicAccAsPs exists, which works because selecting index 0 is not a
            // forward move, so ControllaDatiScheda (which uses dicAccAsPs) is not called yet. Only
            // the navigation buttons are set here.
            setTabControl();
            FormUtility.SizeAndSetFormControls(this);
            VisualizzaDichiarazioneACCASPS();
            ucIntestazioneDich.Intestazione = "(ACCASPS) " + ucACCASPS.INTESTAZIONE_MODELLO_ACCASPS;
            ucAnagraficaDichiarazione.FlagModello = 4;
            ucAnagraficaDichiarazione.FlagIndennita = stringone.Flagindennita;
            // Must come after VisualizzaDichiarazioneACCASPS, which creates dicAccAsPs.
            dicAccAsPs.SetAnagrafica(ucAnagraficaDichiarazione);
            ucAnagraficaDichiarazione.DataPresentazione = DateTime.Now;
            switch (TIPO_ACCESSO_MODELLO)
            {
                case GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.MODIFICA:
                case GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.LETTURA:
                    var gestioneTabDichiarazioni = new GestioneTabDichiarazioni();
                    // Fills both controls from the stored declaration identified by Progressivo,
                    // so the caller must set Progressivo before showing the form in these modes.
                    gestioneTabDichiarazioni.GetDatiDichiarazioneACCASPS(stringone, ref ucAnagraficaDichiarazione,
                        ref dicAccAsPs, Progressivo);
                    dicAccAsPs.SelectTab();
                    btnConferma.Visible = true;
                    btnRistampa.Visible = true;
                    btnElimina.Visible = true;
                    buttonValidaXML.Visible = true;
                    btnAvanti.Visible = true;
                    btnIndietro.Visible = true;
                    // Both modes open read-only (see AbilitaModello(false) below) with the
                    // "Modifica" caption, so in MODIFICA the first click on btnConferma unlocks
                    // the fields. Only LETTURA disables that button, Elimina and Valida XML.
                    if (TIPO_ACCESSO_MODELLO == GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.MODIFICA)
                    {
                        btnConferma.Text = "Modifica";
                        btnRistampa.Enabled = true;
                        btnElimina.Enabled = true;
                        buttonValidaXML.Enabled = true;
                    }
                    else
                    {
                        btnConferma.Text = "Modifica";
                        btnConferma.Enabled = false;
                        btnRistampa.Enabled = true;
                        btnElimina.Enabled = false;
                        buttonValidaXML.Enabled = false;
                        if (NomePacchetto != string.Empty)
                        {
                            lblInfoPacchetto.Visible = true;
                            lblInfoPacchetto.Text = "Dichiarazione inserita nel pacchetto : " + NomePacchetto;
                        }
                    }
                    AbilitaModello(false);
                    break;
                // A new declaration starts from the fiscal code in stringone, and then the last
                // stored personal data for it are loaded into the anagraphic control.
                case GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO:
                    buttonValidaXML.Enabled = false;
                    ucAnagraficaDichiarazione.CodiceFiscaleStringa = stringone.CodiceFiscale;
                    ucAnagraficaDichiarazione.CodiceFiscaleRientrato = stringone.CodiceFiscale;
                    var tabAnagrafica = new TabAnagrafica();
                    tabAnagrafica.GetUltimiDatiAnagrafica(stringone, ref ucAnagraficaDichiarazione, "", "");
                    break;
            }
            Application.DoEvents();
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Locks or unlocks the personal-data control and the declaration control together, so the
        /// two are always in the same editable state.
        /// </summary>
        private void AbilitaModello(bool IsAbilitato)
        {
            ucAnagraficaDichiarazione.Enabled = IsAbilitato;
            if (IsAbilitato)
                dicAccAsPs.Abilita();
            else
                dicAccAsPs.Disabilita();
        }

        /// <summary>
        /// Re-enables the main menu that Load disabled.
        /// </summary>
        private void frmDichiarazioneACCAS_FormClosed(object sender, FormClosedEventArgs e)
        {
            MdiParent = Main.MDIform;
            ((Main) MdiParent).AbilitaDisabilitaMenu(true);
            if (dicAccAsPs != null) dicAccAsPs.Dispose();
            Dispose();
        }

        #endregion

        #region IDichiarazione

        public void Ridisegna(Panel panello, int dimensione)
        {
        }

        /// <summary>
        /// A two-state button driven by its caption, compared trimmed and upper-case. In the
        /// "Modifica" state it unlocks the fields, switches the caption to "Salva" and disables
        /// Elimina, Ristampa and Valida XML until the next successful save. In the "Salva" state it
        /// asks for confirmation and saves.
        /// </summary>
        private void btnConferma_Click(object sender, EventArgs e)
        {
            if (btnConferma.Text.Trim().ToUpper() == "MODIFICA")
            {
                AbilitaModello(true);
                TIPO_ACCESSO_MODELLO = GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.MODIFICA;
                btnConferma.Text = "Salva";
                btnElimina.Enabled = false;
                btnRistampa.Enabled = false;
                buttonValidaXML.Enabled = false;
            }
            else
            {
                if (MessageBox.Show(this, "Salvare il modello?", "AVVISO", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Asterisk) == DialogResult.OK)
                    try
                    {
                        var esitoInserimentoDichiarazione = SalvaDichiarazione();
                        // A Codice of -1 (blocking errors or a failed insert) leaves the form
                        // editable in the "Salva" state, so the user can correct the data and
                        // retry.
                        if (esitoInserimentoDichiarazione.Codice == 0)
                        {
                            Progressivo = esitoInserimentoDichiarazione.Progressivo;
                            AbilitaModello(false);
                            btnConferma.Text = "Modifica";
                            btnConferma.Visible = true;
                            btnElimina.Visible = true;
                            btnRistampa.Visible = true;
                            buttonValidaXML.Visible = true;
                            btnConferma.Enabled = true;
                            btnElimina.Enabled = true;
                            btnRistampa.Enabled = true;
                            buttonValidaXML.Enabled = true;
                            // After the first successful insert the mode becomes LETTURA. The next
                            // "Modifica" click sets it to MODIFICA, so every later save passes
                            // MODIFICA to InserisciDichiarazioneACCASPS.
                            TIPO_ACCESSO_MODELLO = GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.LETTURA;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Errore imprevisto: " + ex.Message, "Salva dichiarazione", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
            }
        }

        /// <summary>
        /// Runs the blocking checks without storing anything, for the tab handler. When a check
        /// fails it shows the blocking-error list and returns Codice -1; otherwise it returns an
        /// unchanged EsitoInserimentoDichiarazione.
        /// </summary>
        private EsitoInserimentoDichiarazione ControllaDatiScheda()
        {
            var hashtable = new Hashtable();
            var elencoCampiNonValidati = new Hashtable();
            var @out = new EsitoInserimentoDichiarazione();
            // Must run before ControllaDati so that the checks see the current tab index in
            // SezioneWizard, plus the current Sede, Certificato and IsMinore.
            assignACCASValues();
            if (!dicAccAsPs.ControllaDati(ucAnagraficaDichiarazione, ref hashtable, ref elencoCampiNonValidati))
            {
                ApriElencoErrori(stringone, hashtable, TipiErrore.Bloccanti);
                @out.Codice = -1;
            }
            return @out;
        }

        /// <summary>
        /// Validates first and returns -1 without touching storage on any blocking error. The
        /// second hashtable collects non-blocking anomalies, which are passed on after the insert.
        /// </summary>
        private EsitoInserimentoDichiarazione SalvaDichiarazione()
        {
            var hashtable = new Hashtable();
            var elencoMessaggi = new Hashtable();
            var esito = new EsitoInserimentoDichiarazione();
            assignACCASValues();
            if (!dicAccAsPs.ControllaDati(ucAnagraficaDichiarazione, ref hashtable, ref elencoMessaggi))
            {
                ApriElencoErrori(stringone, hashtable, TipiErrore.Bloccanti);
                esito.Codice = -1;
                return esito;
            }
            var tabDichiarazione = new TabDichiarazione();
            esito = tabDichiarazione.InserisciDichiarazioneACCASPS(TIPO_ACCESSO_MODELLO, stringone,
                ucAnagraficaDichiarazione, dicAccAsPs);
            GestioneMessaggiAcquisizioneModello(esito, elencoMessaggi);

            return esito;
        }

        /// <summary>
        /// If the insert returned Codice -1, shows a message pointing to the LogErrori folder.
        /// Otherwise it shows the success text, adds warnings for anomalies and invalid XML, lists
        /// the anomalies and prints the declaration.
        /// </summary>
        private void GestioneMessaggiAcquisizioneModello(Esito esito, Hashtable elencoAnomalie)
        {
            if (esito.Codice == -1)
                MessageBox.Show("ATTENZIONE!" + esito.Descrizione +
                                " Nella cartella LogErrori è stato generato un file con le specifiche dettagliate dell'errore da inviare all'INPS ");
            else
            {
                var str = "Acquisizione del modello andata a buon fine.";
                if (elencoAnomalie.Count > 0)
                    str += "\n\nATTENZIONE! Sono state riscontrate alcune anomalie tra i dati inseriti";
                try
                {
                    // An invalid XML or a validation error does not undo the save; it only changes
                    // the message shown.
                    if (ValidaXML())
                        MessageBox.Show(str);
                    else
                        MessageBox.Show(this,
                            str +
                            "\n\nATTENZIONE! L'xml corrispondente alla dichiarazione non risulta valido. Per maggiori dettagli eseguire il comando Valida XML",
                            "AVVISO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this,
                        str + "\n\nATTENZIONE! Si è verificato un errore nella procedura di validazione dell'xml: " +
                        ex.Message, "AVVISO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                if (elencoAnomalie.Count > 0)
                    ApriElencoErrori(stringone, elencoAnomalie, TipiErrore.NonBloccanti);
                // When Codice is 0, btnConferma_Click enables the button again right after this
                // method returns.
                btnConferma.Enabled = false;
                // The printout is produced just by constructing the report object; the instance is
                // not kept.
                new Report.StampaModelloACCASPS(stringone, ucAnagraficaDichiarazione, dicAccAsPs);
            }
        }

        /// <summary>
        /// Opens the error list as a modal dialog, so the caller waits until the user closes it.
        /// </summary>
        private void ApriElencoErrori(Stringone stringone, Hashtable elencoMessaggi, TipiErrore tipologiaErrori)
        {
            new frmErroriDichiarazione
            {
                Stringone = stringone,
                ElencoMessaggi = elencoMessaggi,
                TipologiaErrori = tipologiaErrori
            }.ShowDialog();
        }

        

        private void btnRistampa_Click(object sender, EventArgs e)
        {
            // Refreshes Sede, Certificato, SezioneWizard and IsMinore so that the printout
            // reflects the current fields.
            assignACCASValues();
            new Report.StampaModelloACCASPS(stringone, ucAnagraficaDichiarazione, dicAccAsPs);
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Deletes the declaration identified by stringone. On Codice 0 it confirms and closes the
        /// form; any other code leaves the form open without a message.
        /// </summary>
        private void btnElimina_Click(object sender, EventArgs e)
        {
            var esito = new Esito();
            var tabDichiarazione = new TabDichiarazione();
            if (MessageBox.Show(this, "Si è sicuri di voler eliminare la dichiarazione selezionata?", "ATTENZIONE!",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                esito = tabDichiarazione.DeleteAccAsPs(stringone);
                if (esito.Codice == 0)
                {
                    MessageBox.Show("Eliminazione effettuata", "Attenzione");
                    btnAnnulla_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Handler of the Valida XML button. When validation fails it shows ValidatoreXsd.ErrorLog,
        /// which is read right after the validation call, as a blocking-error list.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidaXML())
                    MessageBox.Show(this, "Xml valido.", "Risultato validazione", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                else
                    ApriElencoErrori(stringone, ValidatoreXsd.ErrorLog, TipiErrore.Bloccanti);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Errore della procedura di validazione dell'xml: " + ex.Message, "AVVISO",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the declaration XML through a frmCreaPacchetto instance and checks it with
        /// ValidatoreXsd. Any failure is rethrown as an Exception with a creation-error prefix, so
        /// every caller wraps this call in try/catch.
        /// </summary>
        private bool ValidaXML()
        {
            var value = "";
            var validatoreDichiarazioni = new ValidazioneDichiarazioneResponsabilita.ValidatoreDichiarazioni();
            try
            {
                var frm = new frmCreaPacchetto();
                assignACCASValues();
                value = frm.GetXmlDichiarazione(stringone.FlagModello, ucAnagraficaDichiarazione, stringone, dicAccAsPs);
                return ValidatoreXsd.ValidaXmlDichiarazione(value);
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(validatoreDichiarazioni.ErroreValidazione))
                    throw new Exception("Errore della procedura di creazione dell'xml: " +
                                        validatoreDichiarazioni.ErroreValidazione);
                throw new Exception("Errore della procedura di creazione dell'xml: " + ex.Message);
            }
        }

        /// <summary>
        /// Identifies the stored declaration: Load reads it in read and edit modes, and a
        /// successful save updates it.
        /// </summary>
        public long Progressivo
        {
            get { return dy; }
            set { dy = value; }
        }
        #endregion

        /// <summary>
        /// Simulates selecting the first page with a null sender, so the tab handler takes the
        /// wizard path and sets the navigation buttons.
        /// </summary>
        private void setTabControl()
        {
            tabControlDich_Selected(null, new TabControlEventArgs(tabControlDich.TabPages[0], 0, TabControlAction.Selected));
        }
        #region Eventi tabControl
        /// <summary>
        /// Passes a Button as sender so that the handler applies the wizard rules to the next
        /// index.
        /// </summary>
        protected void btnAvanti_Click(object sender, EventArgs e)
        {
            tabControlDich_Selected(btnIndietro,
                new TabControlEventArgs(null, tabControlDich.SelectedIndex + 1, TabControlAction.Selected));
        }

        protected void btnIndietro_Click(object sender, EventArgs e)
        {
            tabControlDich_Selected(btnIndietro,
                new TabControlEventArgs(null, tabControlDich.SelectedIndex - 1, TabControlAction.Selected));
        }

        /// <summary>
        /// A null sender or a Button sender is a wizard move. Any other sender (a click on a tab
        /// header, or the Selected event raised again by setting SelectedTab) goes to the else
        /// branch, which reselects the page at schedaCorrente. Because of this, pages can only be
        /// changed through Avanti and Indietro.
        /// </summary>
        private void tabControlDich_Selected(object sender, TabControlEventArgs e)
        {
            if (sender == null || sender.GetType() == typeof(Button))
            {
                var indice = e.TabPageIndex;
                // A forward move such as Avanti from page 0 (indice 1 > schedaCorrente 0) first
                // runs the blocking checks; if they fail, the wizard stays on indice - 1, the page
                // just left.
                if (indice > schedaCorrente)
                {
                    if (ControllaDatiScheda().Codice == -1)
                    {
                        try
                        {
                            tabControlDich.TabPages[indice - 1].Controls[0].Focus();
                            tabControlDich.SelectedTab = tabControlDich.TabPages[indice - 1];
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        // schedaCorrente is updated before SelectedTab is assigned, so the
                        // Selected event that the assignment raises again reselects this same page
                        // instead of the old one.
                        schedaCorrente = indice;
                        tabControlDich.SelectedTab = tabControlDich.TabPages[indice];
                    }
                }
                else if (indice < schedaCorrente)
                {
                    // Moving back needs no checks.
                    tabControlDich.TabPages[indice].Controls[0].Focus();
                    schedaCorrente = indice;
                    tabControlDich.SelectedTab = tabControlDich.TabPages[indice];
                }
                // Taken from the actual selection, so the value stays right even if a focus or
                // selection call above failed and was swallowed.
                schedaCorrente = tabControlDich.SelectedIndex;

                //Gestione abilitazione
                btnConferma.Enabled = false;
                btnIndietro.Enabled = false;
                btnAvanti.Enabled = false;
                // Avanti is disabled on the last page and Indietro on the first, so the index the
                // buttons compute always stays within TabPages. With three tabs, pages 0 and 1
                // show Avanti, and page 2 shows Indietro and Salva.
                if (schedaCorrente == tabControlDich.TabPages.Count - 1)
                {
                    btnIndietro.Enabled = true;
                    btnConferma.Enabled = true;
                }
                else
                {
                    btnAvanti.Enabled = true;
                    btnIndietro.Enabled = schedaCorrente > 0;
                    // Outside the last page, Salva is enabled in every mode except INSERIMENTO, so
                    // a new declaration can only be saved from the last page.
                    btnConferma.Enabled =
                        !(TIPO_ACCESSO_MODELLO == GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO);
                }
                if (flgFirstAccess)
                    flgFirstAccess = false;
                if (!string.IsNullOrEmpty(NomePacchetto)) btnConferma.Enabled = false; //NIENTE SALVATAGGI SU PACCHETTI

            }
            else
            {
                try
                {
                    tabControlDich.TabPages[schedaCorrente].Controls[0].Focus();
                    tabControlDich.SelectedTab = tabControlDich.TabPages[schedaCorrente];
                }
                catch {}
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDichiarazioneACCASPS));
            this.tabControlDich = new System.Windows.Forms.TabControl();
            this.tabDatiAnagrafici = new System.Windows.Forms.TabPage();
            this.panDatiAnagrafici = new System.Windows.Forms.Panel();
            this.ucAnagraficaDichiarazione = new Dichiarazioni2014.Front_End.ucAnagrafica();
            this.tabSoggiorni = new System.Windows.Forms.TabPage();
            this.panSoggiorni = new System.Windows.Forms.Panel();
            this.tabRicoveri = new System.Windows.Forms.TabPage();
            this.panRicoveri = new System.Windows.Forms.Panel();
            this.panDichiarazione = new System.Windows.Forms.Panel();
            this.buttonValidaXML = new System.Windows.Forms.Button();
            this.panComandi = new System.Windows.Forms.Panel();
            this.btnAvanti = new System.Windows.Forms.Button();
            this.btnIndietro = new System.Windows.Forms.Button();
            this.btnElimina = new System.Windows.Forms.Button();
            this.btnRistampa = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.btnConferma = new System.Windows.Forms.Button();
            this.panAnagrafica = new System.Windows.Forms.Panel();
            this.panIntestazione = new System.Windows.Forms.Panel();
            this.ucIntestazioneDich = new Dichiarazioni2014.Front_End.ucIntestazioneForm();
            this.lblInfoPacchetto = new System.Windows.Forms.Label();
            this.tabControlDich.SuspendLayout();
            this.tabDatiAnagrafici.SuspendLayout();
            this.panDatiAnagrafici.SuspendLayout();
            this.tabSoggiorni.SuspendLayout();
            this.tabRicoveri.SuspendLayout();
            this.panComandi.SuspendLayout();
            this.panIntestazione.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlDich
            // 
            this.tabControlDich.Controls.Add(this.tabDatiAnagrafici);
            this.tabControlDich.Controls.Add(this.tabSoggiorni);
            this.tabControlDich.Controls.Add(this.tabRicoveri);
            this.tabControlDich.Location = new System.Drawing.Point(3, 60);
            this.tabControlDich.Name = "tabControlDich";
            this.tabControlDich.SelectedIndex = 0;
            this.tabControlDich.Size = new System.Drawing.Size(1138, 518);
            this.tabControlDich.TabIndex = 10;
            this.tabControlDich.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlDich_Selected);
            // 
            // tabDatiAnagrafici
            // 
            this.tabDatiAnagrafici.Controls.Add(this.panDatiAnagrafici);
            this.tabDatiAnagrafici.Location = new System.Drawing.Point(4, 22);
            this.tabDatiAnagrafici.Name = "tabDatiAnagrafici";
            this.tabDatiAnagrafici.Padding = new System.Windows.Forms.Padding(3);
            this.tabDatiAnagrafici.Size = new System.Drawing.Size(1130, 492);
            this.tabDatiAnagrafici.TabIndex = 0;
            this.tabDatiAnagrafici.Text = "Dati Anagrafici";
            this.tabDatiAnagrafici.UseVisualStyleBackColor = true;
            // 
            // panDatiAnagrafici
            // 
            this.panDatiAnagrafici.AutoScroll = true;
            this.panDatiAnagrafici.Controls.Add(this.ucAnagraficaDichiarazione);
            this.panDatiAnagrafici.Location = new System.Drawing.Point(10, 13);
            this.panDatiAnagrafici.Name = "panDatiAnagrafici";
            this.panDatiAnagrafici.Size = new System.Drawing.Size(1121, 458);
            this.panDatiAnagrafici.TabIndex = 0;
            // 
            // ucAnagraficaDichiarazione
            // 
            this.ucAnagraficaDichiarazione.AutoSize = true;
            this.ucAnagraficaDichiarazione.Certificato = "";
            this.ucAnagraficaDichiarazione.CodiceFiscaleRientrato = "";
            this.ucAnagraficaDichiarazione.CodiceFiscaleStringa = null;
            this.ucAnagraficaDichiarazione.Cognome = "";
            this.ucAnagraficaDichiarazione.DataNascita = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
            this.ucAnagraficaDichiarazione.DataPresentazione = new System.DateTime(2013, 11, 26, 0, 0, 0, 0);
            this.ucAnagraficaDichiarazione.DecodificaTipoPensione = "";
            this.ucAnagraficaDichiarazione.FlagAssenzaDatiResidenzaDichiarante = ((byte)(0));
            this.ucAnagraficaDichiarazione.FlagRappresentanteLegale = false;
            this.ucAnagraficaDichiarazione.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucAnagraficaDichiarazione.InfoPrestazione = "Prestazione a favore di INVCIV";
            this.ucAnagraficaDichiarazione.IsMinore = false;
            this.ucAnagraficaDichiarazione.IsICRICFrequenza = false;
            this.ucAnagraficaDichiarazione.Location = new System.Drawing.Point(3, 12);
            this.ucAnagraficaDichiarazione.Name = "ucAnagraficaDichiarazione";
            this.ucAnagraficaDichiarazione.Nome = "";
            this.ucAnagraficaDichiarazione.Sede = "";
            this.ucAnagraficaDichiarazione.Size = new System.Drawing.Size(1090, 460);
            this.ucAnagraficaDichiarazione.TabIndex = 0;
            this.ucAnagraficaDichiarazione.TitoloDatiAnagrafici = "Dati anagrafici del titolare";
            // 
            // tabSoggiorni
            // 
            this.tabSoggiorni.Controls.Add(this.panSoggiorni);
            this.tabSoggiorni.Location = new System.Drawing.Point(4, 22);
            this.tabSoggiorni.Name = "tabSoggiorni";
            this.tabSoggiorni.Size = new System.Drawing.Size(1130, 492);
            this.tabSoggiorni.TabIndex = 1;
            this.tabSoggiorni.Text = "Soggiorni";
            this.tabSoggiorni.UseVisualStyleBackColor = true;
            // panSoggiorni
            // 
            this.panSoggiorni.AutoScroll = true;
            this.panSoggiorni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panSoggiorni.Location = new System.Drawing.Point(16, 14);
            this.panSoggiorni.Name = "panSoggiorni";
            this.panSoggiorni.Size = new System.Drawing.Size(1095, 459);
            this.panSoggiorni.TabIndex = 6;
            // 
            // tabRicoveri
            // 
            this.tabRicoveri.Controls.Add(this.panRicoveri);
            this.tabRicoveri.Location = new System.Drawing.Point(4, 22);
            this.tabRicoveri.Name = "tabRicoveri";
            this.tabRicoveri.Size = new System.Drawing.Size(1130, 492);
            this.tabRicoveri.TabIndex = 2;
            this.tabRicoveri.Text = "Ricoveri";
            this.tabRicoveri.UseVisualStyleBackColor = true;
            // 
            // panRicoveri
            // 
            this.panRicoveri.AutoScroll = true;
            this.panRicoveri.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panRicoveri.Location = new System.Drawing.Point(18, 17);
            this.panRicoveri.Name = "panRicoveri";
            this.panRicoveri.Size = new System.Drawing.Size(1095, 459);
            this.panRicoveri.TabIndex = 7;
            // 
            // panDichiarazione
            // 
            this.panDichiarazione.Location = new System.Drawing.Point(838, 8);
            this.panDichiarazione.Name = "panDichiarazione";
            this.panDichiarazione.Size = new System.Drawing.Size(50, 38);
            this.panDichiarazione.TabIndex = 5;
            // 
            // buttonValidaXML
            // 
            this.buttonValidaXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonValidaXML.Enabled = false;
            this.buttonValidaXML.Location = new System.Drawing.Point(894, 4);
            this.buttonValidaXML.Name = "buttonValidaXML";
            this.buttonValidaXML.Size = new System.Drawing.Size(121, 42);
            this.buttonValidaXML.TabIndex = 7;
            this.buttonValidaXML.Text = "Valida XML";
            this.buttonValidaXML.UseVisualStyleBackColor = true;
            this.buttonValidaXML.Visible = false;
            this.buttonValidaXML.Click += new System.EventHandler(this.button1_Click);
            // 
            // panComandi
            // 
            this.panComandi.Controls.Add(this.btnAvanti);
            this.panComandi.Controls.Add(this.btnIndietro);
            this.panComandi.Controls.Add(this.panDichiarazione);
            this.panComandi.Controls.Add(this.buttonValidaXML);
            this.panComandi.Controls.Add(this.btnElimina);
            this.panComandi.Controls.Add(this.btnRistampa);
            this.panComandi.Controls.Add(this.btnAnnulla);
            this.panComandi.Controls.Add(this.btnConferma);
            this.panComandi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panComandi.Location = new System.Drawing.Point(0, 633);
            this.panComandi.Name = "panComandi";
            this.panComandi.Size = new System.Drawing.Size(1176, 49);
            this.panComandi.TabIndex = 9;
            // 
            // btnAvanti
            // 
            this.btnAvanti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAvanti.Image = global::Dichiarazioni2014.Properties.Resources.Actions_arrow_right_icon;
            this.btnAvanti.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAvanti.Location = new System.Drawing.Point(597, 3);
            this.btnAvanti.Name = "btnAvanti";
            this.btnAvanti.Size = new System.Drawing.Size(143, 43);
            this.btnAvanti.TabIndex = 9;
            this.btnAvanti.Text = "Avanti";
            this.btnAvanti.UseVisualStyleBackColor = true;
            this.btnAvanti.Click += new System.EventHandler(this.btnAvanti_Click);
            // 
            // btnIndietro
            // 
            this.btnIndietro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.btnIndietro.Image = global::Dichiarazioni2014.Properties.Resources.Actions_arrow_left_icon__1_;
            this.btnIndietro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIndietro.Location = new System.Drawing.Point(445, 3);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.Size = new System.Drawing.Size(143, 43);
            this.btnIndietro.TabIndex = 8;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.UseVisualStyleBackColor = true;
            this.btnIndietro.Click += new System.EventHandler(this.btnIndietro_Click);
            // 
            // btnElimina
            // 
            this.btnElimina.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.btnElimina.Image = global::Dichiarazioni2014.Properties.Resources.Remove_icon;
            this.btnElimina.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnElimina.Location = new System.Drawing.Point(296, 3);
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.Size = new System.Drawing.Size(143, 43);
            this.btnElimina.TabIndex = 6;
            this.btnElimina.Text = "Elimina";
            this.btnElimina.UseVisualStyleBackColor = true;
            this.btnElimina.Visible = false;
            this.btnElimina.Click += new System.EventHandler(this.btnElimina_Click);
            // 
            // btnRistampa
            // 
            this.btnRistampa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRistampa.Image = global::Dichiarazioni2014.Properties.Resources.Print_icon;
            this.btnRistampa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRistampa.Location = new System.Drawing.Point(146, 3);
            this.btnRistampa.Name = "btnRistampa";
            this.btnRistampa.Size = new System.Drawing.Size(143, 43);
            this.btnRistampa.TabIndex = 4;
            this.btnRistampa.Text = "Ristampa";
            this.btnRistampa.UseVisualStyleBackColor = true;
            this.btnRistampa.Visible = false;
            this.btnRistampa.Click += new System.EventHandler(this.btnRistampa_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnnulla.Image = global::Dichiarazioni2014.Properties.Resources.Undo_icon;
            this.btnAnnulla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnnulla.Location = new System.Drawing.Point(1022, 3);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(147, 43);
            this.btnAnnulla.TabIndex = 3;
            this.btnAnnulla.Text = "Esci";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // btnConferma
            // 
            this.btnConferma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConferma.Image = global::Dichiarazioni2014.Properties.Resources.Check_icon;
            this.btnConferma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConferma.Location = new System.Drawing.Point(3, 3);
            this.btnConferma.Name = "btnConferma";
            this.btnConferma.Size = new System.Drawing.Size(135, 43);
            this.btnConferma.TabIndex = 2;
            this.btnConferma.Text = "Salva";
            this.btnConferma.UseVisualStyleBackColor = true;
            this.btnConferma.Click += new System.EventHandler(this.btnConferma_Click);
            // 
            // panAnagrafica
            // 
            this.panAnagrafica.AutoSize = true;
            this.panAnagrafica.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panAnagrafica.Dock = System.Windows.Forms.DockStyle.Top;
            this.panAnagrafica.Location = new System.Drawing.Point(0, 56);
            this.panAnagrafica.Name = "panAnagrafica";
            this.panAnagrafica.Size = new System.Drawing.Size(1176, 0);
            this.panAnagrafica.TabIndex = 8;
            // 
            // panIntestazione
            // 
            this.panIntestazione.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panIntestazione.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panIntestazione.Controls.Add(this.lblInfoPacchetto);
            this.panIntestazione.Controls.Add(this.ucIntestazioneDich);
            this.panIntestazione.Dock = System.Windows.Forms.DockStyle.Top;
            this.panIntestazione.ForeColor = System.Drawing.Color.White;
            this.panIntestazione.Location = new System.Drawing.Point(0, 0);
            this.panIntestazione.Name = "panIntestazione";
            this.panIntestazione.Size = new System.Drawing.Size(1176, 56);
            this.panIntestazione.TabIndex = 7;
            // 
            // ucIntestazioneDich
            // 
            this.ucIntestazioneDich.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ucIntestazioneDich.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucIntestazioneDich.ImaggineTitolo = ((System.Drawing.Image)(resources.GetObject("ucIntestazioneDich.ImaggineTitolo")));
            this.ucIntestazioneDich.Intestazione = "";
            this.ucIntestazioneDich.IsHelpVisibile = true;
            this.ucIntestazioneDich.Location = new System.Drawing.Point(0, 0);
            this.ucIntestazioneDich.Name = "ucIntestazioneDich";
            this.ucIntestazioneDich.Size = new System.Drawing.Size(1174, 54);
            this.ucIntestazioneDich.TabIndex = 0;
            // 
            // lblInfoPacchetto
            // 
            this.lblInfoPacchetto.AutoSize = true;
            this.lblInfoPacchetto.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblInfoPacchetto.Location = new System.Drawing.Point(56, 35);
            this.lblInfoPacchetto.Name = "lblInfoPacchetto";
            this.lblInfoPacchetto.Size = new System.Drawing.Size(121, 17);
            this.lblInfoPacchetto.TabIndex = 6;
            this.lblInfoPacchetto.Text = "nome pacchetto";
            this.lblInfoPacchetto.Visible = false;
            // 
            // frmDichiarazioneACCASPS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1176, 682);
            this.Controls.Add(this.tabControlDich);
            this.Controls.Add(this.panComandi);
            this.Controls.Add(this.panAnagrafica);
            this.Controls.Add(this.panIntestazione);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmDichiarazioneACCASPS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDichiarazioneACCAS_FormClosed);
            this.Load += new System.EventHandler(this.frmDichiarazioneACCAS_Load);
            this.tabControlDich.ResumeLayout(false);
            this.tabDatiAnagrafici.ResumeLayout(false);
            this.panDatiAnagrafici.ResumeLayout(false);
            this.panDatiAnagrafici.PerformLayout();
            this.tabSoggiorni.ResumeLayout(false);
            this.tabRicoveri.ResumeLayout(false);
            this.panComandi.ResumeLayout(false);
            this.panIntestazione.ResumeLayout(false);
            this.panIntestazione.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Copies Sede and Certificato from the personal-data control and the current tab index
        /// into ucACCASPS. Validation, saving, printing and XML creation all call it first.
        /// </summary>
        private void assignACCASValues()
        {
            dicAccAsPs.Sede = ucAnagraficaDichiarazione.Sede;
            dicAccAsPs.Certificato = ucAnagraficaDichiarazione.Certificato;
            dicAccAsPs.SezioneWizard = schedaCorrente;
            // Minor until the 18th birthday has been reached, counted to the day.
            ucAnagraficaDichiarazione.IsMinore = ucAnagraficaDichiarazione.DataNascita.Date.AddYears(18) > DateTime.Today;
        }

        /// <summary>
        /// Builds ucACCASPS from stringone into the Soggiorni page, then adjusts the wizard to
        /// TipoAcc. For PENSIONESOCIALE it removes the Ricoveri tab, which leaves two pages. For
        /// ASSEGNOSOCIALE it moves the "tabAS" tab control into panRicoveri.
        /// </summary>
        private void VisualizzaDichiarazioneACCASPS()
        {
            dicAccAsPs = new ucACCASPS(stringone);
            dicAccAsPs.Dock = DockStyle.Top;
            ucAnagraficaDichiarazione.DecodificaTipoPensione = stringone.Categoria;
            panSoggiorni.Controls.Add(dicAccAsPs);
            if (dicAccAsPs.TipoAcc == ucACCASPS.TIPO_ACC.PENSIONESOCIALE)
            {
                ucAnagraficaDichiarazione.InfoPrestazione = "Invalidità civile / Pensione sociale";
                tabControlDich.TabPages.RemoveByKey("tabRicoveri");
            }
            else if (dicAccAsPs.TipoAcc == ucACCASPS.TIPO_ACC.ASSEGNOSOCIALE)
            {
                ucAnagraficaDichiarazione.InfoPrestazione = "Assegno sociale";
                var tabcontrol = (TabControl)dicAccAsPs.TabAssegnoSociale.Controls["tabAS"];
                tabcontrol.Dock = DockStyle.Top;
                // A WinForms control has one parent, so adding it here takes tabAS out of
                // TabAssegnoSociale.
                panRicoveri.Controls.Add(tabcontrol);
            }
        }
    }
}
