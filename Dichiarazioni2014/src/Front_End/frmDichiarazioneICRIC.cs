/*
 * Hosts a two-tab wizard for an ICRIC declaration, with personal data on the first tab and
 * hospital stays on the second, inside the main MDI window. The caller sets stringone,
 * TIPO_ACCESSO_MODELLO, Progressivo and NomePacchetto before the form loads. Load either fills
 * both user controls from a stored declaration (read or edit) or pre-fills the personal data for a
 * new one. The Avanti and Indietro buttons drive tabControlDich_Selected, which checks data before
 * moving forward. Salva checks the data, stores it through TabDichiarazione, validates the
 * generated XML and starts the printout. The same button's caption ("Modifica" or "Salva") decides
 * whether a click unlocks the form for editing or saves it.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesLogicLayer;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.DataAccessLayer;
using Dichiarazioni2014.Report;
using ValidazioneDichiarazioneResponsabilita;
using Dichiarazioni2014.Properties;


namespace Dichiarazioni2014.Front_End
{
	public partial class frmDichiarazioneICRIC : Form, IDichiarazione
	{
		/// <summary>
		/// Access mode chosen by the caller. Load reads it to pick its branch, and the save logic
		/// changes it to MODIFICA when editing is unlocked and to LETTURA after a successful save.
		/// </summary>
		public GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO TIPO_ACCESSO_MODELLO;
		/// <summary>
		/// A non-empty value keeps btnConferma disabled after every tab change and, in read mode,
		/// shows the package name in lblInfoPacchetto.
		/// </summary>
		public string NomePacchetto = string.Empty;

		#region PROPRIETA'

		long z;
		/// <summary>
		/// Key of the stored declaration, kept in z. In read and edit modes Load passes it to
		/// GetDatiDichiarazioneICRIC, and a successful save replaces it with the value the save
		/// returns.
		/// </summary>
		public long Progressivo
		{
			get { return z; }
			set { z = value; }
		}

		/// <summary>
		/// Index of the tab the wizard has accepted. Clicks on the tab headers are undone by
		/// re-selecting this tab, so it changes only through Avanti, Indietro or setTabControl.
		/// </summary>
		private int schedaCorrente;
		private Boolean flgFirstAccess;

        /// <summary>
        /// Must be assigned before Load runs: Load reads Flagindennita and Categoria from it
        /// without a null check.
        /// </summary>
        public Stringone stringone = null;

        /// <summary>
        /// Set first to a separate ucICRIC built in VisualizzaDichiarazioneICRIC, then pointed at
        /// ucICRICDichiarazione by every call to assignICRICValues. It is disposed when the form
        /// closes.
        /// </summary>
        public ucICRIC dicIcric = null;
        private ucICRIC ucICRICDichiarazione;

		#endregion

		#region	METODI E FUNZIONI

		public frmDichiarazioneICRIC()
		{
			InitializeComponent();
		}

		#endregion

		#region EVENTI FORM

		private void frmDichiarazioneICRIC_Load(object sender, EventArgs e)
		{

			// Menus of the main window stay disabled while this form is open.
			// frmDichiarazioneICRIC_FormClosed turns them back on.
			this.MdiParent = Main.MDIform;
			((Main)(this.MdiParent)).AbilitaDisabilitaMenu(false);
			

			this.flgFirstAccess = true;
			this.schedaCorrente = 0;
			this.btnConferma.Enabled = false;
			// Runs the tab logic for tab 0 so the navigation buttons start in the right state. On
			// the first tab dicIcric is not touched, so it does not matter that it is still
			// unassigned here.
			this.setTabControl();
            
			FormUtility.SizeAndSetFormControls(this);

			// Must come before the FlagIndennita and InfoPrestazione settings, since it reads
			// stringone and fills InfoPrestazione.
			VisualizzaDichiarazioneICRIC();

            this.ucIntestazioneDich.Intestazione = "(ICRIC) Dichiarazione di responsabilità articolo 1, comma 248, legge " +
                "23 dicembre 1996, n.662, ai sensi delle legge n.15/1968 e n. 45/1986";
			this.ucAnagraficaDichiarazione.FlagModello = 1;
			this.ucAnagraficaDichiarazione.FlagIndennita = this.stringone.Flagindennita;
			this.ucAnagraficaDichiarazione.DataPresentazione = System.DateTime.Now;
			
			this.ucICRICDichiarazione.FlagVisualizzaAnnoCorrente = false;
			this.ucICRICDichiarazione.AnnoCorrente.VisualizzaDatiRicoveroAnnoCorrente = false;

			switch (this.TIPO_ACCESSO_MODELLO)
			{
				#region CASO MODIFICA / LETTURA
				// Read and edit modes share this path: both load the stored data and then lock
				// both tabs. Only edit mode leaves Ristampa, Elimina and Valida XML enabled. In
				// read mode a later "Modifica" click is still needed before anything can be
				// changed.
				case GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.MODIFICA:
				case GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.LETTURA:

					GestioneTabDichiarazioni gestioneTabDichiarazioni = new GestioneTabDichiarazioni();
					gestioneTabDichiarazioni.GetDatiDichiarazioneICRIC(this.stringone, this.ucAnagraficaDichiarazione, ucICRICDichiarazione, this.Progressivo);

					this.btnConferma.Visible = true;
					this.btnRistampa.Visible = true;
					this.btnElimina.Visible = true;
					this.buttonValidaXML.Visible = true;
					btnAvanti.Visible = true;
					btnIndietro.Visible = true;
					if (this.TIPO_ACCESSO_MODELLO == GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.MODIFICA)
					{
						this.btnConferma.Text = "Modifica";
						this.btnRistampa.Enabled = true;
						this.btnElimina.Enabled = true;
						this.buttonValidaXML.Enabled = true;
					}
					else
					{
						this.btnConferma.Text = "Modifica";
						// Read mode disables the edit button here, overriding the state
						// setTabControl set earlier in Load.
						this.btnConferma.Enabled = false;
						this.btnRistampa.Enabled = true;
						this.btnElimina.Enabled = false;
						this.buttonValidaXML.Enabled = false;
						if (NomePacchetto != string.Empty)
						{
							lblInfoPacchetto.Visible = true;
							lblInfoPacchetto.Text = "Dichiarazione inserita nel pacchetto : " + this.NomePacchetto;
						}
					}

					this.AbilitaModello(false);

					break;

				#endregion

				#region CASO INSERIMENTO

				// New declaration: both fiscal-code fields start from stringone, then
				// GetUltimiDatiAnagrafica fills the control passed by ref. XML validation stays
				// off until the first save succeeds.
				case GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO:
					buttonValidaXML.Enabled = false;  
                    this.ucAnagraficaDichiarazione.CodiceFiscaleStringa 
                        = this.stringone.CodiceFiscale;
                    this.ucAnagraficaDichiarazione.CodiceFiscaleRientrato
                        = this.stringone.CodiceFiscale;

					TabAnagrafica tabanagrafica = new TabAnagrafica();
					tabanagrafica.GetUltimiDatiAnagrafica(this.stringone, ref this.ucAnagraficaDichiarazione, "","");
	
					break;
				#endregion
			}
			// Lets pending UI messages run before the window is maximized.
			Application.DoEvents();

			this.WindowState = FormWindowState.Maximized;
		}

		/// <summary>
		/// Locks or unlocks both tabs at once by toggling the personal-data control and the whole
		/// hospital-stay panel.
		/// </summary>
		private void AbilitaModello(bool IsAbilitato)
		{
			this.ucAnagraficaDichiarazione.Enabled = IsAbilitato;
			this.panRicoveri.Enabled = IsAbilitato;
		}
		
		private void frmDichiarazioneICRIC_FormClosed(object sender, FormClosedEventArgs e)
		{
			this.MdiParent = Main.MDIform;
			((Main)(this.MdiParent)).AbilitaDisabilitaMenu(true);

			if (dicIcric != null) dicIcric.Dispose();
			base.Dispose();
		}

		#endregion

		#region METODI

		public void Ridisegna(Panel panello, int dimensione)
		{
		}

		#endregion

		#region PULSANTI COMANDI DICHIARAZIONE

		private void btnConferma_Click(object sender, EventArgs e)
		{
			// The caption is the mode switch. "Modifica" only unlocks the form and changes the
			// caption to "Salva". Any other caption means save.
			if (this.btnConferma.Text.Trim().ToUpper() == "MODIFICA")
			{
				this.AbilitaModello(true);
				this.TIPO_ACCESSO_MODELLO = GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.MODIFICA;
				this.btnConferma.Text = "Salva";
				// While editing, delete, reprint and XML validation are disabled so they cannot
				// act on data that has not been saved.
				this.btnElimina.Enabled = false; 
				this.btnRistampa.Enabled = false; 
				this.buttonValidaXML.Enabled = false;
			}
			else
			{
				if (MessageBox.Show(this, "Salvare il modello?", "AVVISO",
					MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
					return;

				try
				{
					EsitoInserimentoDichiarazione esito =
						SalvaDichiarazione();

					// Only Codice 0 counts as success. A failed check or a failed insert leaves
					// the form unlocked so the user can correct it.
					if (esito.Codice == 0)
					{
						this.Progressivo = esito.Progressivo;

						this.AbilitaModello(false);

						btnConferma.Text = "Modifica";
						btnConferma.Visible = true;
						btnElimina.Visible = true;
						btnRistampa.Visible = true;
						buttonValidaXML.Visible = true;
						// GestioneMessaggiAcquisizioneModello disabled btnConferma during the
						// save. It is re-enabled here so the next click, now labelled "Modifica",
						// can reopen editing.
						btnConferma.Enabled = true;
						btnElimina.Enabled = true;
						btnRistampa.Enabled = true;
						buttonValidaXML.Enabled = true;
						this.TIPO_ACCESSO_MODELLO = GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.LETTURA;
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show("Errore imprevisto: " + ex.Message, "Salva dichiarazione", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				}
			}
		}

		/// <summary>
		/// Controlla i dati inseriti nella sezione
		/// </summary>
		/// <returns></returns>
		private EsitoInserimentoDichiarazione ControllaDatiScheda()
		{
			// Only checks the data and never saves it. tabControlDich_Selected reads just whether
			// Codice is -1 before it lets the wizard move forward.
			Hashtable elencoAnomalie = new Hashtable();
			Hashtable elencoAnomalieStrutturali = new Hashtable();
			EsitoInserimentoDichiarazione esito = new EsitoInserimentoDichiarazione();


			assignICRICValues();

			// Sede and Certificato are copied from the personal-data control because ControllaDati
			// uses them on the ICRIC side.
			dicIcric.Sede = this.ucAnagraficaDichiarazione.Sede;
			dicIcric.Certificato = this.ucAnagraficaDichiarazione.Certificato;
			dicIcric.SezioneWizard = this.schedaCorrente;

			if (!dicIcric.ControllaDati(this.ucAnagraficaDichiarazione, ref elencoAnomalie,
				ref elencoAnomalieStrutturali))
			{
				this.ApriElencoErrori(this.stringone, elencoAnomalie, TipiErrore.Bloccanti);
				esito.Codice = -1;
			}

			return esito;
		}


		/// <summary>
		/// Salva la dichiarazione
		/// </summary>
		/// <returns></returns>
		private EsitoInserimentoDichiarazione SalvaDichiarazione()
		{
			Hashtable elencoAnomalie = new Hashtable();
			Hashtable elencoAnomalieStrutturali = new Hashtable();
			EsitoInserimentoDichiarazione esito = new EsitoInserimentoDichiarazione();


			assignICRICValues();

			dicIcric.Sede = this.ucAnagraficaDichiarazione.Sede;
			dicIcric.Certificato = this.ucAnagraficaDichiarazione.Certificato;



			// Blocking anomalies are shown and the method returns -1 without writing anything.
			// Structural anomalies do not stop the save; they are passed on and shown later as
			// non-blocking.
			if (!dicIcric.ControllaDati(this.ucAnagraficaDichiarazione, ref elencoAnomalie,
				ref elencoAnomalieStrutturali))
			{
				this.ApriElencoErrori(this.stringone, elencoAnomalie, TipiErrore.Bloccanti);

				esito.Codice = -1;
				return esito;
			}

			TabDichiarazione dichiarazione = new TabDichiarazione();
			// Uses the current access mode, so the same call handles both a first insert and an
			// update of an existing declaration.
			esito = dichiarazione.InserisciDichiarazioneICRIC(this.TIPO_ACCESSO_MODELLO,
				this.stringone, this.ucAnagraficaDichiarazione, ucICRICDichiarazione);

			this.GestioneMessaggiAcquisizioneModello(esito, elencoAnomalieStrutturali);

			return esito;
		}

		/// <summary>
		/// Mostra l'esito dell'acquisizione del modello e ne avvia la stampa
		/// </summary>
		/// <param name="esito"></param>
		/// <param name="elencoAnomalie"></param>
		private void GestioneMessaggiAcquisizioneModello(Esito esito, Hashtable elencoAnomalie)
		{
			// Codice -1 from the insert shows only an error. No XML check, anomaly list or
			// printout follows.
			if (esito.Codice == -1)
			{
				MessageBox.Show("ATTENZIONE!" + esito.Descrizione + " Nella cartella LogErrori è stato generato un file con le specifiche dettagliate dell'errore da inviare all'INPS ");
			}
			else
			{
				string messaggio = "Acquisizione del modello andata a buon fine.";
				if (elencoAnomalie.Count > 0)
					messaggio += "\n\nATTENZIONE! Sono state riscontrate alcune anomalie tra i dati inseriti";

				try
				{
					// XML validation runs after the declaration is stored. A failed validation or
					// an exception only adds a warning to the message and does not undo the save.
					if (ValidaXML())
					{
						MessageBox.Show(messaggio);
					}
					else
					{
						MessageBox.Show(this, messaggio + "\n\nATTENZIONE! L'xml corrispondente alla dichiarazione non risulta valido. Per maggiori dettagli eseguire il comando Valida XML", "AVVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(this, messaggio + "\n\nATTENZIONE! Si è verificato un errore nella procedura di validazione dell'xml: " + ex.Message, "AVVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}

				if (elencoAnomalie.Count > 0)
					this.ApriElencoErrori(this.stringone, elencoAnomalie, TipiErrore.NonBloccanti);

				this.btnConferma.Enabled = false;
				// The print object is created and not kept, so all the printing work happens in
				// its constructor.
				StampaModelloICRIC stampa = new StampaModelloICRIC(this.stringone, this.ucAnagraficaDichiarazione, dicIcric);
			}
		}

		/// <summary>
		/// Apre il form di gestione degli errori
		/// </summary>
		/// <param name="stringone"></param>
		/// <param name="elencoMessaggi"></param>
		/// <param name="tipologiaErrori"></param>
		private void ApriElencoErrori(Stringone stringone, Hashtable elencoMessaggi, TipiErrore tipologiaErrori)
		{
			// Shown modally, so the caller waits until the user closes the error list.
			frmErroriDichiarazione frmErrori = new frmErroriDichiarazione();

			frmErrori.Stringone = stringone;
			frmErrori.ElencoMessaggi = elencoMessaggi;
			frmErrori.TipologiaErrori = tipologiaErrori;

			frmErrori.ShowDialog();
		}

		private void btnRistampa_Click(object sender, EventArgs e)
		{
			// Refreshes dicIcric from the on-screen control so the reprint shows the data
			// currently in the form.
			assignICRICValues();
			StampaModelloICRIC stampa = new StampaModelloICRIC(this.stringone, this.ucAnagraficaDichiarazione, dicIcric);
		}

		private void btnAnnulla_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btnElimina_Click(object sender, EventArgs e)
		{
			Esito esito = new Esito();
			TabDichiarazione dichiarazione = new TabDichiarazione();

			if (MessageBox.Show(this, "Si è sicuri di voler eliminare la dichiarazione selezionata?", "ATTENZIONE!", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
				return;

			// The declaration to delete is identified only by stringone. On success the form
			// closes through the Esci handler. On any other code nothing more happens.
			esito = dichiarazione.DeleteIcric(this.stringone);

			if (esito.Codice == 0)
			{
				MessageBox.Show("Eliminazione effettuata", "Attenzione");
				this.btnAnnulla_Click(null, null);
			}
		}
		#endregion

		private void button1_Click(object sender, EventArgs e)
		{
			try
			{
				if (ValidaXML())
				{
					MessageBox.Show(this, "Xml valido.", "Risultato validazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					// When validation fails, the details come from ValidatoreXsd.ErrorLog, which
					// the validation call has just filled, and are shown as blocking errors.
					this.ApriElencoErrori(this.stringone, ValidatoreXsd.ErrorLog, TipiErrore.Bloccanti);
				}

			}
			catch (Exception ex)
			{
				MessageBox.Show(this, "Errore della procedura di validazione dell'xml: " + ex.Message, "AVVISO", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
		/// <summary>
		/// Builds the declaration XML from the current form state and checks it against the schema.
		/// Any exception from either step is rethrown with a prefix. validatore.ErroreValidazione
		/// is used as the message when it is set; otherwise the original exception's message is
		/// used.
		/// </summary>
		private bool ValidaXML()
		{
			string XMLString = "";

			ValidatoreDichiarazioni validatore = new ValidatoreDichiarazioni();
			try
			{
				frmCreaPacchetto CreaPacchetto = new frmCreaPacchetto();
				assignICRICValues();
				XMLString = CreaPacchetto.GetXmlDichiarazione(this.stringone.FlagModello, this.ucAnagraficaDichiarazione, this.stringone, dicIcric);
				
				return ValidatoreXsd.ValidaXmlDichiarazione(XMLString);
			}
			catch (Exception ex)
			{
				if (!string.IsNullOrEmpty(validatore.ErroreValidazione))
					throw new Exception("Errore della procedura di creazione dell'xml: " + validatore.ErroreValidazione);
				else
					throw new Exception("Errore della procedura di creazione dell'xml: " + ex.Message);
			}
		}

		#region GESTIONE SCHEDE
		/// <summary>
		/// Imposta la tabcontrol chiamando per la prima scheda
		/// l'evento tabControlDich_Selected per mostrare tutte 
		/// le label e i pulsanti necessari
		/// </summary>
		private void setTabControl()
		{
			// Calls the handler with a null sender, so it takes the navigation path and not the
			// path that restores the current tab.
			this.tabControlDich_Selected(null, new TabControlEventArgs(this.tabControlDich.TabPages[0], 0, TabControlAction.Selected));
		}

		/// <summary>
		/// Click sul bottone avanti
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void btnAvanti_Click(object sender, EventArgs e)
		{
			// Passes a Button as sender so the handler treats this as wizard navigation. Index +1
			// makes it run the data check before moving forward.
			this.tabControlDich_Selected(this.btnIndietro, new TabControlEventArgs(null, this.tabControlDich.SelectedIndex + 1, TabControlAction.Selected));
		}

		/// <summary>
		/// Click sul bottone indietro
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void btnIndietro_Click(object sender, EventArgs e)
		{
			this.tabControlDich_Selected(this.btnIndietro, new TabControlEventArgs(null, this.tabControlDich.SelectedIndex - 1, TabControlAction.Selected));
		}

		private void tabControlDich_Selected(object sender, TabControlEventArgs e)
		{
			int selezionata = 0;
			
			// A non-Button sender means the user clicked a tab header or a selection was made in
			// code. The handler then just re-selects schedaCorrente, so users cannot skip the
			// per-tab checks by clicking headers.
			if (sender != null && sender.GetType() != typeof(Button))
			{
				try
				{
					this.tabControlDich.TabPages[this.schedaCorrente].Controls[0].Focus();
					this.tabControlDich.SelectedTab = this.tabControlDich.TabPages[this.schedaCorrente];
				}
				catch
				{

				}
				return;
			}
			else
			{
				selezionata = e.TabPageIndex;
				// Moving forward runs the checks first. For example, Avanti from tab 0 gives 1,
				// and if ControllaDatiScheda returns -1 the wizard stays on tab 0.
				if (selezionata > this.schedaCorrente)
				{
					if (this.ControllaDatiScheda().Codice == -1)
					{
						try
						{
							this.tabControlDich.TabPages[selezionata - 1].Controls[0].Focus();
							this.tabControlDich.SelectedTab = this.tabControlDich.TabPages[selezionata - 1];
						}
						catch
						{
						}
					}
					else
					{
						// schedaCorrente is updated before SelectedTab. If selecting the tab
						// raises Selected again, the tab-header branch then re-selects this same
						// tab.
						this.schedaCorrente = selezionata;
						this.tabControlDich.SelectedTab = this.tabControlDich.TabPages[selezionata];
					}
				}
				else if (selezionata < this.schedaCorrente)
				{
					// Moving back needs no check.
					this.tabControlDich.TabPages[selezionata].Controls[0].Focus();
					this.schedaCorrente = selezionata;
					this.tabControlDich.SelectedTab = this.tabControlDich.TabPages[selezionata];
				}
			}
			// Syncs schedaCorrente with the tab that is actually shown, whatever happened in the
			// branches above.
			this.schedaCorrente = this.tabControlDich.SelectedIndex;
			
			#region imposta i bottoni dei comandi

			this.btnConferma.Enabled = false;
			this.btnIndietro.Enabled = false;
			this.btnAvanti.Enabled = false;

			//btnConferma
			if (this.schedaCorrente == (this.tabControlDich.TabPages.Count - 1))
			{
				this.btnIndietro.Enabled = true;
				this.btnConferma.Enabled = true;
				if (ucAnagraficaDichiarazione.FlagRappresentanteLegale)
					dicIcric.MostraSelezioneCertificatoMedico = false;
				else
					dicIcric.MostraSelezioneCertificatoMedico = true;
				ucICRICDichiarazione.FlagVisualizzaAnnoCorrente = false;

			}
			else
			{
				//btnAvanti
				this.btnAvanti.Enabled = true;

				//btnIndietro
				this.btnIndietro.Enabled = (this.schedaCorrente > 0) ? true : false;

				//btnConferma
				this.btnConferma.Enabled = (this.TIPO_ACCESSO_MODELLO == GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO) ? false : true;
			}
			#endregion

			if (this.flgFirstAccess)
				this.flgFirstAccess = false;

			// Checked last so that it overrides every earlier enable: a declaration with a package
			// name can never be saved from this form.
			if (!string.IsNullOrEmpty(this.NomePacchetto))
				this.btnConferma.Enabled = false;
		}
		#endregion

        #region Metodi di supporto
        /// <summary>
        /// Has to run before any check, save, print or XML build, because they all read dicIcric.
        /// It also recomputes IsMinore from the birth date currently shown.
        /// </summary>
        private void assignICRICValues()
        {
            dicIcric = ucICRICDichiarazione;
            dicIcric.SetControl(stringone);

            dicIcric.SezioneWizard = this.schedaCorrente;

            dicIcric.DataNascitaTitolare = this.ucAnagraficaDichiarazione.DataNascita;
            // The holder counts as a minor until the day of the 18th birthday.
            this.ucAnagraficaDichiarazione.IsMinore = ucAnagraficaDichiarazione.DataNascita.Date.AddYears(18) > DateTime.Today;

            dicIcric.AnnoCorrente = ucICRICDichiarazione.AnnoCorrente;
            dicIcric.AnnoPrecedente = ucICRICDichiarazione.AnnoPrecedente;
        }

        /// <summary>
        /// The ucICRIC built here supplies InfoTipoIndennita for the personal-data header.
        /// assignICRICValues later repoints dicIcric at the designer control.
        /// </summary>
        private void VisualizzaDichiarazioneICRIC()
        {
            dicIcric = new ucICRIC(stringone);
            dicIcric.Abilita();
            this.ucAnagraficaDichiarazione.InfoPrestazione = dicIcric.InfoTipoIndennita;
            this.ucAnagraficaDichiarazione.DecodificaTipoPensione = this.stringone.Categoria;
        }
        #endregion
    }
}
