/*
 * Drives a five-tab wizard in which a parent fills in, views or changes one attendance-allowance
 * declaration for a minor: declaring parent, other parent, hospital stays, compulsory schooling
 * and non-compulsory schooling. The load handler picks a path from TIPO_ACCESSO_MODELLO.
 * INSERIMENTO prefills from stringone, while MODIFICA and LETTURA read stored data through
 * caricaDati and lock the controls. Every move between tabs goes through tabControlDich_Selected,
 * which validates before going forward and can skip the other-parent tab. assignICRICFreqValues
 * copies the controls into dicIcricFrequenza, the model that validation, saving, printing and XML
 * generation all read, so it runs before each of them.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.BusinesLogicLayer;
using Dichiarazioni2014.DataAccessLayer;
using Dichiarazioni2014.Report;
using TIPO_ACCESSO_MODELLO = Dichiarazioni2014.BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// Besides TIPO_ACCESSO_MODELLO, the text of btnConferma is part of the form's state:
    /// "Modifica" means the controls are locked, and "Salva" means they are editable. Both the
    /// click handler and the tab handler test that text.
    /// </summary>
    public class frmDichiarazioneICRIC_Freq : Form, IDichiarazione
    {
        private Panel panIntestazione;
        private Panel panAnagrafica;
        private Panel panComandi;
        private Button btnAnnulla;
        private Button btnConferma;
        private ucIntestazioneForm ucIntestazioneDich;
        private Button btnRistampa;
        private Button btnElimina;
        private Button buttonValidaXML;
        private Panel panDichiarazione;
        private TabPage tabDatiAnagrafici;
        private Panel panDatiAnagraficiGenitore;
        private TabControl tabControlDich;
        private Panel panRL;
        private ucAnagrafica ucAnagraficaDichiarazione;
        private TabPage tabDatiAnagrafici2;
        private Panel panDatiAnagraficiAltroGenitore;
        private TabPage tabRicovero;
        private Panel panRicoveri;
        private ucRappresentanteLegale ucRappresentanteLegale1;
        private Label lblMessageSecondoGenitore;
        private ucDatiAnagrafici ucDatiAnagraficiAltroGenitore;
        private CheckBox chkStessaResidenzaAltroGenitore;
        private Panel panel1;
        private ucDocumentoRiconoscimento ucDocumentoRiconoscimentoAltroGenitore;
        private ucContatti ucContattiAltroGenitore;
        private CheckBox chkIndirizzoComunicazioniAltroGenitore;
        private ucDatiResidenza ucDatiResidenzaAltroGenitore;
        private ucICRIC ucRicoveri;
        private TabPage tabFrequenzaIstrObbl;
        private TabPage tabFrequenzaIstrNonObbl;
        private Panel panIstrObbl;
        private Panel panIstrNonObbl;
        private Panel panDatiMinore01;
        private Panel panDatiMinore02;
        private Panel panDatiMinore03;
        private Button btnIndietro;
        private Button btnAvanti;
        private Panel panDichiara;
        private Label lblDichiaraChe;
        private Label txtRiferimentoTitoloGratuito;
        private Label labelConsapevoleSanzioni;
        private Label lblInfoPacchetto;
        private IContainer components = null;

        private Panel panCertificato = new Panel();
        /// <summary>
        /// Indices of the five tab pages in designer order. They are plain fields rather than
        /// constants because eliminaTabAltroGenitore and aggiungiTabAltroGenitore shift them when
        /// the other-parent page is removed or reinserted.
        /// </summary>
        private int CONST_TAB_SCHEDA_GEN_DICH = 0;
        private int CONST_TAB_SCHEDA_ALTRO_GEN = 1;
        private int CONST_TAB_SCHEDA_RICOVERI = 2;
        private int CONST_TAB_SCHEDA_ISTR_OBBL = 3;
        private int CONST_TAB_SCHEDA_ISTR_NON_OBBL = 4;
        //Constanti ausiliarie per costruire indirettamente la lista delle schede di dichiarazione
        //  il costruttore assegna valori una tantum alle seguenti variabili:
        private int CONST_TOTALE_SCHEDE_INIZIALI = 5;
        /// <summary>
        /// When not empty, the declaration belongs to a package. LETTURA then shows the package
        /// name, and tabControlDich_Selected keeps btnConferma disabled on every step.
        /// </summary>
        public string NomePacchetto = string.Empty;
        /// <summary>
        /// Supplies the fiscal code, FlagModello, Flagindennita and Categoria, and is passed to
        /// every data, print and delete call. It must be set before the form loads, because
        /// initObjects and the INSERIMENTO branch read it.
        /// </summary>
        public Stringone stringone = null;
        /// <summary>
        /// The declaration model shared by validation, saving, printing and XML building.
        /// initObjects creates it after the first tab pass, and FormClosed disposes it.
        /// </summary>
        public ucICRICF dicIcricFrequenza = null;
        /// <summary>
        /// Set by the caller before Load. Clicking "Modifica" switches it to MODIFICA, and a
        /// successful save sets it back to LETTURA.
        /// </summary>
        public TIPO_ACCESSO_MODELLO TIPO_ACCESSO_MODELLO;
        /// <summary>
        /// Index of the tab the wizard last accepted. Comparing the requested index with it tells a
        /// forward move from a backward one, and it is copied into SezioneWizard on each
        /// assignICRICFreqValues.
        /// </summary>
        private int schedaCorrente;
        /// <summary>
        /// Created empty in initObjects. It is placed into panIstrObbl only when the
        /// compulsory-schooling tab is shown, but caricaDati fills it earlier.
        /// </summary>
        private ucICRICF ucICRICIstrObbl = null;
        /// <summary>
        /// Same life cycle as ucICRICIstrObbl, placed into panIstrNonObbl when the last tab is
        /// shown.
        /// </summary>
        private ucICRICF ucICRICIstrNonObbl = null;
        /// <summary>
        /// Captured in initObjects while all five pages exist, so aggiungiTabAltroGenitore can
        /// reinsert the same page after it has been removed.
        /// </summary>
        private TabPage storedTabPageAltroGenitore;
        /// <summary>
        /// Set in Load and cleared at the end of the first wizard pass through
        /// tabControlDich_Selected.
        /// </summary>
        private bool flgFirstAccess;
        /// <summary>
        /// One minor-data control is shared by three tabs. Each Controls.Add into another panel
        /// moves it there, because a WinForms control has a single parent.
        /// </summary>
        private ucDatiAnagrafici ucDatiAnagraficiMinore;
        private long cg;

        /// <summary>
        /// Key of the stored declaration. caricaDati and the TabICRIC readers use it, and a
        /// successful save replaces it with the key the insert returns.
        /// </summary>
        public long Progressivo
        {
            get { return cg; }
            set { cg = value; }
        }

        /// <summary>
        /// Builds only the designer controls. Callers set stringone, TIPO_ACCESSO_MODELLO and, for
        /// stored declarations, Progressivo before showing the form.
        /// </summary>
        public frmDichiarazioneICRIC_Freq()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Locks the main menu, primes the wizard on tab 0, builds the model, hooks the date
        /// events, and then fills and enables controls according to the access mode. The form is
        /// sized and maximised last.
        /// </summary>
        private void frmDichiarazioneICRIC_Freq_Load(object sender, EventArgs e)
        {
            // The menu stays disabled while the form is open, and FormClosed turns it back on.
            MdiParent = Main.MDIform;
            ((Main) MdiParent).AbilitaDisabilitaMenu(false);
            flgFirstAccess = true;
            schedaCorrente = 0;
            btnConferma.Enabled = false;
            // Runs before initObjects, so dicIcricFrequenza is still null here. The tab-0 pass
            // touches only the minor control and the buttons, which gives the buttons their first
            // state.
            setTabControl();
            initObjects();
            // Keeps the presentation date on the nomination decree and on both parents' identity
            // documents equal to the one typed in the anagraphic control. The null check covers
            // events raised before the model exists.
            ucAnagraficaDichiarazione.ModificataDataPresentazione += (sender2, e2) =>
            {
                if (dicIcricFrequenza != null)
                {
                    dicIcricFrequenza.DatiRappresentanteLegale.DatiDecretoNomina.DataPresentazioneDichiarazione
                        = ucAnagraficaDichiarazione.DataPresentazione;
                    dicIcricFrequenza.DatiRappresentanteLegale.DocumentoRiconoscimentoRL1
                        .DataPresentazioneDichiarazione = ucAnagraficaDichiarazione.DataPresentazione;
                    dicIcricFrequenza.DatiRappresentanteLegale.DocumentoRiconoscimentoRL2
                        .DataPresentazioneDichiarazione = ucAnagraficaDichiarazione.DataPresentazione;
                }
            };
            // Mirrors the holder's birth date into the model each time it changes.
            ucAnagraficaDichiarazione.ModificataDataNascitaTitolare += (sender2, e2) =>
            {
                if (dicIcricFrequenza != null)
                {
                    dicIcricFrequenza.DataNascitaTitolare = ucAnagraficaDichiarazione.DataNascita;
                }
            };
            switch (TIPO_ACCESSO_MODELLO)
            {
                // MODIFICA and LETTURA both load the stored declaration first and only then lock
                // the controls, so the loaded values are what the user sees.
                case TIPO_ACCESSO_MODELLO.MODIFICA:
                case TIPO_ACCESSO_MODELLO.LETTURA:
                    caricaDati();
                    btnConferma.Visible = true;
                    btnRistampa.Visible = true;
                    btnElimina.Visible = true;
                    buttonValidaXML.Visible = true;
                    // MODIFICA opens locked as well, with "Modifica", delete, reprint and XML
                    // validation all available. The user has to click "Modifica" before anything
                    // becomes editable.
                    if (TIPO_ACCESSO_MODELLO == TIPO_ACCESSO_MODELLO.MODIFICA)
                    {
                        btnConferma.Text = "Modifica";
                        btnRistampa.Enabled = true;
                        btnElimina.Enabled = true;
                        buttonValidaXML.Enabled = true;
                        AbilitaModello(false);
                    }
                    else
                    {
                        // LETTURA leaves only reprint usable, and "Modifica" stays disabled.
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
                        AbilitaModello(false);
                    }
                    break;
                // A new declaration takes the minor's fiscal code from stringone and the last
                // known anagraphic data, then copies everything into the model. XML validation
                // stays disabled until a save enables it.
                case TIPO_ACCESSO_MODELLO.INSERIMENTO:
                    buttonValidaXML.Enabled = false;
                    ucAnagraficaDichiarazione.CodiceFiscaleStringa = stringone.CodiceFiscale;
                    ucAnagraficaDichiarazione.CodiceFiscaleRientrato = stringone.CodiceFiscale;
                    TabAnagrafica ta = new TabAnagrafica();
                    ta.GetUltimiDatiAnagrafica(stringone, ref ucAnagraficaDichiarazione,"","");
                    assignICRICFreqValues();
                    break;
            }
            // VisualizzaDichiarazioneICRICF runs after caricaDati, so the second-parent flags it
            // reads are the stored ones when a declaration is loaded.
            FormUtility.SizeAndSetFormControls(this);
            VisualizzaDichiarazioneICRICF();
            Application.DoEvents();
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// AbilitaModello(false) locks and AbilitaModello(true) unlocks the whole wizard. The
        /// minor-data panels on the two schooling tabs always stay disabled, because there the
        /// minor's data is only a read-only copy of what was entered on the Ricovero tab.
        /// </summary>
        private void AbilitaModello(bool IsAbilitato)
        {
            ucAnagraficaDichiarazione.Enabled = IsAbilitato;
            setPanelControls(panDatiAnagraficiGenitore, IsAbilitato);
            setPanelControls(panRL, IsAbilitato);
            setPanelControls(panDatiAnagraficiAltroGenitore, IsAbilitato);
            setPanelControls(panDatiMinore01, IsAbilitato);
            setPanelControls(panRicoveri, IsAbilitato);
            setPanelControls(panDatiMinore02, false);
            setPanelControls(panIstrObbl, IsAbilitato);
            setPanelControls(panDatiMinore03, false);
            setPanelControls(panIstrNonObbl, IsAbilitato);
        }

        /// <summary>
        /// Touches only the panel's direct children. The minor control and the schooling controls,
        /// added later by the tab handler, get their Enabled state from that handler instead.
        /// </summary>
        private void setPanelControls(Panel p, bool flg)
        {
            foreach (Control c in p.Controls) c.Enabled = flg;
        }

        /// <summary>
        /// Creates the model from stringone and configures the anagraphic control for a minor in a
        /// frequency declaration, with today's date as the presentation date. The other-parent page
        /// is stored here while index CONST_TAB_SCHEDA_ALTRO_GEN still points at it.
        /// </summary>
        private void initObjects()
        {
            dicIcricFrequenza = new ucICRICF(stringone);
            ucAnagraficaDichiarazione.FlagIndennita = stringone.Flagindennita;
            ucAnagraficaDichiarazione.FlagModello = stringone.FlagModello;
            ucAnagraficaDichiarazione.InfoPrestazione = dicIcricFrequenza.InfoTipoIndennita;
            ucAnagraficaDichiarazione.TitoloDatiAnagrafici = "Dati Pensione";
            ucAnagraficaDichiarazione.IsMinore = true;
            ucAnagraficaDichiarazione.DecodificaTipoPensione = stringone.Categoria;
            ucAnagraficaDichiarazione.DataPresentazione = DateTime.Now;
            ucAnagraficaDichiarazione.IsICRICFrequenza = true;
            ucDatiAnagraficiAltroGenitore.MostraDatiNascita = true;
            ucContattiAltroGenitore.MostraCellulare = true;
            storedTabPageAltroGenitore = tabControlDich.TabPages[CONST_TAB_SCHEDA_ALTRO_GEN];
            ucRicoveri.FlagVisualizzaAnnoCorrente = false;
            ucRicoveri.AnnoCorrente.VisualizzaDatiRicoveroAnnoCorrente = false;
            ucICRICIstrObbl = new ucICRICF();
            ucICRICIstrNonObbl = new ucICRICF();
            ucDatiAnagraficiMinore = new ucDatiAnagrafici();
        }


        /// <summary>
        /// Sets the header text and applies the model's second-parent flags to the other-parent
        /// panel and the same-residence checkbox.
        /// </summary>
        private void VisualizzaDichiarazioneICRICF()
        {
            ucIntestazioneDich.Intestazione = "(ICRIC) Dichiarazione di responsabilità articolo 1, comma 248, legge 23 dicembre 1996, n.662, ai sensi delle legge n.15/1968 e n. 45/1986 - Indennità di frequenza";
            // A nonzero absence flag converts to true, so the panel is disabled when no second
            // parent is declared.
            panDatiAnagraficiAltroGenitore.Enabled = !Convert.ToBoolean(dicIcricFrequenza.DatiRappresentanteLegale.FlagAssenzaDatiSecondoGenitore);
            // The stored flag says whether the second parent has the declaring parent's residence.
            chkStessaResidenzaAltroGenitore.Checked = dicIcricFrequenza.DatiRappresentanteLegale.FlagStessaResidenzaRL2 == 1;
            // Called explicitly because assigning Checked its current value raises no
            // CheckedChanged, and the dock layout and the model flag must be applied either way.
            chkStessaResidenzaAltroGenitore_CheckedChanged(null, null);
        }

        /// <summary>
        /// Exposes the small placeholder panel in the command bar.
        /// </summary>
        public Panel PanelDichiarazione
        {
            get { return panDichiarazione; }
        }

        /// <summary>
        /// Restores the main menu, then disposes the model and the form.
        /// </summary>
        private void frmDichiarazioneICRIC_Freq_FormClosed(object sender, FormClosedEventArgs e)
        {
            MdiParent = Main.MDIform;
            ((Main) MdiParent).AbilitaDisabilitaMenu(true);
            if (dicIcricFrequenza != null) dicIcricFrequenza.Dispose();
            Dispose();
        }

        public void Ridisegna(Panel panello, int dimensione)
        {
        }

        /// <summary>
        /// The button's text selects the action. With "MODIFICA" (trimmed, case-insensitive), it
        /// unlocks the wizard, switches to MODIFICA, relabels itself "Salva" and disables delete,
        /// reprint and XML validation. Any other text asks for confirmation and saves.
        /// </summary>
        private void btnConferma_Click(object sender, EventArgs e)
        {
            if (btnConferma.Text.Trim().ToUpper() == "MODIFICA")
            {
                AbilitaModello(true);
                TIPO_ACCESSO_MODELLO = TIPO_ACCESSO_MODELLO.MODIFICA;
                btnConferma.Text = "Salva";
                btnElimina.Enabled = false;
                btnRistampa.Enabled = false;
                buttonValidaXML.Enabled = false;
            }
            else
            {
                if (MessageBox.Show(this, "Salvare il modello?", "AVVISO", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    try
                    {
                        // Only a result code of 0 locks the form again. A code of -1, from
                        // validation or insertion, leaves the form editable with "Salva" so the
                        // user can correct and retry.
                        EsitoInserimentoDichiarazione esito = SalvaDichiarazione();
                        if (esito.Codice == 0)
                        {
                            // Keeps the key returned by the insert.
                            Progressivo = esito.Progressivo;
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
                            // Back in LETTURA, ControllaDatiScheda returns success without
                            // checking, so tab moves after a save are not validated until
                            // "Modifica" is clicked again.
                            TIPO_ACCESSO_MODELLO = TIPO_ACCESSO_MODELLO.LETTURA;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Errore imprevisto: " + ex.Message, "Salva dichiarazione",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// In LETTURA this returns code 0 straight away. Otherwise it copies the controls into the
        /// model and runs the model's checks; on failure it shows the blocking errors and returns
        /// -1. Non-blocking anomalies are collected but not shown here, and the tab handler treats
        /// any code other than -1 as a pass.
        /// </summary>
        private EsitoInserimentoDichiarazione ControllaDatiScheda()
        {
            var indiceElementiErrati = new Hashtable();
            var elencoAnomalie = new Hashtable();
            EsitoInserimentoDichiarazione esito = new EsitoInserimentoDichiarazione();
            if (TIPO_ACCESSO_MODELLO == TIPO_ACCESSO_MODELLO.LETTURA)
            {
                esito.Codice = 0;
            }
            else
            {
                assignICRICFreqValues();
                if (!dicIcricFrequenza.ControllaDati(ucAnagraficaDichiarazione, ref indiceElementiErrati, ref elencoAnomalie))
                {
                    ApriElencoErrori(stringone, indiceElementiErrati, TipiErrore.Bloccanti);
                    esito.Codice = -1;
                }
            }
            return esito;
        }

        /// <summary>
        /// Copies the controls into the model, marks the declarant as legal representative, and
        /// hands the first parent's residence and contacts to the declarant's AssegnaValori. It
        /// then validates again and inserts only if validation passes. A validation failure returns
        /// -1 without touching the data layer.
        /// </summary>
        private EsitoInserimentoDichiarazione SalvaDichiarazione()
        {
            var hashIndiciControlloErrori = new Hashtable();
            var elencoAnomalie = new Hashtable();
            EsitoInserimentoDichiarazione esito = new EsitoInserimentoDichiarazione();
            assignICRICFreqValues();
            dicIcricFrequenza.DatiModelloBase.Sede = ucAnagraficaDichiarazione.Sede;
            dicIcricFrequenza.DatiModelloBase.Certificato = ucAnagraficaDichiarazione.Certificato;
            ucAnagraficaDichiarazione.FlagRappresentanteLegale = true;
            ucAnagraficaDichiarazione.ResidenzaDichiarante.AssegnaValori(dicIcricFrequenza.DatiRappresentanteLegale.DatiResidenzaRL1);
            ucAnagraficaDichiarazione.ContattiDichiarante.AssegnaValori(dicIcricFrequenza.DatiRappresentanteLegale.ContattiRL1);
            if (!dicIcricFrequenza.ControllaDati(ucAnagraficaDichiarazione,
                ref hashIndiciControlloErrori, ref elencoAnomalie))
            {
                ApriElencoErrori(stringone, hashIndiciControlloErrori, TipiErrore.Bloccanti);
                esito.Codice = -1;
                return esito;
            }
            TabDichiarazione td = new TabDichiarazione();
            // The insert receives the current access mode, so the data layer is given MODIFICA for
            // an edited declaration and INSERIMENTO for a new one.
            esito = td.InserisciDichiarazioneICRICF(TIPO_ACCESSO_MODELLO, stringone, ucAnagraficaDichiarazione,
                dicIcricFrequenza);
            GestioneMessaggiAcquisizioneModello(esito, elencoAnomalie);
            return esito;
        }

        /// <summary>
        /// Reports the insert result. Code -1 shows the error text and points to the error log
        /// folder. Otherwise it builds a success message, adds the XML validation outcome, lists
        /// non-blocking anomalies and starts the print.
        /// </summary>
        private void GestioneMessaggiAcquisizioneModello(Esito esito, Hashtable elencoAnomalie)
        {
            if (esito.Codice == -1)
            {
                MessageBox.Show("ATTENZIONE!" + esito.Descrizione +
                                " Nella cartella LogErrori è stato generato un file con le specifiche dettagliate dell'errore da inviare all'LANDERIO ");
            }
            else
            {
                string mess = "Acquisizione del modello andata a buon fine.";
                if (elencoAnomalie.Count > 0)
                    mess += "\n\nATTENZIONE! Sono state riscontrate alcune anomalie tra i dati inseriti";
                try
                {
                    // An XML validation failure or exception only changes the message. The
                    // declaration is already stored by then.
                    if (ValidaXML())
                        MessageBox.Show(mess);
                    else
                        MessageBox.Show(this,
                            mess + "\n\nATTENZIONE! L'xml corrispondente alla dichiarazione non risulta valido. Per maggiori dettagli eseguire il comando Valida XML",
                            "AVVISO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception e)
                {
                    MessageBox.Show(this,
                        mess +
                        "\n\nATTENZIONE! Si è verificato un errore nella procedura di validazione dell'xml: " + e.Message,
                        "AVVISO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                if (elencoAnomalie.Count > 0) ApriElencoErrori(stringone, elencoAnomalie, TipiErrore.NonBloccanti);
                // Runs inside SalvaDichiarazione. On code 0, btnConferma_Click re-enables the
                // button right afterwards, so it ends up enabled with the text "Modifica".
                btnConferma.Enabled = false;
                // Built from the same three objects as in btnRistampa_Click.
                StampaModelloICRICF stampa = new StampaModelloICRICF
                    (stringone, ucAnagraficaDichiarazione, dicIcricFrequenza);
            }
        }
        
        /// <summary>
        /// Shows the given messages in a modal list. The legal-representative header, which reads
        /// the first parent's qualification from the model, is added only when FlagModello is 1 and
        /// Flagindennita is 2.
        /// </summary>
        private void ApriElencoErrori(Stringone stringone, Hashtable elencoMessaggi, TipiErrore tipologiaErrori)
        {
            frmErroriDichiarazione frmErrori = new frmErroriDichiarazione();
            frmErrori.Stringone = stringone;
            frmErrori.ElencoMessaggi = elencoMessaggi;
            frmErrori.TipologiaErrori = tipologiaErrori;
            if (stringone.FlagModello == 1 && stringone.Flagindennita == 2)
            {
                frmErrori.HeaderRappresentanteLegale = "Dati anagrafici del " + dicIcricFrequenza.DatiRappresentanteLegale.DecodificaQualificaRL1;
            }
            frmErrori.ShowDialog();
        }

        /// <summary>
        /// Copies the on-screen values into the model first, so the reprint matches the controls
        /// even when they have not been saved.
        /// </summary>
        private void btnRistampa_Click(object sender, EventArgs e)
        {
            assignICRICFreqValues();
            StampaModelloICRICF stampa = new StampaModelloICRICF(stringone, ucAnagraficaDichiarazione,
                dicIcricFrequenza);
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
                Close();
        }

        /// <summary>
        /// After confirmation, deletes the declaration identified by stringone and closes the form,
        /// which also restores the main menu.
        /// </summary>
        private void btnElimina_Click(object sender, EventArgs e)
        {
            Esito esito = new Esito();
            TabDichiarazione tabella = new TabDichiarazione();
            if (MessageBox.Show(this, "Si è sicuri di voler eliminare la dichiarazione selezionata?", "ATTENZIONE!",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                esito = tabella.DeleteIcric(stringone);
                Close();
            }
        }

        /// <summary>
        /// Click handler of buttonValidaXML. A false result opens ValidatoreXsd.ErrorLog, which
        /// ValidaXML fills during the same call.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                bool isErroreRisolto = ValidaXML();
                if (isErroreRisolto)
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
        /// Builds the declaration XML through frmCreaPacchetto from the model as last copied, with
        /// no new copy from the controls, then validates it against the XSD. Any failure is
        /// rethrown with a fixed prefix, using the validator's own message when it has one.
        /// </summary>
        private bool ValidaXML()
        {
            string xmlDichiarazione = "";
            ValidazioneDichiarazioneResponsabilita.ValidatoreDichiarazioni validatoreDichiarazioni =
                new ValidazioneDichiarazioneResponsabilita.ValidatoreDichiarazioni();
            try
            {
                frmCreaPacchetto formpacchetto = new frmCreaPacchetto();
                xmlDichiarazione =
                    formpacchetto.GetXmlDichiarazione(stringone.FlagModello, ucAnagraficaDichiarazione, stringone, dicIcricFrequenza);
                return ValidatoreXsd.ValidaXmlDichiarazione(xmlDichiarazione);
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(validatoreDichiarazioni.ErroreValidazione))
                    throw new Exception("Errore della procedura di creazione dell'xml: " + validatoreDichiarazioni.ErroreValidazione);
                throw new Exception("Errore della procedura di creazione dell'xml: " + ex.Message);
            }
        }

        /// <summary>
        /// Simulates selecting tab 0 with a null sender, which sends the call down the wizard
        /// branch and sets the initial button state.
        /// </summary>
        private void setTabControl()
        {
            tabControlDich_Selected(null, new TabControlEventArgs(tabControlDich.TabPages[0], 0, TabControlAction.Selected));
        }

        /// <summary>
        /// Passes the button as sender so the handler treats the call as a wizard step. The target
        /// is the current index plus one.
        /// </summary>
        protected void btnAvanti_Click(object sender, EventArgs e)
        {
            tabControlDich_Selected(btnAvanti,
                new TabControlEventArgs(null, tabControlDich.SelectedIndex + 1, TabControlAction.Selected));
        }

        /// <summary>
        /// A null sender also takes the wizard branch. The target is the current index minus one.
        /// </summary>
        protected void btnIndietro_Click(object sender, EventArgs e)
        {
            tabControlDich_Selected(null,
                new TabControlEventArgs(null, tabControlDich.SelectedIndex - 1, TabControlAction.Selected));
        }

        /// <summary>
        /// Has two roles. When the TabControl itself raises Selected, the user clicked a tab
        /// header, and the handler selects schedaCorrente again, so tabs change only through Avanti
        /// and Indietro. A Button or null sender is a wizard step: it validates, moves, sets up the
        /// new tab and recomputes the buttons.
        /// </summary>
        private void tabControlDich_Selected(object sender, TabControlEventArgs e)
        {
            var isErrorato = false;
            if (sender != null && sender.GetType() != typeof(Button))
            {
                try
                {
                    // Index errors from an empty page or a shifted index are swallowed, and the
                    // selection is left as it is.
                    tabControlDich.TabPages[schedaCorrente].Controls[0].Focus();
                    tabControlDich.SelectedTab = tabControlDich.TabPages[schedaCorrente];
                }
                catch
                {
                }
            }
            else
            {
                //controllo scheda corrente e salvo i dati
                var tabPageSucessiva = e.TabPageIndex;
                // Only forward moves are validated. Going back never blocks.
                if (tabPageSucessiva > schedaCorrente)
                {
                    if (ControllaDatiScheda().Codice == -1)
                    {
                        isErrorato = true;
                        try
                        {
                            // On failure the wizard stays on the page before the requested one,
                            // which for a one-step Avanti is the page the user came from.
                            tabControlDich.TabPages[tabPageSucessiva - 1].Controls[0].Focus();
                            tabControlDich.SelectedTab = tabControlDich.TabPages[tabPageSucessiva - 1];
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        // Example: from tab 0 with FlagAssenzaDatiSecondoGenitore = 1, the target
                        // 1 becomes 2, so Ricovero opens and the other-parent page is skipped.
                        if(tabPageSucessiva == CONST_TAB_SCHEDA_ALTRO_GEN && ucRappresentanteLegale1.FlagAssenzaDatiSecondoGenitore == 1)
                        {
                            tabPageSucessiva++;
                        }
                        // schedaCorrente is updated before SelectedTab is assigned. Any Selected
                        // call that this assignment raises with the TabControl as sender therefore
                        // re-selects the same tab instead of reverting.
                        schedaCorrente = tabPageSucessiva;
                        tabControlDich.SelectedTab = tabControlDich.TabPages[tabPageSucessiva];
                    }
                }
                else if (tabPageSucessiva < schedaCorrente)
                {
                    // Mirror of the forward skip: from tab 2 with the flag at 1, target 1 becomes
                    // 0.
                    if (tabPageSucessiva == CONST_TAB_SCHEDA_ALTRO_GEN && ucRappresentanteLegale1.FlagAssenzaDatiSecondoGenitore == 1)
                    {
                        tabPageSucessiva--;
                    }
                    tabControlDich.TabPages[tabPageSucessiva].Controls[0].Focus();
                    schedaCorrente = tabPageSucessiva;
                    tabControlDich.SelectedTab = tabControlDich.TabPages[tabPageSucessiva];
                }
                //Gestione sezioni
                schedaCorrente = tabControlDich.SelectedIndex;
                // Refreshes the shared minor control in the real access mode before any tab places
                // it.
                assignDatiMinore(TIPO_ACCESSO_MODELLO);
                if (schedaCorrente == CONST_TAB_SCHEDA_GEN_DICH)
                {
                }
                else if (schedaCorrente == CONST_TAB_SCHEDA_ALTRO_GEN)
                {
                    // The other-parent fields are editable only when a second parent is declared.
                    // The declaration text is shown on this tab and hidden inside
                    // ucRappresentanteLegale1.
                    panDatiAnagraficiAltroGenitore.Enabled = ucRappresentanteLegale1.FlagAssenzaDatiSecondoGenitore == 0;
                    panDichiara.Visible = true;
                    ucRappresentanteLegale1.DisplayPannelloDichiara(false);
                }
                else if (schedaCorrente == CONST_TAB_SCHEDA_RICOVERI)
                {
                    ucDatiAnagraficiMinore.Dock = DockStyle.Fill;
                    ucDatiAnagraficiMinore.AutoSize = false;
                    // When the submitting subject has type "T" and the forward check did not fail,
                    // the minor's name and fiscal code are taken from that subject.
                    if (ucAnagraficaDichiarazione.SoggettoPresentazione.Tipo == "T" && !isErrorato)
                    {
                        ucDatiAnagraficiMinore.Nome = ucAnagraficaDichiarazione.SoggettoPresentazione.Nome;
                        ucDatiAnagraficiMinore.Cognome = ucAnagraficaDichiarazione.SoggettoPresentazione.Cognome;
                        ucDatiAnagraficiMinore.CodiceFiscale = ucAnagraficaDichiarazione.SoggettoPresentazione.CodiceFiscale;
                    }
                    // Moves the shared control back into panDatiMinore01. assignICRICFreqValues
                    // reads the minor's data from here.
                    panDatiMinore01.Controls.Add(ucDatiAnagraficiMinore);
                    if (TIPO_ACCESSO_MODELLO == BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.LETTURA)
                        ucDatiAnagraficiMinore.Enabled = false;
                    else
                    {
                        // The minor's data is editable only while the form is in "Salva" state.
                        if (btnConferma.Text.ToUpper() == "SALVA")
                            ucDatiAnagraficiMinore.Enabled = true;
                        else
                            ucDatiAnagraficiMinore.Enabled = false;
                    }
                    ucRicoveri.FlagVisualizzaAnnoCorrente = false;
                }
                else if (schedaCorrente == CONST_TAB_SCHEDA_ISTR_OBBL)
                {
                    ucICRICIstrObbl.setUcForIstrObbligatoria();
                    // Refreshes the minor control in LETTURA mode, which copies the values already
                    // in ucAnagraficaDichiarazione, and shows them read-only.
                    assignDatiMinore(TIPO_ACCESSO_MODELLO.LETTURA);
                    ucDatiAnagraficiMinore.Enabled = false;
                    panDatiMinore02.Controls.Add(ucDatiAnagraficiMinore);
                    panIstrObbl.Controls.Add(ucICRICIstrObbl);
                    if (TIPO_ACCESSO_MODELLO == BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.LETTURA)
                        ucICRICIstrObbl.Enabled = false;
                    else
                    {
                        if (btnConferma.Text.ToUpper() == "SALVA")
                            ucICRICIstrObbl.Enabled = true;
                        else
                            ucICRICIstrObbl.Enabled = false;
                    }
                }
                else if (schedaCorrente == CONST_TAB_SCHEDA_ISTR_NON_OBBL)
                {
                    ucICRICIstrNonObbl.setUcForIstrNonObbligatoria();
                    // The non-compulsory control inherits whether a compulsory school was selected
                    // on the previous tab.
                    ucICRICIstrNonObbl.IsSelezionataScuolaObbligo = ucICRICIstrObbl.IsSelezionataScuolaObbligo;
                    assignDatiMinore(TIPO_ACCESSO_MODELLO.LETTURA);
                    ucDatiAnagraficiMinore.Enabled = false;
                    panDatiMinore03.Controls.Add(ucDatiAnagraficiMinore);
                    panIstrNonObbl.Controls.Add(ucICRICIstrNonObbl);
                    if (TIPO_ACCESSO_MODELLO == BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.LETTURA)
                        ucICRICIstrNonObbl.Enabled = false;
                    else
                    {
                        if (btnConferma.Text.ToUpper() == "SALVA")
                            ucICRICIstrNonObbl.Enabled = true;
                        else
                            ucICRICIstrNonObbl.Enabled = false;
                    }
                }
                if (flgFirstAccess)
                {
                }
                //Gestione bottoni di spostamento 
                btnConferma.Enabled = false;
                // Example with all five pages: on index 4, Indietro and Conferma are on. On index
                // 2, Avanti and Indietro are on, and Conferma is on unless the mode is
                // INSERIMENTO. With the other-parent page removed the count is 4, so index 3 is
                // the last.
                btnIndietro.Enabled = false;
                btnAvanti.Enabled = false;
                if (schedaCorrente == tabControlDich.TabPages.Count - 1)//ultima scheda
                {
                    btnIndietro.Enabled = true;
                    btnConferma.Enabled = true;
                }
                else
                {
                    btnAvanti.Enabled = true;
                    btnIndietro.Enabled = schedaCorrente > 0;
                    btnConferma.Enabled = !(TIPO_ACCESSO_MODELLO == TIPO_ACCESSO_MODELLO.INSERIMENTO);
                }
                if (!flgFirstAccess)
                {
                }
                else
                    flgFirstAccess = false;
                if (tabControlDich.TabPages.Count == 1)
                {
                    btnIndietro.Enabled = false;
                    btnAvanti.Enabled = false;
                }
                // Package membership overrides every state above and keeps saving off.
                if (!string.IsNullOrEmpty(NomePacchetto))
                    btnConferma.Enabled = false;
            }
        }

        /// <summary>
        /// The single copy from the controls into the model, run before validation, save, print and
        /// at INSERIMENTO load. What it copies for schooling depends on the current tab and mode,
        /// as the comments below describe.
        /// </summary>
        private void assignICRICFreqValues()
        {
            ucAnagraficaDichiarazione.RappLegale = ucRappresentanteLegale1.DatiAnagraficiRL1;
            dicIcricFrequenza.DatiRappresentanteLegale.DatiAnagraficiRL1 = ucRappresentanteLegale1.DatiAnagraficiRL1;
            try
            {
                // Controls[0] throws while panDatiMinore01 is empty, either before the Ricovero
                // tab was first shown or while the shared control sits on a schooling tab. The
                // catch then keeps the anagraphic name, birth date and code as they are.
                if (((ucDatiAnagrafici) panDatiMinore01.Controls[0]) != null)
                {
                    if (stringone.CodiceFiscale !=((ucDatiAnagrafici) panDatiMinore01.Controls[0]).CodiceFiscale)
                    ucAnagraficaDichiarazione.CodiceFiscaleRientrato = ((ucDatiAnagrafici) panDatiMinore01.Controls[0]).CodiceFiscale;
                    else
                    ucAnagraficaDichiarazione.CodiceFiscaleRientrato = stringone.CodiceFiscale;
                    ucAnagraficaDichiarazione.DataNascita = ((ucDatiAnagrafici) panDatiMinore01.Controls[0]).DataNascita;
                    ucAnagraficaDichiarazione.Nome = ((ucDatiAnagrafici) panDatiMinore01.Controls[0]).Nome;
                    ucAnagraficaDichiarazione.Cognome = ((ucDatiAnagrafici) panDatiMinore01.Controls[0]).Cognome;
                }
            }
            catch
            {
            }
            // After the cast the model holds ucRicoveri itself, so the Sede, Certificato, birth
            // date and section writes that follow land on that control.
            dicIcricFrequenza.DatiModelloBase = (ucICRIC) ucRicoveri;
            dicIcricFrequenza.DatiModelloBase.SetControl(stringone);
            dicIcricFrequenza.DatiModelloBase.Sede = ucAnagraficaDichiarazione.Sede;
            dicIcricFrequenza.DatiModelloBase.Certificato = ucAnagraficaDichiarazione.Certificato;
            dicIcricFrequenza.DatiModelloBase.DataNascitaTitolare = ucAnagraficaDichiarazione.DataNascita;
            dicIcricFrequenza.DatiModelloBase.SezioneWizard = schedaCorrente;
            // Records the current tab index in the model, in the anagraphic control and, above, in
            // the hospital-stay data.
            dicIcricFrequenza.SezioneWizard = ucAnagraficaDichiarazione.SezioneWizard = schedaCorrente;
            // As with DatiModelloBase, the model holds the control itself, so later flag changes
            // on the model also change ucRappresentanteLegale1.
            dicIcricFrequenza.DatiRappresentanteLegale = ucRappresentanteLegale1;
            if (dicIcricFrequenza.DatiRappresentanteLegale.FlagAssenzaDatiSecondoGenitore == 0)
            {
                // The panel is editable only when the mode compares equal to 0 or is INSERIMENTO.
                // The second parent's four controls are looked up by name in their panels.
                panDatiAnagraficiAltroGenitore.Enabled = TIPO_ACCESSO_MODELLO == 0 || TIPO_ACCESSO_MODELLO == BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO;
                lblMessageSecondoGenitore.Text = string.Empty;
                dicIcricFrequenza.DatiRappresentanteLegale.DatiAnagraficiRL2 = (ucDatiAnagrafici)panDatiAnagraficiAltroGenitore.Controls["ucDatiAnagraficiAltroGenitore"];
                dicIcricFrequenza.DatiRappresentanteLegale.DatiResidenzaRL2= (ucDatiResidenza)panel1.Controls["ucDatiResidenzaAltroGenitore"];
                dicIcricFrequenza.DatiRappresentanteLegale.ContattiRL2 = (ucContatti)panel1.Controls["ucContattiAltroGenitore"];
                dicIcricFrequenza.DatiRappresentanteLegale.DocumentoRiconoscimentoRL2 =
                    (ucDocumentoRiconoscimento)panel1.Controls["ucDocumentoRiconoscimentoAltroGenitore"];
            }
            else
            {
                // With no second parent declared, the panel is locked and the second parent's
                // controls are not attached to the model.
                panDatiAnagraficiAltroGenitore.Enabled = false;                
            }
            assignDatiMinore(TIPO_ACCESSO_MODELLO);
            dicIcricFrequenza.DatiModelloBase.AnnoCorrente = ucRicoveri.AnnoCorrente;
            dicIcricFrequenza.DatiModelloBase.AnnoPrecedente = ucRicoveri.AnnoPrecedente;
            // Compulsory-schooling data are copied while the user is on one of the schooling
            // tabs, or always in MODIFICA, where the controls were loaded from the stored data.
            if (ucICRICIstrObbl != null && (schedaCorrente == CONST_TAB_SCHEDA_ISTR_OBBL || schedaCorrente == CONST_TAB_SCHEDA_ISTR_NON_OBBL || TIPO_ACCESSO_MODELLO == TIPO_ACCESSO_MODELLO.MODIFICA))
            {
                // A chained assignment: the compulsory-schooling flag goes both to the model and
                // to the non-compulsory control.
                dicIcricFrequenza.FlagIstruzioneObbligatoria = ucICRICIstrNonObbl.FlagIstruzioneObbligatoria =  ucICRICIstrObbl.FlagIstruzioneObbligatoria;
                dicIcricFrequenza.AnnoInizioIstruzioneObbligatoria = ucICRICIstrObbl.AnnoInizioIstruzioneObbligatoria;
                dicIcricFrequenza.ClasseInizioIstruzioneObbligatoria = ucICRICIstrObbl.ClasseInizioIstruzioneObbligatoria;
                dicIcricFrequenza.ClasseAnnoInCorso = ucICRICIstrObbl.ClasseAnnoInCorso;
                dicIcricFrequenza.IstitutoClasseAnnoInCorso = ucICRICIstrObbl.IstitutoClasseAnnoInCorso;
            }

            // Non-compulsory data are copied while on the last tab, or always in MODIFICA.
            if (ucICRICIstrNonObbl != null && (schedaCorrente == CONST_TAB_SCHEDA_ISTR_NON_OBBL || TIPO_ACCESSO_MODELLO == TIPO_ACCESSO_MODELLO.MODIFICA))
            {
                dicIcricFrequenza.FlagFrequenzaCorsi = ucICRICIstrNonObbl.FlagFrequenzaCorsi;
                dicIcricFrequenza.FlagFrequenzaAsiloNido = ucICRICIstrNonObbl.FlagFrequenzaAsiloNido;
                dicIcricFrequenza.DatiCorsoAsilo = ucICRICIstrNonObbl.DatiCorsoAsilo;
                dicIcricFrequenza.FlagFrequenzaScuolaInfanzia = ucICRICIstrNonObbl.FlagFrequenzaScuolaInfanzia;
                dicIcricFrequenza.DatiScuolaInfanzia = ucICRICIstrNonObbl.DatiScuolaInfanzia;
                dicIcricFrequenza.FlagFrequenzaScuolaSecondoGrado1 = ucICRICIstrNonObbl.FlagFrequenzaScuolaSecondoGrado1;
                dicIcricFrequenza.DatiScuolaSecondoGrado = ucICRICIstrNonObbl.DatiScuolaSecondoGrado;
                dicIcricFrequenza.FlagFrequenzaCentroDiFormazione = ucICRICIstrNonObbl.FlagFrequenzaCentroDiFormazione;
                dicIcricFrequenza.DatiCentroDiFormazione = ucICRICIstrNonObbl.DatiCentroDiFormazione;
                dicIcricFrequenza.FlagFrequenzaCentroAmbulatoriale = ucICRICIstrNonObbl.FlagFrequenzaCentroAmbulatoriale;
                dicIcricFrequenza.DatiCentroAmbulatoriale = ucICRICIstrNonObbl.DatiCentroAmbulatoriale;
                // The scuola-obbligo selection from the compulsory control is copied into both the
                // non-compulsory control and the model.
                dicIcricFrequenza.IsSelezionataScuolaObbligo = ucICRICIstrNonObbl.IsSelezionataScuolaObbligo = ucICRICIstrObbl.IsSelezionataScuolaObbligo;
            }
        }


        /// <summary>
        /// Reads a stored declaration in a fixed order. General data goes into the anagraphic
        /// control and the model, then the first parent, then the second parent when the flag is 0,
        /// then the minor's data and the hospital stays. The schooling controls come last, because
        /// they are set from values the model received in the first step. It needs initObjects to
        /// have run.
        /// </summary>
        private void caricaDati()
        {
            GestioneTabDichiarazioni gtd = new GestioneTabDichiarazioni();
            gtd.GetDatiDichiarazioneICRICF(stringone, ucAnagraficaDichiarazione, dicIcricFrequenza, Progressivo);
            dicIcricFrequenza.DatiModelloBase.SetControl(stringone);
            dicIcricFrequenza.DatiModelloBase.Sede = ucAnagraficaDichiarazione.Sede;
            dicIcricFrequenza.DatiModelloBase.Certificato = ucAnagraficaDichiarazione.Certificato;
            dicIcricFrequenza.DatiModelloBase.DataNascitaTitolare = ucAnagraficaDichiarazione.DataNascita;
            dicIcricFrequenza.DatiModelloBase.SezioneWizard = schedaCorrente;
            dicIcricFrequenza.SezioneWizard = ucAnagraficaDichiarazione.SezioneWizard = schedaCorrente;
            TabICRIC tb = new TabICRIC();
            tb.GetDatiRappresentanteLegale(Progressivo, stringone, ucRappresentanteLegale1);
            // When a second parent is stored, the panel is editable only in MODIFICA, and the
            // declaration text moves to this tab.
            if (ucRappresentanteLegale1.FlagAssenzaDatiSecondoGenitore == 0)
            {
                panDatiAnagraficiAltroGenitore.Enabled = TIPO_ACCESSO_MODELLO ==  BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.MODIFICA;
                lblMessageSecondoGenitore.Text = string.Empty;
                tb.GetDatiAnagraficaAltroGenitore(Progressivo, stringone, ucDatiAnagraficiAltroGenitore);
                tb.GetDatiResidenzaAltroGenitore(Progressivo, stringone, ucDatiResidenzaAltroGenitore);
                tb.GetDatiContattiAltroGenitore(Progressivo, stringone, ucContattiAltroGenitore);
                tb.GetDatiDocumentoAltroGenitore(Progressivo, stringone, ucDocumentoRiconoscimentoAltroGenitore);
                panDichiara.Visible = true;
                ucRappresentanteLegale1.DisplayPannelloDichiara(false);
            }
            assignDatiMinore(TIPO_ACCESSO_MODELLO);
            tb.GetDatiModello(Progressivo, stringone, ucRicoveri);
            //icric obbligatoria
            ucICRICIstrObbl.FlagIstruzioneObbligatoria = dicIcricFrequenza.FlagIstruzioneObbligatoria;
            ucICRICIstrObbl.AnnoInizioIstruzioneObbligatoria = dicIcricFrequenza.AnnoInizioIstruzioneObbligatoria;
            ucICRICIstrObbl.ClasseInizioIstruzioneObbligatoria = dicIcricFrequenza.ClasseInizioIstruzioneObbligatoria;
            ucICRICIstrObbl.ClasseAnnoInCorso = dicIcricFrequenza.ClasseAnnoInCorso;
            // The institute is looked up with the institute key the model loaded, and the result
            // is written into the compulsory control.
            tb.GetDatiIstituto(Progressivo, stringone,dicIcricFrequenza.IstitutoClasseAnnoInCorso.Progressivo, ucICRICIstrObbl.IstitutoClasseAnnoInCorso);
            //icric non obbligatoria
            ucICRICIstrNonObbl.FlagFrequenzaCorsi = dicIcricFrequenza.FlagFrequenzaCorsi;
            ucICRICIstrNonObbl.FlagIstruzioneObbligatoria = dicIcricFrequenza.FlagIstruzioneObbligatoria;
            ucICRICIstrNonObbl.FlagFrequenzaAsiloNido = dicIcricFrequenza.FlagFrequenzaAsiloNido;
            tb.GetInfoCorso(Progressivo, stringone, ucICRICIstrNonObbl.DatiCorsoAsilo);
            ucICRICIstrNonObbl.FlagFrequenzaScuolaInfanzia = dicIcricFrequenza.FlagFrequenzaScuolaInfanzia;
            tb.GetInfoCorso(Progressivo, stringone, ucICRICIstrNonObbl.DatiScuolaInfanzia);
            ucICRICIstrNonObbl.FlagFrequenzaScuolaSecondoGrado1 = dicIcricFrequenza.FlagFrequenzaScuolaSecondoGrado1;
            tb.GetInfoCorso(Progressivo, stringone, ucICRICIstrNonObbl.DatiScuolaSecondoGrado);
            ucICRICIstrNonObbl.FlagFrequenzaCentroDiFormazione = dicIcricFrequenza.FlagFrequenzaCentroDiFormazione;
            tb.GetInfoCorso(Progressivo, stringone, ucICRICIstrNonObbl.DatiCentroDiFormazione);
            ucICRICIstrNonObbl.FlagFrequenzaCentroAmbulatoriale = dicIcricFrequenza.FlagFrequenzaCentroAmbulatoriale;
            tb.GetInfoCorso(Progressivo, stringone, ucICRICIstrNonObbl.DatiCentroAmbulatoriale);
            // The same selection is pushed into both schooling controls.
            ucICRICIstrNonObbl.IsSelezionataScuolaObbligo = ucICRICIstrObbl.IsSelezionataScuolaObbligo = dicIcricFrequenza.IsSelezionataScuolaObbligo;
        }

        /// <summary>
        /// Checked means the second parent shares the declarant's residence: the residence control
        /// is hidden, the flag is stored as 1, and the controls below dock to Top so they close the
        /// gap. Unchecked stores 0 and returns them to DockStyle.None, which restores their
        /// designer positions.
        /// </summary>
        private void chkStessaResidenzaAltroGenitore_CheckedChanged(object sender, EventArgs e)
        {
            var dock = DockStyle.None;
            ucDatiResidenzaAltroGenitore.Visible = !chkStessaResidenzaAltroGenitore.Checked;
            dicIcricFrequenza.DatiRappresentanteLegale.FlagStessaResidenzaRL2 = Convert.ToInt32(chkStessaResidenzaAltroGenitore.Checked);
            if (chkStessaResidenzaAltroGenitore.Checked) dock = DockStyle.Top;
            chkIndirizzoComunicazioniAltroGenitore.Dock = dock;
            ucContattiAltroGenitore.Dock = dock;
            ucDocumentoRiconoscimentoAltroGenitore.Dock = dock;
        }
        /// <summary>
        /// Stores the checkbox as 1 or 0 on the second parent's data.
        /// </summary>
        private void chkIndirizzoComunicazioniAltroGenitore_CheckedChanged(object sender, EventArgs e)
        {
            dicIcricFrequenza.DatiRappresentanteLegale.FlagIndirizzoComunicazioniRL2 =
                Convert.ToInt32(chkIndirizzoComunicazioniAltroGenitore.Checked);
        }
        
        /// <summary>
        /// Prepares the shared minor control, creating it when needed. MODIFICA and LETTURA copy
        /// code, birth date and names from ucAnagraficaDichiarazione into it. INSERIMENTO writes
        /// stringone's code into both controls and copies the birth date, then takes the names from
        /// whatever sits in panDatiMinore01 into both. If that panel is empty, the code and date
        /// stay set and the names are skipped.
        /// </summary>
        private void assignDatiMinore(TIPO_ACCESSO_MODELLO mode)
        {
            if (ucDatiAnagraficiMinore == null) ucDatiAnagraficiMinore = new ucDatiAnagrafici();
            ucDatiAnagraficiMinore.Titolo = "Dati del minore";
            ucDatiAnagraficiMinore.MostraDatiNascita = false;
            ucDatiAnagraficiMinore.IsMinore = true;
            ucDatiAnagraficiMinore.IsMinore = true;
            ucDatiAnagraficiMinore.setCFforMinore();
            switch (mode)
            {
                case BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.MODIFICA:
                case BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.LETTURA:
                    ucDatiAnagraficiMinore.CodiceFiscale = ucAnagraficaDichiarazione.CodiceFiscaleRientrato;
                    ucDatiAnagraficiMinore.DataNascita = ucAnagraficaDichiarazione.DataNascita;
                    ucDatiAnagraficiMinore.Cognome = ucAnagraficaDichiarazione.Cognome;
                    ucDatiAnagraficiMinore.Nome = ucAnagraficaDichiarazione.Nome;
                    break;
                case BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO:
                    try
                    {
                        ucAnagraficaDichiarazione.CodiceFiscaleRientrato = ucDatiAnagraficiMinore.CodiceFiscale = stringone.CodiceFiscale;
                        ucDatiAnagraficiMinore.DataNascita = ucAnagraficaDichiarazione.DataNascita;
                        ucAnagraficaDichiarazione.Cognome = ucDatiAnagraficiMinore.Cognome =
                            ((ucDatiAnagrafici) panDatiMinore01.Controls[0]).Cognome;
                        ucAnagraficaDichiarazione.Nome = ucDatiAnagraficiMinore.Nome =
                            ((ucDatiAnagrafici) panDatiMinore01.Controls[0]).Nome;
                    }
                    catch
                    {
                    }
                    break;
            }
        }

        /// <summary>
        /// Acts only when all five pages are present. It removes the other-parent page, sets its
        /// index to -1 so it can never equal schedaCorrente, and shifts the rest down: Ricovero
        /// 2→1, compulsory 3→2, non-compulsory 4→3.
        /// </summary>
        private void eliminaTabAltroGenitore()
        {
            if (tabControlDich.TabPages.Count == CONST_TOTALE_SCHEDE_INIZIALI)
            {
                tabControlDich.TabPages.RemoveAt(CONST_TAB_SCHEDA_ALTRO_GEN);
                CONST_TAB_SCHEDA_ALTRO_GEN = -1;
                CONST_TAB_SCHEDA_RICOVERI--;
                CONST_TAB_SCHEDA_ISTR_OBBL--;
                CONST_TAB_SCHEDA_ISTR_NON_OBBL--;
            }
        }

        /// <summary>
        /// Acts only when one page is missing. It reinserts the stored page at Ricovero's index,
        /// which for 4 pages is 1, so the other-parent page gets index 1 and the later three shift
        /// back to 2, 3 and 4.
        /// </summary>
        private void aggiungiTabAltroGenitore()
        {
            if (tabControlDich.TabPages.Count == (CONST_TOTALE_SCHEDE_INIZIALI - 1))
            {
                tabControlDich.TabPages.Insert(CONST_TAB_SCHEDA_RICOVERI, storedTabPageAltroGenitore);
                CONST_TAB_SCHEDA_ALTRO_GEN = CONST_TAB_SCHEDA_RICOVERI;
                CONST_TAB_SCHEDA_RICOVERI++;
                CONST_TAB_SCHEDA_ISTR_OBBL++;
                CONST_TAB_SCHEDA_ISTR_NON_OBBL++;
            }
        }

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and wiring. Selected on the tab control goes to tabControlDich_Selected,
        /// and buttonValidaXML goes to button1_Click. New forms start with the other-parent panel
        /// disabled, the same-residence box checked and FlagAssenzaDatiSecondoGenitore at 1.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDichiarazioneICRIC_Freq));
            this.panIntestazione = new System.Windows.Forms.Panel();
            this.lblInfoPacchetto = new System.Windows.Forms.Label();
            this.ucIntestazioneDich = new Dichiarazioni2014.Front_End.ucIntestazioneForm();
            this.panAnagrafica = new System.Windows.Forms.Panel();
            this.panComandi = new System.Windows.Forms.Panel();
            this.btnAvanti = new System.Windows.Forms.Button();
            this.btnIndietro = new System.Windows.Forms.Button();
            this.buttonValidaXML = new System.Windows.Forms.Button();
            this.btnElimina = new System.Windows.Forms.Button();
            this.btnRistampa = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.btnConferma = new System.Windows.Forms.Button();
            this.panDichiarazione = new System.Windows.Forms.Panel();
            this.tabDatiAnagrafici = new System.Windows.Forms.TabPage();
            this.panRL = new System.Windows.Forms.Panel();
            this.ucRappresentanteLegale1 = new Dichiarazioni2014.Front_End.ucRappresentanteLegale();
            this.panDatiAnagraficiGenitore = new System.Windows.Forms.Panel();
            this.ucAnagraficaDichiarazione = new Dichiarazioni2014.Front_End.ucAnagrafica();
            this.tabControlDich = new System.Windows.Forms.TabControl();
            this.tabDatiAnagrafici2 = new System.Windows.Forms.TabPage();
            this.panDatiAnagraficiAltroGenitore = new System.Windows.Forms.Panel();
            this.panDichiara = new System.Windows.Forms.Panel();
            this.lblDichiaraChe = new System.Windows.Forms.Label();
            this.txtRiferimentoTitoloGratuito = new System.Windows.Forms.Label();
            this.labelConsapevoleSanzioni = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ucDocumentoRiconoscimentoAltroGenitore = new Dichiarazioni2014.Front_End.ucDocumentoRiconoscimento();
            this.ucContattiAltroGenitore = new Dichiarazioni2014.Front_End.ucContatti();
            this.chkIndirizzoComunicazioniAltroGenitore = new System.Windows.Forms.CheckBox();
            this.ucDatiResidenzaAltroGenitore = new Dichiarazioni2014.Front_End.ucDatiResidenza();
            this.chkStessaResidenzaAltroGenitore = new System.Windows.Forms.CheckBox();
            this.ucDatiAnagraficiAltroGenitore = new Dichiarazioni2014.Front_End.ucDatiAnagrafici();
            this.lblMessageSecondoGenitore = new System.Windows.Forms.Label();
            this.tabRicovero = new System.Windows.Forms.TabPage();
            this.panDatiMinore01 = new System.Windows.Forms.Panel();
            this.panRicoveri = new System.Windows.Forms.Panel();
            this.ucRicoveri = new Dichiarazioni2014.Front_End.ucICRIC();
            this.tabFrequenzaIstrObbl = new System.Windows.Forms.TabPage();
            this.panDatiMinore02 = new System.Windows.Forms.Panel();
            this.panIstrObbl = new System.Windows.Forms.Panel();
            this.tabFrequenzaIstrNonObbl = new System.Windows.Forms.TabPage();
            this.panDatiMinore03 = new System.Windows.Forms.Panel();
            this.panIstrNonObbl = new System.Windows.Forms.Panel();
            this.panIntestazione.SuspendLayout();
            this.panComandi.SuspendLayout();
            this.tabDatiAnagrafici.SuspendLayout();
            this.panRL.SuspendLayout();
            this.panDatiAnagraficiGenitore.SuspendLayout();
            this.tabControlDich.SuspendLayout();
            this.tabDatiAnagrafici2.SuspendLayout();
            this.panDatiAnagraficiAltroGenitore.SuspendLayout();
            this.panDichiara.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabRicovero.SuspendLayout();
            this.panRicoveri.SuspendLayout();
            this.tabFrequenzaIstrObbl.SuspendLayout();
            this.tabFrequenzaIstrNonObbl.SuspendLayout();
            this.SuspendLayout();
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
            this.panIntestazione.TabIndex = 0;
            // 
            // lblInfoPacchetto
            // 
            this.lblInfoPacchetto.AutoSize = true;
            this.lblInfoPacchetto.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblInfoPacchetto.Location = new System.Drawing.Point(54, 35);
            this.lblInfoPacchetto.Name = "lblInfoPacchetto";
            this.lblInfoPacchetto.Size = new System.Drawing.Size(121, 17);
            this.lblInfoPacchetto.TabIndex = 6;
            this.lblInfoPacchetto.Text = "nome pacchetto";
            this.lblInfoPacchetto.Visible = false;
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
            // panAnagrafica
            // 
            this.panAnagrafica.AutoSize = true;
            this.panAnagrafica.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panAnagrafica.Dock = System.Windows.Forms.DockStyle.Top;
            this.panAnagrafica.Location = new System.Drawing.Point(0, 56);
            this.panAnagrafica.Name = "panAnagrafica";
            this.panAnagrafica.Size = new System.Drawing.Size(1176, 0);
            this.panAnagrafica.TabIndex = 1;
            // 
            // panComandi
            // 
            this.panComandi.Controls.Add(this.btnAvanti);
            this.panComandi.Controls.Add(this.btnIndietro);
            this.panComandi.Controls.Add(this.buttonValidaXML);
            this.panComandi.Controls.Add(this.btnElimina);
            this.panComandi.Controls.Add(this.btnRistampa);
            this.panComandi.Controls.Add(this.btnAnnulla);
            this.panComandi.Controls.Add(this.btnConferma);
            this.panComandi.Controls.Add(this.panDichiarazione);
            this.panComandi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panComandi.Location = new System.Drawing.Point(0, 633);
            this.panComandi.Name = "panComandi";
            this.panComandi.Size = new System.Drawing.Size(1176, 49);
            this.panComandi.TabIndex = 3;
            // 
            // btnAvanti
            // 
            this.btnAvanti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAvanti.Image = global::Dichiarazioni2014.Properties.Resources.Actions_arrow_right_icon;
            this.btnAvanti.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAvanti.Location = new System.Drawing.Point(594, 3);
            this.btnAvanti.Name = "btnAvanti";
            this.btnAvanti.Size = new System.Drawing.Size(143, 43);
            this.btnAvanti.TabIndex = 9;
            this.btnAvanti.Text = "Avanti";
            this.btnAvanti.UseVisualStyleBackColor = true;
            this.btnAvanti.Click += new System.EventHandler(this.btnAvanti_Click);
            // 
            // btnIndietro
            // 
            this.btnIndietro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)));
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
            // btnElimina
            // 
            this.btnElimina.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)));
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
            this.btnRistampa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)));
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
            this.btnAnnulla.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btnConferma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)));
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
            // panDichiarazione
            // 
            this.panDichiarazione.Location = new System.Drawing.Point(838, 8);
            this.panDichiarazione.Name = "panDichiarazione";
            this.panDichiarazione.Size = new System.Drawing.Size(50, 38);
            this.panDichiarazione.TabIndex = 5;
            // 
            // tabDatiAnagrafici
            // 
            this.tabDatiAnagrafici.Controls.Add(this.panRL);
            this.tabDatiAnagrafici.Controls.Add(this.panDatiAnagraficiGenitore);
            this.tabDatiAnagrafici.Location = new System.Drawing.Point(4, 22);
            this.tabDatiAnagrafici.Name = "tabDatiAnagrafici";
            this.tabDatiAnagrafici.Padding = new System.Windows.Forms.Padding(3);
            this.tabDatiAnagrafici.Size = new System.Drawing.Size(1165, 516);
            this.tabDatiAnagrafici.TabIndex = 0;
            this.tabDatiAnagrafici.Text = "Dati Anagrafici genitore dichiarante";
            this.tabDatiAnagrafici.UseVisualStyleBackColor = true;
            // 
            // panRL
            // 
            this.panRL.AutoScroll = true;
            this.panRL.Controls.Add(this.ucRappresentanteLegale1);
            this.panRL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panRL.Location = new System.Drawing.Point(3, 330);
            this.panRL.Name = "panRL";
            this.panRL.Size = new System.Drawing.Size(1159, 183);
            this.panRL.TabIndex = 1;
            // 
            // ucRappresentanteLegale1
            // 
            this.ucRappresentanteLegale1.AutoSize = true;
            this.ucRappresentanteLegale1.BackColor = System.Drawing.Color.White;
            this.ucRappresentanteLegale1.FlagAssenzaDatiSecondoGenitore = 1;
            this.ucRappresentanteLegale1.FlagIndirizzoComunicazioniRL2 = 0;
            this.ucRappresentanteLegale1.FlagStessaResidenzaRL2 = 1;
            this.ucRappresentanteLegale1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucRappresentanteLegale1.Location = new System.Drawing.Point(16, 9);
            this.ucRappresentanteLegale1.Name = "ucRappresentanteLegale1";
            this.ucRappresentanteLegale1.QualificaRL1 = 1;
            this.ucRappresentanteLegale1.Size = new System.Drawing.Size(1075, 609);
            this.ucRappresentanteLegale1.TabIndex = 0;
            // 
            // panDatiAnagraficiGenitore
            // 
            this.panDatiAnagraficiGenitore.Controls.Add(this.ucAnagraficaDichiarazione);
            this.panDatiAnagraficiGenitore.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDatiAnagraficiGenitore.Location = new System.Drawing.Point(3, 3);
            this.panDatiAnagraficiGenitore.Name = "panDatiAnagraficiGenitore";
            this.panDatiAnagraficiGenitore.Size = new System.Drawing.Size(1159, 327);
            this.panDatiAnagraficiGenitore.TabIndex = 0;
            // 
            // ucAnagraficaDichiarazione
            // 
            this.ucAnagraficaDichiarazione.AutoSize = true;
            this.ucAnagraficaDichiarazione.Certificato = "";
            this.ucAnagraficaDichiarazione.CodiceFiscaleRientrato = "";
            this.ucAnagraficaDichiarazione.CodiceFiscaleStringa = null;
            this.ucAnagraficaDichiarazione.Cognome = "";
            this.ucAnagraficaDichiarazione.DataNascita = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
            this.ucAnagraficaDichiarazione.DataPresentazione = new System.DateTime(2013, 11, 28, 0, 0, 0, 0);
            this.ucAnagraficaDichiarazione.DecodificaTipoPensione = "";
            this.ucAnagraficaDichiarazione.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnagraficaDichiarazione.FlagAssenzaDatiResidenzaDichiarante = 0;
            this.ucAnagraficaDichiarazione.FlagRappresentanteLegale = false;
            this.ucAnagraficaDichiarazione.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucAnagraficaDichiarazione.InfoPrestazione = "Prestazione a favore di INVCIV";
            this.ucAnagraficaDichiarazione.IsICRICFrequenza = false;
            this.ucAnagraficaDichiarazione.IsMinore = false;
            this.ucAnagraficaDichiarazione.Location = new System.Drawing.Point(0, 0);
            this.ucAnagraficaDichiarazione.Name = "ucAnagraficaDichiarazione";
            this.ucAnagraficaDichiarazione.Nome = "";
            this.ucAnagraficaDichiarazione.Sede = "";
            this.ucAnagraficaDichiarazione.Size = new System.Drawing.Size(1159, 327);
            this.ucAnagraficaDichiarazione.TabIndex = 0;
            this.ucAnagraficaDichiarazione.TitoloDatiAnagrafici = "Dati anagrafici del titolare";
            // 
            // tabControlDich
            // 
            this.tabControlDich.Controls.Add(this.tabDatiAnagrafici);
            this.tabControlDich.Controls.Add(this.tabDatiAnagrafici2);
            this.tabControlDich.Controls.Add(this.tabRicovero);
            this.tabControlDich.Controls.Add(this.tabFrequenzaIstrObbl);
            this.tabControlDich.Controls.Add(this.tabFrequenzaIstrNonObbl);
            this.tabControlDich.Location = new System.Drawing.Point(3, 61);
            this.tabControlDich.Name = "tabControlDich";
            this.tabControlDich.SelectedIndex = 0;
            this.tabControlDich.Size = new System.Drawing.Size(1173, 542);
            this.tabControlDich.TabIndex = 6;
            this.tabControlDich.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlDich_Selected);
            // 
            // tabDatiAnagrafici2
            // 
            this.tabDatiAnagrafici2.Controls.Add(this.panDatiAnagraficiAltroGenitore);
            this.tabDatiAnagrafici2.Location = new System.Drawing.Point(4, 22);
            this.tabDatiAnagrafici2.Name = "tabDatiAnagrafici2";
            this.tabDatiAnagrafici2.Size = new System.Drawing.Size(1165, 516);
            this.tabDatiAnagrafici2.TabIndex = 1;
            this.tabDatiAnagrafici2.Text = "Dati Anagrafici altro genitore";
            this.tabDatiAnagrafici2.UseVisualStyleBackColor = true;
            // 
            // panDatiAnagraficiAltroGenitore
            // 
            this.panDatiAnagraficiAltroGenitore.AutoScroll = true;
            this.panDatiAnagraficiAltroGenitore.Controls.Add(this.panDichiara);
            this.panDatiAnagraficiAltroGenitore.Controls.Add(this.panel1);
            this.panDatiAnagraficiAltroGenitore.Controls.Add(this.chkStessaResidenzaAltroGenitore);
            this.panDatiAnagraficiAltroGenitore.Controls.Add(this.ucDatiAnagraficiAltroGenitore);
            this.panDatiAnagraficiAltroGenitore.Controls.Add(this.lblMessageSecondoGenitore);
            this.panDatiAnagraficiAltroGenitore.Enabled = false;
            this.panDatiAnagraficiAltroGenitore.Location = new System.Drawing.Point(5, 2);
            this.panDatiAnagraficiAltroGenitore.Name = "panDatiAnagraficiAltroGenitore";
            this.panDatiAnagraficiAltroGenitore.Size = new System.Drawing.Size(1121, 511);
            this.panDatiAnagraficiAltroGenitore.TabIndex = 1;
            // 
            // panDichiara
            // 
            this.panDichiara.Controls.Add(this.lblDichiaraChe);
            this.panDichiara.Controls.Add(this.txtRiferimentoTitoloGratuito);
            this.panDichiara.Controls.Add(this.labelConsapevoleSanzioni);
            this.panDichiara.Location = new System.Drawing.Point(8, 417);
            this.panDichiara.Name = "panDichiara";
            this.panDichiara.Size = new System.Drawing.Size(1008, 93);
            this.panDichiara.TabIndex = 174;
            // 
            // lblDichiaraChe
            // 
            this.lblDichiaraChe.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblDichiaraChe.Location = new System.Drawing.Point(0, 45);
            this.lblDichiaraChe.Name = "lblDichiaraChe";
            this.lblDichiaraChe.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblDichiaraChe.Size = new System.Drawing.Size(998, 28);
            this.lblDichiaraChe.TabIndex = 114;
            this.lblDichiaraChe.Text = "DICHIARA CHE";
            this.lblDichiaraChe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtRiferimentoTitoloGratuito
            // 
            this.txtRiferimentoTitoloGratuito.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRiferimentoTitoloGratuito.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtRiferimentoTitoloGratuito.Location = new System.Drawing.Point(0, 26);
            this.txtRiferimentoTitoloGratuito.Name = "txtRiferimentoTitoloGratuito";
            this.txtRiferimentoTitoloGratuito.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.txtRiferimentoTitoloGratuito.Size = new System.Drawing.Size(766, 25);
            this.txtRiferimentoTitoloGratuito.TabIndex = 113;
            this.txtRiferimentoTitoloGratuito.Text = "Con riferimento alla permanenza o meno del requisito del non ricovero in Istituto, a qualsiasi titolo";
            this.txtRiferimentoTitoloGratuito.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConsapevoleSanzioni
            // 
            this.labelConsapevoleSanzioni.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConsapevoleSanzioni.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelConsapevoleSanzioni.Location = new System.Drawing.Point(0, 8);
            this.labelConsapevoleSanzioni.Name = "labelConsapevoleSanzioni";
            this.labelConsapevoleSanzioni.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.labelConsapevoleSanzioni.Size = new System.Drawing.Size(780, 22);
            this.labelConsapevoleSanzioni.TabIndex = 112;
            this.labelConsapevoleSanzioni.Text = "Consapevole delle sanzioni penali ex art 76 DPR 445/2000 previste per le ipotesi di dichiarazioni false";
            this.labelConsapevoleSanzioni.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ucDocumentoRiconoscimentoAltroGenitore);
            this.panel1.Controls.Add(this.ucContattiAltroGenitore);
            this.panel1.Controls.Add(this.chkIndirizzoComunicazioniAltroGenitore);
            this.panel1.Controls.Add(this.ucDatiResidenzaAltroGenitore);
            this.panel1.Location = new System.Drawing.Point(5, 167);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1088, 245);
            this.panel1.TabIndex = 173;
            // 
            // ucDocumentoRiconoscimentoAltroGenitore
            // 
            this.ucDocumentoRiconoscimentoAltroGenitore.AutoSize = true;
            this.ucDocumentoRiconoscimentoAltroGenitore.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucDocumentoRiconoscimentoAltroGenitore.DataPresentazioneDichiarazione = new System.DateTime(((long)(0)));
            this.ucDocumentoRiconoscimentoAltroGenitore.DataRilascio = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
            this.ucDocumentoRiconoscimentoAltroGenitore.DataScadenza = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
            this.ucDocumentoRiconoscimentoAltroGenitore.EnteRilascio = "";
            this.ucDocumentoRiconoscimentoAltroGenitore.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucDocumentoRiconoscimentoAltroGenitore.Location = new System.Drawing.Point(3, 180);
            this.ucDocumentoRiconoscimentoAltroGenitore.MostraTitolo = false;
            this.ucDocumentoRiconoscimentoAltroGenitore.Name = "ucDocumentoRiconoscimentoAltroGenitore";
            this.ucDocumentoRiconoscimentoAltroGenitore.NumeroDocumento = "";
            this.ucDocumentoRiconoscimentoAltroGenitore.Size = new System.Drawing.Size(1008, 62);
            this.ucDocumentoRiconoscimentoAltroGenitore.TabIndex = 181;
            this.ucDocumentoRiconoscimentoAltroGenitore.TipoDocumento = 1;
            this.ucDocumentoRiconoscimentoAltroGenitore.Titolo = "Estremi del documento di riconoscimento dell\'altro genitore";
            // 
            // ucContattiAltroGenitore
            // 
            this.ucContattiAltroGenitore.AutoSize = true;
            this.ucContattiAltroGenitore.Cellulare = "";
            this.ucContattiAltroGenitore.Email = "";
            this.ucContattiAltroGenitore.Fax = "";
            this.ucContattiAltroGenitore.FlagObbligatorietaCellulare = false;
            this.ucContattiAltroGenitore.FlagObbligatorietaEmail = false;
            this.ucContattiAltroGenitore.FlagObbligatorietaFax = false;
            this.ucContattiAltroGenitore.FlagObbligatorietaPec = false;
            this.ucContattiAltroGenitore.FlagObbligatorietaTelefono = false;
            this.ucContattiAltroGenitore.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucContattiAltroGenitore.Location = new System.Drawing.Point(3, 93);
            this.ucContattiAltroGenitore.MostraCellulare = false;
            this.ucContattiAltroGenitore.MostraFax = false;
            this.ucContattiAltroGenitore.MostraTitolo = false;
            this.ucContattiAltroGenitore.Name = "ucContattiAltroGenitore";
            this.ucContattiAltroGenitore.Note = "";
            this.ucContattiAltroGenitore.Pec = "";
            this.ucContattiAltroGenitore.Size = new System.Drawing.Size(1008, 94);
            this.ucContattiAltroGenitore.TabIndex = 180;
            this.ucContattiAltroGenitore.Telefono = "";
            this.ucContattiAltroGenitore.Titolo = "Contatti dell\'altro genitore";
            // 
            // chkIndirizzoComunicazioniAltroGenitore
            // 
            this.chkIndirizzoComunicazioniAltroGenitore.AutoSize = true;
            this.chkIndirizzoComunicazioniAltroGenitore.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chkIndirizzoComunicazioniAltroGenitore.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIndirizzoComunicazioniAltroGenitore.Location = new System.Drawing.Point(3, 70);
            this.chkIndirizzoComunicazioniAltroGenitore.Name = "chkIndirizzoComunicazioniAltroGenitore";
            this.chkIndirizzoComunicazioniAltroGenitore.Size = new System.Drawing.Size(721, 17);
            this.chkIndirizzoComunicazioniAltroGenitore.TabIndex = 179;
            this.chkIndirizzoComunicazioniAltroGenitore.Text = "Selezionare per richiedere la ricezione di eventuali comunicazioni cartacee all\'indirizzo dell\'altro ge" +
                "nitore";
            this.chkIndirizzoComunicazioniAltroGenitore.UseVisualStyleBackColor = false;
            this.chkIndirizzoComunicazioniAltroGenitore.CheckedChanged += new System.EventHandler(this.chkIndirizzoComunicazioniAltroGenitore_CheckedChanged);
            // 
            // ucDatiResidenzaAltroGenitore
            // 
            this.ucDatiResidenzaAltroGenitore.AutoSize = true;
            this.ucDatiResidenzaAltroGenitore.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucDatiResidenzaAltroGenitore.CAP = "";
            this.ucDatiResidenzaAltroGenitore.CAPEstero = "";
            this.ucDatiResidenzaAltroGenitore.CittaEstero = "";
            this.ucDatiResidenzaAltroGenitore.CodResidenzaDichiarante = 1;
            this.ucDatiResidenzaAltroGenitore.Comune = "";
            this.ucDatiResidenzaAltroGenitore.FlagObbligatorietaCap = true;
            this.ucDatiResidenzaAltroGenitore.FlagObbligatorietaComune = true;
            this.ucDatiResidenzaAltroGenitore.FlagObbligatorietaIndirizzo = true;
            this.ucDatiResidenzaAltroGenitore.FlagObbligatorietaProvincia = true;
            this.ucDatiResidenzaAltroGenitore.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucDatiResidenzaAltroGenitore.Indirizzo = "";
            this.ucDatiResidenzaAltroGenitore.IndirizzoEstero = "";
            this.ucDatiResidenzaAltroGenitore.Location = new System.Drawing.Point(0, 3);
            this.ucDatiResidenzaAltroGenitore.MostraSceltaResidenza = false;
            this.ucDatiResidenzaAltroGenitore.MostraTitolo = false;
            this.ucDatiResidenzaAltroGenitore.Name = "ucDatiResidenzaAltroGenitore";
            this.ucDatiResidenzaAltroGenitore.Provincia = "";
            this.ucDatiResidenzaAltroGenitore.SiglaStato = "";
            this.ucDatiResidenzaAltroGenitore.Size = new System.Drawing.Size(1008, 61);
            this.ucDatiResidenzaAltroGenitore.SottolineaturaCampiObbligatori = true;
            this.ucDatiResidenzaAltroGenitore.TabIndex = 178;
            this.ucDatiResidenzaAltroGenitore.Titolo = "Residenza";
            // 
            // chkStessaResidenzaAltroGenitore
            // 
            this.chkStessaResidenzaAltroGenitore.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chkStessaResidenzaAltroGenitore.Checked = true;
            this.chkStessaResidenzaAltroGenitore.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStessaResidenzaAltroGenitore.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkStessaResidenzaAltroGenitore.Location = new System.Drawing.Point(3, 145);
            this.chkStessaResidenzaAltroGenitore.Name = "chkStessaResidenzaAltroGenitore";
            this.chkStessaResidenzaAltroGenitore.Size = new System.Drawing.Size(1008, 20);
            this.chkStessaResidenzaAltroGenitore.TabIndex = 172;
            this.chkStessaResidenzaAltroGenitore.Text = "Stessa residenza del genitore dichiarante";
            this.chkStessaResidenzaAltroGenitore.UseVisualStyleBackColor = false;
            this.chkStessaResidenzaAltroGenitore.CheckedChanged += new System.EventHandler(this.chkStessaResidenzaAltroGenitore_CheckedChanged);
            // 
            // ucDatiAnagraficiAltroGenitore
            // 
            this.ucDatiAnagraficiAltroGenitore.AltroCodiceFiscale = "";
            this.ucDatiAnagraficiAltroGenitore.AutoSize = true;
            this.ucDatiAnagraficiAltroGenitore.CodiceFiscale = "";
            this.ucDatiAnagraficiAltroGenitore.Cognome = "";
            this.ucDatiAnagraficiAltroGenitore.DataNascita = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
            this.ucDatiAnagraficiAltroGenitore.FlagAccettaSoloPersoneFisiche = true;
            this.ucDatiAnagraficiAltroGenitore.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucDatiAnagraficiAltroGenitore.IndiceComboCodFisPartitaIva = 0;
            this.ucDatiAnagraficiAltroGenitore.IsMinore = false;
            this.ucDatiAnagraficiAltroGenitore.IsPartitaIva = false;
            this.ucDatiAnagraficiAltroGenitore.Location = new System.Drawing.Point(5, 23);
            this.ucDatiAnagraficiAltroGenitore.LuogoNascita = "";
            this.ucDatiAnagraficiAltroGenitore.MostraDatiNascita = false;
            this.ucDatiAnagraficiAltroGenitore.Name = "ucDatiAnagraficiAltroGenitore";
            this.ucDatiAnagraficiAltroGenitore.Nome = "";
            this.ucDatiAnagraficiAltroGenitore.ProvinciaNascita = "";
            this.ucDatiAnagraficiAltroGenitore.Size = new System.Drawing.Size(1008, 116);
            this.ucDatiAnagraficiAltroGenitore.StatoNascita = "ITALIA";
            this.ucDatiAnagraficiAltroGenitore.TabIndex = 171;
            this.ucDatiAnagraficiAltroGenitore.Titolo = "Dati anagrafici dell\'altro genitore";
            // 
            // lblMessageSecondoGenitore
            // 
            this.lblMessageSecondoGenitore.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblMessageSecondoGenitore.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMessageSecondoGenitore.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessageSecondoGenitore.Location = new System.Drawing.Point(0, 0);
            this.lblMessageSecondoGenitore.Name = "lblMessageSecondoGenitore";
            this.lblMessageSecondoGenitore.Padding = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.lblMessageSecondoGenitore.Size = new System.Drawing.Size(1121, 20);
            this.lblMessageSecondoGenitore.TabIndex = 165;
            // 
            // tabRicovero
            // 
            this.tabRicovero.Controls.Add(this.panDatiMinore01);
            this.tabRicovero.Controls.Add(this.panRicoveri);
            this.tabRicovero.Location = new System.Drawing.Point(4, 22);
            this.tabRicovero.Name = "tabRicovero";
            this.tabRicovero.Size = new System.Drawing.Size(1165, 516);
            this.tabRicovero.TabIndex = 2;
            this.tabRicovero.Text = "Ricovero";
            this.tabRicovero.UseVisualStyleBackColor = true;
            // 
            // panDatiMinore01
            // 
            this.panDatiMinore01.AutoScroll = true;
            this.panDatiMinore01.AutoSize = true;
            this.panDatiMinore01.Location = new System.Drawing.Point(7, 13);
            this.panDatiMinore01.Name = "panDatiMinore01";
            this.panDatiMinore01.Size = new System.Drawing.Size(1142, 144);
            this.panDatiMinore01.TabIndex = 3;
            // 
            // panRicoveri
            // 
            this.panRicoveri.AutoScroll = true;
            this.panRicoveri.Controls.Add(this.ucRicoveri);
            this.panRicoveri.Location = new System.Drawing.Point(8, 164);
            this.panRicoveri.Name = "panRicoveri";
            this.panRicoveri.Size = new System.Drawing.Size(1152, 360);
            this.panRicoveri.TabIndex = 2;
            // 
            // ucRicoveri
            // 
            this.ucRicoveri.AnnoEmissione = 0;
            this.ucRicoveri.AutoSize = true;
            this.ucRicoveri.Certificato = null;
            this.ucRicoveri.DataNascitaTitolare = new System.DateTime(((long)(0)));
            this.ucRicoveri.FlagCompilazioneAnnoCorrente = false;
            this.ucRicoveri.FlagIndennita = 0;
            this.ucRicoveri.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucRicoveri.InfoTipoIndennita = null;
            this.ucRicoveri.IsPresenzaDiCertificatoMedico = false;
            this.ucRicoveri.Location = new System.Drawing.Point(10, 11);
            this.ucRicoveri.MostraAvvisoSanzioni = false;
            this.ucRicoveri.MostraSelezioneCertificatoMedico = false;
            this.ucRicoveri.MostraTitoloDatiRicovero = false;
            this.ucRicoveri.Name = "ucRicoveri";
            this.ucRicoveri.Sede = null;
            this.ucRicoveri.Size = new System.Drawing.Size(1058, 660);
            this.ucRicoveri.TabIndex = 0;
            // 
            // tabFrequenzaIstrObbl
            // 
            this.tabFrequenzaIstrObbl.Controls.Add(this.panDatiMinore02);
            this.tabFrequenzaIstrObbl.Controls.Add(this.panIstrObbl);
            this.tabFrequenzaIstrObbl.Location = new System.Drawing.Point(4, 22);
            this.tabFrequenzaIstrObbl.Name = "tabFrequenzaIstrObbl";
            this.tabFrequenzaIstrObbl.Size = new System.Drawing.Size(1165, 516);
            this.tabFrequenzaIstrObbl.TabIndex = 3;
            this.tabFrequenzaIstrObbl.Text = "Istruzione obbligatoria";
            this.tabFrequenzaIstrObbl.UseVisualStyleBackColor = true;
            // 
            // panDatiMinore02
            // 
            this.panDatiMinore02.AutoSize = true;
            this.panDatiMinore02.Location = new System.Drawing.Point(8, 13);
            this.panDatiMinore02.Name = "panDatiMinore02";
            this.panDatiMinore02.Size = new System.Drawing.Size(1113, 139);
            this.panDatiMinore02.TabIndex = 4;
            // 
            // panIstrObbl
            // 
            this.panIstrObbl.AutoScroll = true;
            this.panIstrObbl.Location = new System.Drawing.Point(9, 159);
            this.panIstrObbl.Name = "panIstrObbl";
            this.panIstrObbl.Size = new System.Drawing.Size(1112, 362);
            this.panIstrObbl.TabIndex = 3;
            // 
            // tabFrequenzaIstrNonObbl
            // 
            this.tabFrequenzaIstrNonObbl.Controls.Add(this.panDatiMinore03);
            this.tabFrequenzaIstrNonObbl.Controls.Add(this.panIstrNonObbl);
            this.tabFrequenzaIstrNonObbl.Location = new System.Drawing.Point(4, 22);
            this.tabFrequenzaIstrNonObbl.Name = "tabFrequenzaIstrNonObbl";
            this.tabFrequenzaIstrNonObbl.Size = new System.Drawing.Size(1165, 516);
            this.tabFrequenzaIstrNonObbl.TabIndex = 4;
            this.tabFrequenzaIstrNonObbl.Text = "Istruzione non obbligatoria";
            this.tabFrequenzaIstrNonObbl.UseVisualStyleBackColor = true;
            // 
            // panDatiMinore03
            // 
            this.panDatiMinore03.AutoSize = true;
            this.panDatiMinore03.Location = new System.Drawing.Point(9, 14);
            this.panDatiMinore03.Name = "panDatiMinore03";
            this.panDatiMinore03.Size = new System.Drawing.Size(1115, 139);
            this.panDatiMinore03.TabIndex = 5;
            // 
            // panIstrNonObbl
            // 
            this.panIstrNonObbl.AutoScroll = true;
            this.panIstrNonObbl.Location = new System.Drawing.Point(8, 162);
            this.panIstrNonObbl.Name = "panIstrNonObbl";
            this.panIstrNonObbl.Size = new System.Drawing.Size(1121, 369);
            this.panIstrNonObbl.TabIndex = 4;
            // 
            // frmDichiarazioneICRIC_Freq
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
            this.Name = "frmDichiarazioneICRIC_Freq";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDichiarazioneICRIC_Freq_FormClosed);
            this.Load += new System.EventHandler(this.frmDichiarazioneICRIC_Freq_Load);
            this.panIntestazione.ResumeLayout(false);
            this.panIntestazione.PerformLayout();
            this.panComandi.ResumeLayout(false);
            this.tabDatiAnagrafici.ResumeLayout(false);
            this.panRL.ResumeLayout(false);
            this.panRL.PerformLayout();
            this.panDatiAnagraficiGenitore.ResumeLayout(false);
            this.panDatiAnagraficiGenitore.PerformLayout();
            this.tabControlDich.ResumeLayout(false);
            this.tabDatiAnagrafici2.ResumeLayout(false);
            this.panDatiAnagraficiAltroGenitore.ResumeLayout(false);
            this.panDatiAnagraficiAltroGenitore.PerformLayout();
            this.panDichiara.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabRicovero.ResumeLayout(false);
            this.tabRicovero.PerformLayout();
            this.panRicoveri.ResumeLayout(false);
            this.panRicoveri.PerformLayout();
            this.tabFrequenzaIstrObbl.ResumeLayout(false);
            this.tabFrequenzaIstrObbl.PerformLayout();
            this.tabFrequenzaIstrNonObbl.ResumeLayout(false);
            this.tabFrequenzaIstrNonObbl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
