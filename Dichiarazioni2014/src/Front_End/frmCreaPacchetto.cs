/*
 * Lists the declarations not yet placed in a package, with a leading tick column, in a grid bound
 * to the DataTable elencoDichiarazioni; that table is the state shared by loading, counting and
 * package creation. On creation, each ticked row is rebuilt into a Stringone. The declaration is
 * then loaded into its model's user controls inside a hidden panel and read back into a
 * Dichiarazioni element. All the elements go into a single Pacchetto document, which is validated
 * against the schema. The document is then written as XML, compressed, wrapped with the HEAD and
 * TAIL markers into a .M3C file, and its rows are marked with the package name in one transaction.
 * The XML builders only read control properties, and GetXmlDichiarazione uses the same path to
 * build a package that holds a single declaration.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.BusinesLogicLayer;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// Creazione del pacchetto da inviare all'Istituto: elenca le dichiarazioni non ancora inserite
    /// in un pacchetto, costruisce con quelle scelte un unico documento Pacchetto, lo valida con lo
    /// schema, lo comprime nel file .M3C e segna le dichiarazioni come inviate.
    /// Le form delle dichiarazioni usano la stessa costruzione (GetXmlDichiarazione) per validare
    /// la singola dichiarazione.
    /// </summary>
    public partial class frmCreaPacchetto : Form
    {
        /// <summary>
        /// Name of the bool column added to the DataTable and of the only grid column left
        /// editable; the count and the selection read rows through this name.
        /// </summary>
        private const string COL_SELEZIONA = "Seleziona";

        /// <summary>
        /// Numero massimo di dichiarazioni in un pacchetto (controllo P30 del validatore).
        /// </summary>
        private const int MAX_DICHIARAZIONI_PACCHETTO = 1000;

        /// <summary>
        /// Written unchanged into the TipoCampagna attribute of every Pacchetto.
        /// </summary>
        private const string TIPO_CAMPAGNA = "2";
        /// <summary>
        /// Written unchanged into the Versione attribute of every Pacchetto.
        /// </summary>
        private const string VERSIONE_XSD = "4";
        /// <summary>
        /// Passed to AddHeaderTailFileStream, which writes it as UTF-16 bytes in front of the
        /// compressed data. Its five characters become 10 bytes, and RemoveHeaderTailFileStream
        /// needs this same string to strip them.
        /// </summary>
        private const string HEAD = "<###>";
        /// <summary>
        /// Written after the compressed data in the same way as HEAD, also 10 bytes; HEAD and TAIL
        /// together make the .M3C file 20 bytes longer than the .cmp file.
        /// </summary>
        private const string TAIL = "<#+#>";
        /// <summary>
        /// Format of every date in the XML through Data(): for example, 5 March 2014 becomes
        /// 20140305.
        /// </summary>
        private const string FORMATO_DATA = "yyyyMMdd";

        /// <summary>
        /// Dichiarazioni non ancora inserite in un pacchetto; è il DataSource della griglia.
        /// </summary>
        private DataTable elencoDichiarazioni;

        public frmCreaPacchetto()
        {
            InitializeComponent();
        }

        #region Form Events

        /// <summary>
        /// Must run with the form as an MDI child of a Main window, because the menus are disabled
        /// through MdiParent; FormClosed enables them again.
        /// </summary>
        private void frmCreaPacchetto_Load(object sender, EventArgs e)
        {
            (this.MdiParent as Main).AbilitaDisabilitaMenu(false);
            this.WindowState = FormWindowState.Maximized;

            // The same load runs again on refresh and after each creation attempt, so the grid
            // always reflects the database.
            caricaElencoDichiarazioni();
        }

        /// <summary>
        /// MdiParent is set to Main.MDIform before the cast, so the menus enabled here belong to
        /// that main window.
        /// </summary>
        private void frmCreaPacchetto_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.MdiParent = Main.MDIform;
            (this.MdiParent as Main).AbilitaDisabilitaMenu(true);
            Dispose();
        }

        /// <summary>
        /// Rebuilds the table from the database; all ticks are lost because the tick column is
        /// recreated as false.
        /// </summary>
        private void btnAggiornaElenco_Click(object sender, EventArgs e)
        {
            caricaElencoDichiarazioni();
        }

        private void chkSelezionaDichiarazioni_CheckedChanged(object sender, EventArgs e)
        {
            // The label shows the action the next click will perform.
            if (chkSelezionaDichiarazioni.Checked)
                chkSelezionaDichiarazioni.Text = "Deseleziona tutte le dichiarazioni";
            else
                chkSelezionaDichiarazioni.Text = "Seleziona tutte le dichiarazioni";

            // Before the first load there is no table, so only the label changes.
            if (elencoDichiarazioni == null)
                return;

            // Writes into the DataTable rather than the grid cells, overwriting any ticks made one
            // at a time; the bound grid shows the new values.
            foreach (DataRow riga in elencoDichiarazioni.Rows)
                riga[COL_SELEZIONA] = chkSelezionaDichiarazioni.Checked;

            // The count is recomputed once after the bulk change.
            aggiornaNumeroSelezionate();
        }

        private void dgvElencoDichiarazioni_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // La casella di selezione viene confermata subito, così il conteggio segue il click.
            if (dgvElencoDichiarazioni.IsCurrentCellDirty)
                dgvElencoDichiarazioni.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgvElencoDichiarazioni_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Mono cambia la casella senza segnalarla come modificata: la si conferma al click.
            dgvElencoDichiarazioni.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Runs after each committed edit, including the commits forced by the two handlers above,
        /// and recounts from the DataTable.
        /// </summary>
        private void dgvElencoDichiarazioni_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            aggiornaNumeroSelezionate();
        }

        private void btnCreaPacchetto_Click(object sender, EventArgs e)
        {
            // Ends any pending edit so that a checkbox still in edit mode is counted in the
            // selection.
            dgvElencoDichiarazioni.EndEdit();

            // The rows come from DataTable.Rows, which keeps the query's Datacreazione order
            // whatever sorting the grid shows; this order decides which declaration is first and
            // which is last in the package.
            List<DataRow> selezionate = getDichiarazioniSelezionate();

            // An empty selection stops here; CreaXmlPacchetto needs at least one element because
            // it reads the first and the last.
            if (selezionate.Count == 0)
            {
                MessageBox.Show(this, "Nessuna dichiarazione selezionata.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // For example, 1001 ticked rows stop here with a message, while 1000 go on.
            if (selezionate.Count > MAX_DICHIARAZIONI_PACCHETTO)
            {
                MessageBox.Show(this, "Un pacchetto può contenere al massimo " + MAX_DICHIARAZIONI_PACCHETTO + " dichiarazioni. Dichiarazioni selezionate: " + selezionate.Count + ".", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Any exception raised while building, validating, writing or marking is reported as a
            // message, and the form stays usable.
            try
            {
                creaPacchetto(selezionate);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Errore nella procedura di creazione del pacchetto: " + ex.Message, "AVVISO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // The progress bar is reset both on success and on failure.
                progrBar.Value = 0;
            }

            // Reloads even after an error or a failed validation: marked rows leave the list and
            // every tick is cleared.
            caricaElencoDichiarazioni();
        }

        #endregion

        #region Elenco dichiarazioni

        private void caricaElencoDichiarazioni()
        {
            // Lists only rows whose PACCHETTO is NULL. The column aliases are the names that
            // creaPacchetto reads from each row, so renaming an alias here means renaming it there
            // too.
            string sql = "SELECT CodiceFiscale AS [Codice Fiscale], Anno as [Anno Emissione], FlagModello as [Modello], FlagAssegno as [Assegno Sociale], TipoPensione as [Tipo Pensione], FlagIndennita as [Indennita], Controcodice, Progressivo, Datacreazione as [Data Creazione], TipoDichiarante as [Dichiarante] FROM DICHIARAZIONE WHERE PACCHETTO IS NULL ORDER BY Datacreazione";

            // Each load builds a new table that replaces the previous one as the grid source.
            elencoDichiarazioni = new DataAccessLayer.RicercaModello().RicercaModelli(sql);

            // Colonna di selezione, prima di tutte e unica modificabile.
            DataColumn colonnaSelezione = elencoDichiarazioni.Columns.Add(COL_SELEZIONA, typeof(bool));
            colonnaSelezione.SetOrdinal(0);
            // A new column holds DBNull until it is set. Convert.ToBoolean cannot convert DBNull,
            // so every row gets false before getDichiarazioniSelezionate reads it.
            foreach (DataRow riga in elencoDichiarazioni.Rows)
                riga[COL_SELEZIONA] = false;

            // Binding generates the grid columns from the table, so ReadOnly can be set only after
            // this line.
            dgvElencoDichiarazioni.DataSource = elencoDichiarazioni;
            foreach (DataGridViewColumn colonna in dgvElencoDichiarazioni.Columns)
                colonna.ReadOnly = colonna.Name != COL_SELEZIONA;

            // Brings the master box back to unticked to match the fresh rows. Its handler runs
            // only if the box was ticked, and then it writes false on each row again.
            chkSelezionaDichiarazioni.Checked = false;
            // Needed because the handler above does not run when the box was already unticked.
            aggiornaNumeroSelezionate();
        }

        /// <summary>
        /// Returns the ticked rows in table order, or an empty list before the first load.
        /// </summary>
        private List<DataRow> getDichiarazioniSelezionate()
        {
            List<DataRow> selezionate = new List<DataRow>();
            if (elencoDichiarazioni == null)
                return selezionate;

            foreach (DataRow riga in elencoDichiarazioni.Rows)
            {
                if (Convert.ToBoolean(riga[COL_SELEZIONA]))
                    selezionate.Add(riga);
            }
            return selezionate;
        }

        private void aggiornaNumeroSelezionate()
        {
            // Counts by walking all rows on each call.
            lblDichiarazioniSelezionate.Text = "N. dichiarazioni selezionate: " + getDichiarazioniSelezionate().Count;
        }

        #endregion

        #region Creazione pacchetto

        /// <summary>
        /// Costruisce il pacchetto con le dichiarazioni scelte, lo valida con lo schema, lo scrive
        /// come NOME.M3C nella cartella dei pacchetti creati e segna le dichiarazioni come inviate
        /// (PACCHETTO = NOME, DATAPACCHETTO = adesso).
        /// </summary>
        private void creaPacchetto(List<DataRow> selezionate)
        {
            // Three parallel lists with the same index for each declaration;
            // segnaDichiarazioniInviate pairs stringoni[i] with progressivi[i].
            List<XElement> dichiarazioni = new List<XElement>();
            List<Stringone> stringoni = new List<Stringone>();
            List<long> progressivi = new List<long>();

            progrBar.Minimum = 0;
            // One step per declaration loaded, so the bar is full when every row has been
            // converted.
            progrBar.Maximum = selezionate.Count;
            progrBar.Value = 0;
            progrBar.Step = 1;

            // Every row is converted before anything is written. A failure on any row therefore
            // leaves no file and no database change.
            foreach (DataRow riga in selezionate)
            {
                // Stringone ricostruito dalle colonne, come nella ricerca delle dichiarazioni.
                Stringone stringone = new Stringone();
                stringone.CodiceFiscale = riga["Codice Fiscale"].ToString();
                // The numeric columns go through int.Parse on their text, so an empty value throws
                // a FormatException and aborts the whole package through the click handler.
                stringone.AnnoEmissione = int.Parse(riga["Anno Emissione"].ToString());
                stringone.FlagModello = int.Parse(riga["Modello"].ToString());
                stringone.AssegnoSociale = int.Parse(riga["Assegno Sociale"].ToString());
                stringone.TipoPensione = int.Parse(riga["Tipo Pensione"].ToString());
                stringone.Flagindennita = int.Parse(riga["Indennita"].ToString());
                stringone.Controcodice = riga["Controcodice"].ToString();
                // Progressivo is not part of Stringone; it is kept separately to locate the saved
                // data and the row to update.
                long progressivo = long.Parse(riga["Progressivo"].ToString());

                dichiarazioni.Add(caricaDichiarazione(stringone, progressivo));
                stringoni.Add(stringone);
                progressivi.Add(progressivo);

                progrBar.PerformStep();
            }

            // One document holding all the declarations, in selection order.
            string xml = CreaXmlPacchetto(dichiarazioni);

            // Validates the whole package. On failure, the blocking errors from
            // ValidatoreXsd.ErrorLog are shown, and nothing is written or marked.
            if (!ValidatoreXsd.ValidaXmlDichiarazione(xml))
            {
                new frmErroriDichiarazione
                {
                    ElencoMessaggi = ValidatoreXsd.ErrorLog,
                    TipologiaErrori = TipiErrore.Bloccanti
                }.ShowDialog();
                return;
            }

            // The folder is created on first use.
            if (!Directory.Exists(Program.PercorsoPacchettiCreati))
                Directory.CreateDirectory(Program.PercorsoPacchettiCreati);

            // Il nome del file (senza estensione) è anche il valore di PACCHETTO: lo sblocco dei
            // pacchetti cerca le dichiarazioni con questo nome.
            string nomePacchetto = "Pacchetto_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
            // The three paths differ only in extension (.xml, .cmp, .M3C) and share the timestamp
            // stem, which has a resolution of one second.
            string pathXml = Path.Combine(Program.PercorsoPacchettiCreati, nomePacchetto + ".xml");
            string pathCompresso = Path.Combine(Program.PercorsoPacchettiCreati, nomePacchetto + ".cmp");
            string pathPacchetto = Path.Combine(Program.PercorsoPacchettiCreati, nomePacchetto + ".M3C");

            // Written as UTF-8 to match the encoding named in the XML declaration; with
            // Encoding.UTF8, WriteAllText also writes a byte order mark.
            File.WriteAllText(pathXml, xml, Encoding.UTF8);
            // The .cmp file holds the compressed XML and is the input to the next step.
            BusinesLogicLayer.GZipCompressor.Compress(pathXml, pathCompresso);
            // Head and tail wrap the compressed bytes, not the XML. Stripping them back requires
            // RemoveHeaderTailFileStream with the same HEAD and TAIL.
            BusinesLogicLayer.headerAndTail.AddHeaderTailFileStream(pathCompresso, pathPacchetto, HEAD, TAIL);
            // Intermediate files are deleted only after the .M3C file exists; if an earlier step
            // throws, the files already written stay in the folder.
            File.Delete(pathXml);
            File.Delete(pathCompresso);

            // The database is marked last, so if this step fails the .M3C file stays on disk while
            // its declarations remain unmarked and listed.
            segnaDichiarazioniInviate(stringoni, progressivi, nomePacchetto);

            MessageBox.Show(this, "Pacchetto creato con successo: " + pathPacchetto + "\nDichiarazioni inserite: " + dichiarazioni.Count, "Creazione pacchetto", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Legge la dichiarazione salvata nei controlli del suo modello, come fanno le form quando
        /// la aprono, e ne costruisce l'elemento Dichiarazioni con lo stesso codice di
        /// GetXmlDichiarazione.
        /// </summary>
        private XElement caricaDichiarazione(Stringone stringone, long progressivo)
        {
            // Reads the saved data into the controls through the same methods the declaration
            // forms use.
            GestioneTabDichiarazioni gestione = new GestioneTabDichiarazioni();
            ucAnagrafica anagrafica = new ucAnagrafica();
            // The model and allowance flags come from the row before any data is loaded.
            anagrafica.FlagModello = stringone.FlagModello;
            anagrafica.FlagIndennita = stringone.Flagindennita;
            // Stays null if FlagModello matches no case; CreaDichiarazione then produces an empty
            // Modello element.
            UserControl modello = null;

            // I controlli stanno nel pannello nascosto della form, così le liste legate ai dati
            // hanno un BindingContext.
            panDichiarazione.Controls.Add(anagrafica);
            // The finally block always empties the panel and disposes the controls, even when
            // loading throws, so no controls carry over to the next declaration.
            try
            {
                switch (stringone.FlagModello)
                {
                    case ModelliDichiarazione.DICHIARAZIONE_ICLAV:
                        ucICLAV iclav = new ucICLAV(stringone);
                        modello = iclav;
                        panDichiarazione.Controls.Add(iclav);
                        // ICLAV and ACCASPS are loaded through ref parameters, ICRIC and ICRICF by
                        // value.
                        gestione.GetDatiDichiarazioneICLAV(stringone, ref anagrafica, ref iclav, progressivo);
                        iclav.DataNascitaTitolare = anagrafica.DataNascita;
                        // For example, someone born ten years before today is a minor. Someone who
                        // turns 18 today is not, because AddYears(18) equals Today and the > test
                        // fails.
                        anagrafica.IsMinore = anagrafica.DataNascita.Date.AddYears(18) > DateTime.Today;
                        break;

                    case ModelliDichiarazione.DICHIARAZIONE_ICRIC:
                        // FlagIndennita 2 selects the frequency control; any other value uses
                        // ucICRIC.
                        if (stringone.Flagindennita == 2)
                        {
                            // Indennità di frequenza
                            ucICRICF icricf = new ucICRICF(stringone);
                            modello = icricf;
                            panDichiarazione.Controls.Add(icricf);
                            // The saved data are loaded before SetControl and before the birth
                            // date is passed to the base model.
                            gestione.GetDatiDichiarazioneICRICF(stringone, anagrafica, icricf, progressivo);
                            icricf.DatiModelloBase.SetControl(stringone);
                            icricf.DatiModelloBase.DataNascitaTitolare = anagrafica.DataNascita;
                            // Fills the second parent's controls before the XML reads them.
                            caricaAltroGenitore(stringone, progressivo, icricf.DatiRappresentanteLegale);
                            // A frequency declaration is always treated as concerning a minor, and
                            // its representative is the first legal representative.
                            anagrafica.IsMinore = true;
                            anagrafica.RappLegale = icricf.DatiRappresentanteLegale.DatiAnagraficiRL1;
                        }
                        else
                        {
                            ucICRIC icric = new ucICRIC(stringone);
                            modello = icric;
                            panDichiarazione.Controls.Add(icric);
                            gestione.GetDatiDichiarazioneICRIC(stringone, anagrafica, icric, progressivo);
                            icric.SetControl(stringone);
                            icric.DataNascitaTitolare = anagrafica.DataNascita;
                            anagrafica.IsMinore = anagrafica.DataNascita.Date.AddYears(18) > DateTime.Today;
                        }
                        break;

                    // Unlike the other models, the anagrafica is linked to the model before the
                    // data are loaded.
                    case ModelliDichiarazione.DICHIARAZIONE_ACCASPS:
                        ucACCASPS accasps = new ucACCASPS(stringone);
                        modello = accasps;
                        panDichiarazione.Controls.Add(accasps);
                        // The link is made before GetDatiDichiarazioneACCASPS fills the controls.
                        accasps.SetAnagrafica(anagrafica);
                        gestione.GetDatiDichiarazioneACCASPS(stringone, ref anagrafica, ref accasps, progressivo);
                        anagrafica.IsMinore = anagrafica.DataNascita.Date.AddYears(18) > DateTime.Today;
                        break;
                }

                // The XML is built while the controls are still in the panel; the finally block
                // runs only after the return value has been computed.
                return CreaDichiarazione(stringone.FlagModello, anagrafica, stringone, modello);
            }
            finally
            {
                // Clear only removes the controls without releasing them, which is why each one is
                // disposed explicitly after it.
                panDichiarazione.Controls.Clear();
                anagrafica.Dispose();
                if (modello != null)
                    modello.Dispose();
            }
        }

        /// <summary>
        /// Dati dell'altro genitore, letti come fa la form della frequenza quando apre una
        /// dichiarazione salvata.
        /// </summary>
        private void caricaAltroGenitore(Stringone stringone, long progressivo, ucRappresentanteLegale rappresentanteLegale)
        {
            // A nonzero flag skips the reads, and the second parent's controls stay empty.
            if (rappresentanteLegale.FlagAssenzaDatiSecondoGenitore != 0)
                return;

            DataAccessLayer.TabICRIC tabICRIC = new DataAccessLayer.TabICRIC();
            // The four reads fill anagrafica, residence, contacts and identity document of the
            // second parent, in that order.
            tabICRIC.GetDatiAnagraficaAltroGenitore(progressivo, stringone, rappresentanteLegale.DatiAnagraficiRL2);
            tabICRIC.GetDatiResidenzaAltroGenitore(progressivo, stringone, rappresentanteLegale.DatiResidenzaRL2);
            tabICRIC.GetDatiContattiAltroGenitore(progressivo, stringone, rappresentanteLegale.ContattiRL2);
            tabICRIC.GetDatiDocumentoAltroGenitore(progressivo, stringone, rappresentanteLegale.DocumentoRiconoscimentoRL2);
        }

        /// <summary>
        /// Segna in un'unica transazione le dichiarazioni del pacchetto: PACCHETTO = nome del
        /// file senza estensione, DATAPACCHETTO = adesso.
        /// </summary>
        private void segnaDichiarazioniInviate(List<Stringone> stringoni, List<long> progressivi, string nomePacchetto)
        {
            // One timestamp for all the rows, so every declaration in the package gets the same
            // DATAPACCHETTO.
            DateTime dataPacchetto = DateTime.Now;

            // Opens its own connection to the database file at Program.PercorsoDB, used only for
            // this update.
            using (SqlCeConnection cn = new SqlCeConnection("Data source = " + Program.PercorsoDB))
            {
                cn.Open();
                // All the updates share one transaction, so the package is marked either on all
                // its rows or on none.
                SqlCeTransaction transaction = cn.BeginTransaction();
                try
                {
                    using (SqlCeCommand cmd = new SqlCeCommand())
                    {
                        cmd.Connection = cn;
                        cmd.Transaction = transaction;
                        cmd.CommandType = CommandType.Text;
                        // The WHERE clause identifies the row by the key columns read from the
                        // grid plus PACCHETTO IS NULL, so a row that has already been packaged is
                        // not renamed; for such a row ExecuteNonQuery returns 0 and the loop
                        // continues.
                        cmd.CommandText = "UPDATE DICHIARAZIONE SET PACCHETTO = @pacchetto, DATAPACCHETTO = @dataPacchetto " +
                                          "WHERE CODICEFISCALE = @codiceFiscale" +
                                          " AND ANNO = @anno" +
                                          " AND FLAGMODELLO = @flagModello" +
                                          " AND FLAGASSEGNO = @flagAssegno" +
                                          " AND CONTROCODICE = @controcodice" +
                                          " AND PROGRESSIVO = @progressivo" +
                                          " AND PACCHETTO IS NULL";

                        for (int i = 0; i < stringoni.Count; i++)
                        {
                            // The collection is emptied on each pass because AddWithValue appends
                            // a new parameter on every call.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@pacchetto", nomePacchetto);
                            cmd.Parameters.AddWithValue("@dataPacchetto", dataPacchetto);
                            cmd.Parameters.AddWithValue("@codiceFiscale", stringoni[i].CodiceFiscale);
                            cmd.Parameters.AddWithValue("@anno", stringoni[i].AnnoEmissione);
                            cmd.Parameters.AddWithValue("@flagModello", stringoni[i].FlagModello);
                            cmd.Parameters.AddWithValue("@flagAssegno", stringoni[i].AssegnoSociale);
                            cmd.Parameters.AddWithValue("@controcodice", stringoni[i].Controcodice);
                            cmd.Parameters.AddWithValue("@progressivo", progressivi[i]);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // Commits only after every row has been updated.
                    transaction.Commit();
                }
                catch
                {
                    // Any failure undoes all the updates, and throw then rethrows the exception
                    // unchanged to the click handler.
                    transaction.Rollback();
                    throw;
                }
            }
        }

        #endregion

        #region Costruzione XML

        /// <summary>
        /// XML di un pacchetto che contiene la sola dichiarazione passata, costruito dai valori
        /// correnti dei controlli.
        /// </summary>
        public string GetXmlDichiarazione(int flagModello, ucAnagrafica anagrafica, Stringone stringone, UserControl modello)
        {
            // Takes the same path as a package with a single element. The first and last Stringa
            // are therefore the same, and Cifra receives that value twice in a row.
            return CreaXmlPacchetto(new List<XElement> { CreaDichiarazione(flagModello, anagrafica, stringone, modello) });
        }

        /// <summary>
        /// Documento Pacchetto (UTF-8, un elemento per riga) con il Fornitore dalle impostazioni e
        /// le dichiarazioni passate. ProceduraAcquisizione è la Stringa della prima e dell'ultima
        /// dichiarazione cifrate.
        /// </summary>
        private string CreaXmlPacchetto(List<XElement> dichiarazioni)
        {
            Properties.Settings impostazioni = Properties.Settings.Default;

            // Reads Anagrafica/Stringa of the first and last element; with an empty list the
            // indexer throws an ArgumentOutOfRangeException.
            string primaStringa = dichiarazioni[0].Element("Anagrafica").Element("Stringa").Value;
            // With a single declaration this is the same element as the first.
            string ultimaStringa = dichiarazioni[dichiarazioni.Count - 1].Element("Anagrafica").Element("Stringa").Value;

            // Attributes come first, then Fornitore, then the Dichiarazioni elements in list
            // order; that order also determines the first and last used in ProceduraAcquisizione.
            XElement pacchetto = new XElement("Pacchetto",
                new XAttribute("AnnoCampagna", impostazioni.AnnoCampagna),
                new XAttribute("TipoCampagna", TIPO_CAMPAGNA),
                new XAttribute("Versione", VERSIONE_XSD),
                new XAttribute("ProceduraAcquisizione", ValidazioneDichiarazioneResponsabilita.Utility.Cifra(primaStringa + ultimaStringa)),
                new XElement("Fornitore",
                    Elemento("CodiceFornitore", impostazioni.CodiceFornitore),
                    Elemento("CodiceUfficioFornitore", impostazioni.UtentePerif),
                    Elemento("TipoFornitore", impostazioni.TipoFornitore),
                    Elemento("Domiciliazione", impostazioni.Domiciliazione.ToString()),
                    CreaContatti(impostazioni.Email, impostazioni.Pec, impostazioni.Telefono, impostazioni.Cellulare, impostazioni.Fax)),
                dichiarazioni);

            XDocument documento = new XDocument(new XDeclaration("1.0", "utf-8", null), pacchetto);
            // XDocument.ToString omits the declaration, so it is added by hand in front; XElement
            // formatting puts one element on each line, indented.
            return documento.Declaration + Environment.NewLine + documento.ToString();
        }

        /// <summary>
        /// Elemento Dichiarazioni (Anagrafica e Modello) di una dichiarazione.
        /// </summary>
        private XElement CreaDichiarazione(int flagModello, ucAnagrafica anagrafica, Stringone stringone, UserControl modello)
        {
            // The defaults cover ACCASPS: certificate 0, an empty compulsory-schooling flag and no
            // ClasseInizio element.
            string flagCertMedico = "0";
            string flagIstruzioneObbligatoria = "";
            string classeInizio = null;
            // The representative is written only when the anagrafica declares one; the frequency
            // case replaces it with the first legal representative.
            ucDatiAnagrafici rappresentanteLegale = anagrafica.FlagRappresentanteLegale ? anagrafica.RappLegale : null;
            XElement elementoModello = new XElement("Modello");

            switch (flagModello)
            {
                case ModelliDichiarazione.DICHIARAZIONE_ICLAV:
                    ucICLAV iclav = (ucICLAV)modello;
                    // Certificate flag: "1" if a certificate is present, otherwise "0".
                    flagCertMedico = iclav.IsPresenzaDiCertificatoMedico ? "1" : "0";
                    elementoModello.Add(CreaModelloICLAV(iclav));
                    break;

                case ModelliDichiarazione.DICHIARAZIONE_ICRIC:
                    // The concrete control type decides the branch; caricaDichiarazione creates
                    // ucICRICF exactly when FlagIndennita is 2.
                    if (modello is ucICRICF)
                    {
                        ucICRICF icricf = (ucICRICF)modello;
                        // Nella frequenza il certificato medico non si dichiara (0 e 1 non sono
                        // ammessi) e il dichiarante è il primo rappresentante legale.
                        flagCertMedico = "";
                        // For example, flag 1 gives "1" and a ClasseInizio element, flag 2 gives
                        // "0", and any other value leaves the flag empty with no ClasseInizio.
                        if (icricf.FlagIstruzioneObbligatoria == 1)
                        {
                            flagIstruzioneObbligatoria = "1";
                            classeInizio = icricf.ClasseInizioIstruzioneObbligatoria.ToString();
                        }
                        else if (icricf.FlagIstruzioneObbligatoria == 2)
                            flagIstruzioneObbligatoria = "0";
                        rappresentanteLegale = icricf.DatiRappresentanteLegale.DatiAnagraficiRL1;
                        elementoModello.Add(CreaModelloICRICF(icricf, anagrafica));
                    }
                    else
                    {
                        ucICRIC icric = (ucICRIC)modello;
                        flagCertMedico = icric.IsPresenzaDiCertificatoMedico ? "1" : "0";
                        // Passing null as the frequency leaves out legal representatives and
                        // FrequenzaDidattica.
                        elementoModello.Add(CreaModelloICRIC(icric, anagrafica, null));
                    }
                    break;

                case ModelliDichiarazione.DICHIARAZIONE_ACCASPS:
                    elementoModello.Add(CreaModelloACCASPS((ucACCASPS)modello, anagrafica));
                    break;
            }

            // Used only for the presentation fields at the end of Anagrafica.
            SoggettoPresentazione soggettoPresentazione = anagrafica.SoggettoPresentazione;

            // The Anagrafica children appear in the order in which they are added by this
            // statement and the ones that follow.
            XElement elementoAnagrafica = new XElement("Anagrafica",
                Elemento("Stringa", stringone.StringoneIntero),
                new XElement("DatiAnagrafici_Tit",
                    Elemento("CF_rientrato", anagrafica.CodiceFiscaleRientrato),
                    Elemento("Cognome", anagrafica.Cognome),
                    Elemento("Nome", anagrafica.Nome),
                    Elemento("DataNascita", Data(anagrafica.DataNascita))));

            // DatiAnagrafici_RL comes right after the holder's data, and only when there is a
            // representative.
            if (rappresentanteLegale != null)
            {
                elementoAnagrafica.Add(new XElement("DatiAnagrafici_RL",
                    Elemento("CF_rientrato", rappresentanteLegale.CodiceFiscale),
                    Elemento("Cognome", rappresentanteLegale.Cognome),
                    Elemento("Nome", rappresentanteLegale.Nome),
                    Elemento("DataNascita", Data(rappresentanteLegale.DataNascita))));
            }

            elementoAnagrafica.Add(Elemento("TipoDichiarante", anagrafica.TipoDichiarante));

            // Residence is written only when its absence flag is 0.
            if (anagrafica.FlagAssenzaDatiResidenzaDichiarante == 0)
                elementoAnagrafica.Add(CreaRecapito("ResidenzaDichiarante", anagrafica.ResidenzaDichiarante));

            // Categoria and FlagIndennita come from the Stringone; the other two flags come from
            // the switch above.
            elementoAnagrafica.Add(
                Elemento("Categoria", stringone.Categoria),
                Elemento("FlagIndennita", stringone.Flagindennita.ToString()),
                Elemento("FlagCertMedico", flagCertMedico),
                Elemento("FlagIstruzioneObbligatoria", flagIstruzioneObbligatoria));

            // ClasseInizio is set only in the frequency case with flag 1.
            if (classeInizio != null)
                elementoAnagrafica.Add(Elemento("ClasseInizio", classeInizio));

            // Presentation date and the details of the person who presented the declaration always
            // close the block, except for the optional description.
            elementoAnagrafica.Add(
                Elemento("DataPresentazione", Data(anagrafica.DataPresentazione)),
                Elemento("PresentataDa", soggettoPresentazione.CodiceFiscale),
                Elemento("NomeSoggPresentazione", soggettoPresentazione.Nome),
                Elemento("CognomeSoggPresentazione", soggettoPresentazione.Cognome),
                Elemento("TipoSoggPresentazione", soggettoPresentazione.Tipo));

            // La descrizione serve solo per il tipo "Altro".
            if (soggettoPresentazione.Tipo == "A")
                elementoAnagrafica.Add(Elemento("DsTipoSoggPresentazione", soggettoPresentazione.DescrizioneTipo));

            // Anagrafica comes before Modello; Modello may be empty when no model case matched.
            return new XElement("Dichiarazioni", elementoAnagrafica, elementoModello);
        }

        #region Modello ICLAV

        private XElement CreaModelloICLAV(ucICLAV iclav)
        {
            XElement elemento = new XElement("ICLAV");

            // Con il certificato medico l'attività lavorativa non si dichiara.
            if (iclav.IsPresenzaDiCertificatoMedico)
                return elemento;

            // Without a certificate, the previous year (FlagAnno 1) is always written; the current
            // year is written only when it is filled in.
            ucAnnoICLAV annoPrecedente = iclav.AnnoPrecedente;
            elemento.Add(CreaAnnoICLAV("1",
                annoPrecedente.HasLavoroAutonomo, annoPrecedente.Attivita2011Autonomo,
                annoPrecedente.HasLavoroDipendente, annoPrecedente.Attivita2011Dipendente,
                annoPrecedente.HasLavoroInCooperativeSociali, annoPrecedente.Attivita2011Legge,
                annoPrecedente.IsNessunaAttivitaLavorativa));

            // Current year with FlagAnno 0, built from the current-year control.
            if (iclav.FlagCompilazioneAnnoCorrente)
            {
                ucAnnoICLAV2014 annoCorrente = iclav.AnnoCorrente;
                elemento.Add(CreaAnnoICLAV("0",
                    annoCorrente.HasLavoroAutonomo, annoCorrente.Attivita2012Autonomo,
                    annoCorrente.HasLavoroDipendente, annoCorrente.Attivita2012Dipendente,
                    annoCorrente.HasLavoroInCooperativeSociali, annoCorrente.Attivita2012Legge,
                    annoCorrente.IsNessunaAttivitaLavorativa));
            }

            return elemento;
        }

        /// <summary>
        /// Anno dell'attività lavorativa (FlagAnno 1 anno precedente, 0 anno in corso).
        /// </summary>
        private XElement CreaAnnoICLAV(string flagAnno,
            bool hasLavoroAutonomo, ucElencoAttLavICLAV lavoroAutonomo,
            bool hasLavoroDipendente, ucElencoAttLavICLAV lavoroDipendente,
            bool hasCooperativeSociali, ucElencoAttLavICLAV cooperativeSociali,
            bool isNessunaAttivita)
        {
            // Each flag is tested independently. For example, autonomous and employee work give
            // FlagAnno followed by AttLavorativa 1 and 2; "no work" adds an AttLavorativa with
            // FlagAttLav 0 and no periods.
            XElement anno = new XElement("Anno_ICLAV", Elemento("FlagAnno_ICLAV", flagAnno));
            if (hasLavoroAutonomo)
                anno.Add(CreaAttivitaLavorativa(1, lavoroAutonomo));
            if (hasLavoroDipendente)
                anno.Add(CreaAttivitaLavorativa(2, lavoroDipendente));
            if (hasCooperativeSociali)
                anno.Add(CreaAttivitaLavorativa(3, cooperativeSociali));
            if (isNessunaAttivita)
                anno.Add(new XElement("AttLavorativa", Elemento("FlagAttLav", "0")));
            return anno;
        }

        /// <summary>
        /// Attività lavorativa con i suoi periodi. Il flag è il tipo di voce salvato in AttLav:
        /// 1 autonomo, 2 dipendente, 3 cooperative sociali.
        /// </summary>
        private XElement CreaAttivitaLavorativa(int flagAttivita, ucElencoAttLavICLAV elencoAttivita)
        {
            // The flag comes first, then one Periodi_ICLAV element for each period, in key order.
            XElement attivita = new XElement("AttLavorativa", Elemento("FlagAttLav", flagAttivita.ToString()));
            // Null entries are skipped, and the order follows the numeric keys (see
            // ValoriOrdinati).
            foreach (object o in ValoriOrdinati(elencoAttivita.ListaImponibiliPeriodi))
            {
                ucAttLavICLAV2014 periodo = (ucAttLavICLAV2014)o;
                attivita.Add(CreaPeriodo("Periodi_ICLAV", "DataInizio_ICLAV", "DataFine_ICLAV", periodo.DataDal.Value, periodo.DataAl.Value));
            }
            return attivita;
        }

        #endregion

        #region Modello ICRIC

        /// <summary>
        /// Ricoveri a titolo gratuito per anno; per la frequenza si aggiungono i rappresentanti
        /// legali e la frequenza didattica.
        /// Codici ricovero: accompagnamento 1 nessuno, 2 in corso, 3 concluso; frequenza 0
        /// nessuno, 5 in corso, 4 concluso.
        /// </summary>
        private XElement CreaModelloICRIC(ucICRIC icric, ucAnagrafica anagrafica, ucICRICF frequenza)
        {
            // Only the current year can have a stay still in progress; the previous year uses only
            // the concluded and none codes.
            XElement elemento = new XElement("ICRIC");
            // FlagIndennita 1 selects the accompaniment codes, and any other value the frequency
            // codes; for example, a concluded stay gives 3 for accompaniment and 4 for frequency.
            bool accompagnamento = icric.FlagIndennita == 1;
            string codiceNessuno = accompagnamento ? "1" : "0";
            string codiceInCorso = accompagnamento ? "2" : "5";
            string codiceConcluso = accompagnamento ? "3" : "4";

            // With a certificate no years are written, but for frequency the representatives and
            // FrequenzaDidattica are still added.
            if (!icric.IsPresenzaDiCertificatoMedico)
            {
                ucAnnoICRIC annoPrecedente = icric.AnnoPrecedente;
                XElement anno = new XElement("Anno_ICRIC", Elemento("FlagAnno_ICRIC", "1"));
                // The previous year can hold both a concluded stay and "none", because the flags
                // are tested separately.
                if (annoPrecedente.IsStatoRicoveratoAnnoPrecedente)
                    anno.Add(CreaRicoveroICRIC(codiceConcluso, annoPrecedente.ElencoPeriodi));
                if (annoPrecedente.IsNoRicovero)
                    anno.Add(new XElement("Ricovero_Gratuito", Elemento("FlagRicovero_ICRIC", codiceNessuno)));
                elemento.Add(anno);

                if (icric.FlagCompilazioneAnnoCorrente)
                {
                    ucAnnoICRIC annoCorrente = icric.AnnoCorrente;
                    // The same variable is reused for the current year, after the previous year
                    // has already been added.
                    anno = new XElement("Anno_ICRIC", Elemento("FlagAnno_ICRIC", "0"));
                    if (annoCorrente.IsStatoRicoveratoAnnoCorrente)
                        anno.Add(CreaRicoveroICRIC(codiceConcluso, annoCorrente.ElencoPeriodi));
                    // Un ricovero in corso finisce alla data di presentazione della dichiarazione.
                    if (annoCorrente.IsRicoveratoAnnoCorrente)
                        anno.Add(new XElement("Ricovero_Gratuito",
                            Elemento("FlagRicovero_ICRIC", codiceInCorso),
                            CreaPeriodo("Periodi_ICRIC", "DataInizio_ICRIC", "DataFine_ICRIC", annoCorrente.DataRicoveroAnnoCorrenteDataDal, anagrafica.DataPresentazione)));
                    if (annoCorrente.IsNoRicovero)
                        anno.Add(new XElement("Ricovero_Gratuito", Elemento("FlagRicovero_ICRIC", codiceNessuno)));
                    elemento.Add(anno);
                }
            }

            // Non-null only when called from CreaModelloICRICF.
            if (frequenza != null)
            {
                ucRappresentanteLegale rl = frequenza.DatiRappresentanteLegale;
                // The nomination decree is attached when QualificaRL1 is 4 or more; for lower
                // values it is left out.
                elemento.Add(CreaRappresentanteLegale(rl.DatiAnagraficiRL1, rl.DatiResidenzaRL1, rl.DocumentoRiconoscimentoRL1,
                    rl.QualificaRL1 >= 4 ? rl.DatiDecretoNomina : null));

                // Genitore dichiarante con i dati dell'altro genitore.
                if (rl.QualificaRL1 == 1 && rl.FlagAssenzaDatiSecondoGenitore == 0)
                {
                    // With FlagStessaResidenzaRL2 equal to 1, the second parent reuses the first
                    // parent's residence controls.
                    ucDatiResidenza residenzaRL2 = rl.FlagStessaResidenzaRL2 == 1 ? rl.DatiResidenzaRL1 : rl.DatiResidenzaRL2;
                    // The second parent never has a decree.
                    elemento.Add(CreaRappresentanteLegale(rl.DatiAnagraficiRL2, residenzaRL2, rl.DocumentoRiconoscimentoRL2, null));
                }

                // FrequenzaDidattica always comes after the representatives.
                elemento.Add(CreaFrequenzaDidattica(frequenza));
            }

            return elemento;
        }

        private XElement CreaModelloICRICF(ucICRICF frequenza, ucAnagrafica anagrafica)
        {
            // The ICRIC part of a frequency declaration is the control in DatiModelloBase, and the
            // frequency is passed so the extra blocks are added.
            return CreaModelloICRIC(frequenza.DatiModelloBase, anagrafica, frequenza);
        }

        private XElement CreaRicoveroICRIC(string codice, ucElencoPeriodi elencoPeriodi)
        {
            // One Ricovero_Gratuito for all the concluded periods, each period as Periodi_ICRIC.
            XElement ricovero = new XElement("Ricovero_Gratuito", Elemento("FlagRicovero_ICRIC", codice));
            foreach (object o in ValoriOrdinati(elencoPeriodi.ListaPeriodi))
            {
                ucPeriodo periodo = (ucPeriodo)o;
                ricovero.Add(CreaPeriodo("Periodi_ICRIC", "DataInizio_ICRIC", "DataFine_ICRIC", periodo.DataDal.Value, periodo.DataAl.Value));
            }
            return ricovero;
        }

        private XElement CreaRappresentanteLegale(ucDatiAnagrafici datiAnagrafici, ucDatiResidenza residenza, ucDocumentoRiconoscimento documento, ucDatiDecreto decreto)
        {
            // The anagrafica block of a representative uses CF_rientrato for the tax code, like
            // the holder.
            XElement elemento = new XElement("RappresentanteLegale",
                new XElement("DatiAnagrafici_IF",
                    Elemento("CF_rientrato", datiAnagrafici.CodiceFiscale),
                    Elemento("Cognome", datiAnagrafici.Cognome),
                    Elemento("Nome", datiAnagrafici.Nome),
                    Elemento("DataNascita", Data(datiAnagrafici.DataNascita))));

            // Nato in Italia: il luogo è il codice Belfiore del comune.
            if (datiAnagrafici.StatoNascita.ToUpper() == "ITALIA")
                elemento.Add(Elemento("LuogoNascitaItalia", datiAnagrafici.LuogoNascitaBelfiore));
            else
                elemento.Add(Elemento("LuogoNascitaEstero", datiAnagrafici.LuogoNascita));

            // Province and state are written for both birth in Italy and birth abroad.
            elemento.Add(
                Elemento("ProvinciaNascita", datiAnagrafici.ProvinciaNascita),
                Elemento("StatoNascita", datiAnagrafici.StatoNascita),
                new XElement("DocRiconoscimento",
                    Elemento("Tipo", documento.TipoDocumento.ToString()),
                    Elemento("Numero", documento.NumeroDocumento),
                    Elemento("EnteRilascio", documento.EnteRilascio),
                    Elemento("DataRilascio", Data(documento.DataRilascio)),
                    Elemento("DataScadenza", Data(documento.DataScadenza))),
                CreaRecapito("Residenza_RL", residenza));

            // DataDecorrenzaAl is added only when FlagDataDecorrenzaAl is set.
            if (decreto != null)
            {
                XElement decretoNomina = new XElement("DecretoNomina",
                    Elemento("Luogo", decreto.LuogoDecreto),
                    Elemento("Sezione", decreto.SezioneDecreto),
                    Elemento("Numero", decreto.NumeroDecreto),
                    Elemento("DataDecreto", Data(decreto.DataDecreto)),
                    Elemento("DataDecorrenzaDal", Data(decreto.DataDecorrenzaDal)));
                if (decreto.FlagDataDecorrenzaAl)
                    decretoNomina.Add(Elemento("DataDecorrenzaAl", Data(decreto.DataDecorrenzaAl)));
                elemento.Add(decretoNomina);
            }

            return elemento;
        }

        /// <summary>
        /// Classe frequentata nell'anno in corso (scuola dell'obbligo) e corsi frequentati.
        /// </summary>
        private XElement CreaFrequenzaDidattica(ucICRICF frequenza)
        {
            XElement elemento = new XElement("FrequenzaDidattica");

            // Classe is written only with compulsory-schooling flag 1, the same condition that
            // adds ClasseInizio in CreaDichiarazione.
            if (frequenza.FlagIstruzioneObbligatoria == 1)
            {
                elemento.Add(new XElement("Classe",
                    Elemento("Tipo", frequenza.TipoClasseAnnoInCorso.ToString()),
                    Elemento("Numero", frequenza.NumeroClasseAnnoInCorso.ToString()),
                    CreaStruttura("Struttura", frequenza.IstitutoClasseAnnoInCorso)));
            }

            // Courses are written only when the course-attendance state is Frequenta.
            if (frequenza.FlagFrequenzaCorsi.Equals(StatoFrequenzaCorsi.Frequenta))
            {
                if (frequenza.FlagFrequenzaAsiloNido)
                    AggiungiCorsi(elemento, frequenza.DatiCorsoAsilo);
                if (frequenza.FlagFrequenzaScuolaInfanzia)
                    AggiungiCorsi(elemento, frequenza.DatiScuolaInfanzia);
                // Any of the three secondary-school flags adds that course list once.
                if (frequenza.FlagFrequenzaScuolaSecondoGrado1 || frequenza.FlagFrequenzaScuolaSecondoGrado2 || frequenza.FlagFrequenzaScuolaSecondoGrado3)
                    AggiungiCorsi(elemento, frequenza.DatiScuolaSecondoGrado);
                if (frequenza.FlagFrequenzaCentroDiFormazione)
                    AggiungiCorsi(elemento, frequenza.DatiCentroDiFormazione);
                if (frequenza.FlagFrequenzaCentroAmbulatoriale)
                    AggiungiCorsi(elemento, frequenza.DatiCentroAmbulatoriale);
            }

            return elemento;
        }

        private void AggiungiCorsi(XElement frequenzaDidattica, ucInfoCorso infoCorso)
        {
            // Empty slots in ElencoCorsi are null and are skipped.
            foreach (ucDatiCorso corso in infoCorso.ElencoCorsi)
            {
                if (corso == null)
                    continue;

                XElement elemento = new XElement("Corso",
                    Elemento("TipoCorso", corso.TipoCorso.ToString()),
                    Elemento("Titolo", corso.TitoloCorso),
                    Elemento("Scopo", corso.ScopoCorso),
                    Elemento("TipoFrequenza", corso.TipoFrequenza.ToString()),
                    Elemento("GiorniFrequenza", corso.GiorniFrequenza.ToString()));

                // One PeriodiStrutturaDidattica element for each period, each one repeating the
                // course's Strutture block.
                foreach (object o in ValoriOrdinati(corso.PeriodiFrequenza))
                {
                    ucPeriodo periodo = (ucPeriodo)o;
                    elemento.Add(new XElement("PeriodiStrutturaDidattica",
                        Elemento("DataInizio", Data(periodo.DataDal.Value)),
                        Elemento("DataFine", Data(periodo.DataAl.Value)),
                        CreaStruttura("Strutture", corso.DatiStruttura)));
                }
                frequenzaDidattica.Add(elemento);
            }
        }

        /// <summary>
        /// The same structure layout serves both the school class (Struttura) and the courses
        /// (Strutture).
        /// </summary>
        private XElement CreaStruttura(string nomeElemento, ucStrutturaDidattica struttura)
        {
            return new XElement(nomeElemento,
                Elemento("Denominazione", struttura.Denominazione),
                Elemento("SedeLegale", struttura.SedeLegale),
                Elemento("CF_PIVA", struttura.CodiceFiscale),
                CreaContatti(struttura.Contatti.Email, struttura.Contatti.Pec, struttura.Contatti.Telefono, struttura.Contatti.Cellulare, struttura.Contatti.Fax),
                CreaRecapito("Sede", struttura.DatiSede),
                Elemento("TipoStruttura", struttura.TipoStruttura.ToString()));
        }

        #endregion

        #region Modello ACC AS/PS

        /// <summary>
        /// Soggiorni (pensione e assegno sociale) e, per l'assegno sociale, ricoveri per anno.
        /// Codici ricovero: 0 nessuno, 1 in corso con retta a carico del SSN, 2 concluso con retta
        /// a carico del SSN, 3 in corso con retta a carico proprio, 4 concluso con retta a carico
        /// proprio.
        /// </summary>
        private XElement CreaModelloACCASPS(ucACCASPS accasps, ucAnagrafica anagrafica)
        {
            // Any type other than ASSEGNOSOCIALE is treated as a pension: FlagAS_PS 0, with
            // soggiorni only.
            bool assegnoSociale = accasps.TipoAcc == ucACCASPS.TIPO_ACC.ASSEGNOSOCIALE;

            XElement elemento = new XElement("ACC_AS_PS", Elemento("FlagAS_PS", assegnoSociale ? "1" : "0"));

            // Both years are always present, and their soggiorni are added before any ricoveri.
            XElement annoPrecedente = new XElement("Anno_ACC_AS_PS", Elemento("FlagAnno_ACC_AS_PS", "1"));
            AggiungiSoggiorni(annoPrecedente, accasps.AnnoPSPrecedente);
            XElement annoCorrente = new XElement("Anno_ACC_AS_PS", Elemento("FlagAnno_ACC_AS_PS", "0"));
            AggiungiSoggiorni(annoCorrente, accasps.AnnoPSCorrente);

            // Only the social allowance adds ricoveri.
            if (assegnoSociale)
            {
                ucAnnoACCASPrecedente asPrecedente = accasps.AnnoASPrecedente;
                if (asPrecedente.IsNoRicovero)
                    annoPrecedente.Add(new XElement("Ricovero", Elemento("FlagRicovero_ACC_AS_PS", "0")));
                // Concluded stays: code 2 with state-paid fees, code 4 with fees paid by the
                // person, which also carries the Retta amount.
                if (asPrecedente.IsRicoveratoRettaStatale)
                    AggiungiRicoveri(annoPrecedente, "2", asPrecedente.ElencoIstitutiRettaStatale, false);
                if (asPrecedente.IsRicoveroRettaACarico)
                    AggiungiRicoveri(annoPrecedente, "4", asPrecedente.ElencoIstitutiRettaACarico, true);

                ucAnnoACCASCorrente asCorrente = accasps.AnnoASCorrente;
                if (asCorrente.IsNoRicovero)
                    annoCorrente.Add(new XElement("Ricovero", Elemento("FlagRicovero_ACC_AS_PS", "0")));
                // Un ricovero in corso finisce alla data di presentazione della dichiarazione.
                if (asCorrente.IsRicoveroRettaStatale)
                    annoCorrente.Add(new XElement("Ricovero",
                        Elemento("FlagRicovero_ACC_AS_PS", "1"),
                        Elemento("Istituto", asCorrente.IndirizzoRettaStatale),
                        CreaPeriodo("Periodi_ACC_AS_PS", "DataInizio_ACC_AS_PS", "DataFine_ACC_AS_PS", asCorrente.RettaStatalePeriodoDal, anagrafica.DataPresentazione)));
                if (asCorrente.IsRicoveroRettaACarico)
                    annoCorrente.Add(new XElement("Ricovero",
                        Elemento("FlagRicovero_ACC_AS_PS", "3"),
                        Elemento("Istituto", asCorrente.IndirizzoRettaACarico),
                        Elemento("Retta", Importo(asCorrente.RettaACarico)),
                        CreaPeriodo("Periodi_ACC_AS_PS", "DataInizio_ACC_AS_PS", "DataFine_ACC_AS_PS", asCorrente.RettaACaricoPeriodoDal, anagrafica.DataPresentazione)));
                // Besides the ones in progress, the current year can list concluded stays with the
                // same codes used for the previous year.
                if (asCorrente.IsRicoveratoRettaStatale)
                    AggiungiRicoveri(annoCorrente, "2", asCorrente.ElencoIstitutiRettaStatale, false);
                if (asCorrente.IsRicoveratoRettaACarico)
                    AggiungiRicoveri(annoCorrente, "4", asCorrente.ElencoIstitutiRettaACarico, true);
            }

            // The previous year comes before the current one.
            elemento.Add(annoPrecedente, annoCorrente);
            return elemento;
        }

        /// <summary>
        /// Soggiorno in Italia (FlagSoggiorno 0, stato ITALIA) o all'estero (FlagSoggiorno 1, uno
        /// per stato con i suoi periodi).
        /// </summary>
        private void AggiungiSoggiorni(XElement anno, ucAnnoACCPS annoPS)
        {
            // Staying in Italy and staying abroad are tested separately, so both can appear.
            if (annoPS.IsDimoratoSoggiornatoInItalia)
                anno.Add(new XElement("Soggiorno",
                    Elemento("FlagSoggiorno", "0"),
                    Elemento("Stato_Soggiorno", "ITALIA")));

            if (annoPS.IsDimoratoSoggiornatoEstero)
            {
                // One Soggiorno for each state, in key order, each with its own periods.
                foreach (object o in ValoriOrdinati(annoPS.ElencoStatiSoggiorno.ListaIstitutiStatiPeriodi))
                {
                    ucIstitutoStatoPeriodi stato = (ucIstitutoStatoPeriodi)o;
                    XElement soggiorno = new XElement("Soggiorno",
                        Elemento("FlagSoggiorno", "1"),
                        Elemento("Stato_Soggiorno", stato.SiglaStato));
                    foreach (object p in ValoriOrdinati(stato.ElencoPeriodi.ListaPeriodi))
                    {
                        ucPeriodo periodo = (ucPeriodo)p;
                        soggiorno.Add(CreaPeriodo("Periodi_Soggiorno", "DataInizio_ACC_AS_PS", "DataFine_ACC_AS_PS", periodo.DataDal.Value, periodo.DataAl.Value));
                    }
                    anno.Add(soggiorno);
                }
            }
        }

        /// <summary>
        /// Un ricovero concluso per ogni istituto, con la retta quando è a carico proprio.
        /// </summary>
        private void AggiungiRicoveri(XElement anno, string codice, ucElencoIstitutiStati elencoIstituti, bool conRetta)
        {
            // One Ricovero for each institute, in key order, with all of its periods.
            foreach (object o in ValoriOrdinati(elencoIstituti.ListaIstitutiStatiPeriodi))
            {
                ucIstitutoStatoPeriodi istituto = (ucIstitutoStatoPeriodi)o;
                XElement ricovero = new XElement("Ricovero",
                    Elemento("FlagRicovero_ACC_AS_PS", codice),
                    Elemento("Istituto", istituto.Istituto));
                // Retta is written through Importo, so the amount always has two decimals.
                if (conRetta)
                    ricovero.Add(Elemento("Retta", Importo(istituto.Retta)));
                foreach (object p in ValoriOrdinati(istituto.ElencoPeriodi.ListaPeriodi))
                {
                    ucPeriodo periodo = (ucPeriodo)p;
                    ricovero.Add(CreaPeriodo("Periodi_ACC_AS_PS", "DataInizio_ACC_AS_PS", "DataFine_ACC_AS_PS", periodo.DataDal.Value, periodo.DataAl.Value));
                }
                anno.Add(ricovero);
            }
        }

        #endregion

        #region Elementi comuni

        /// <summary>
        /// Recapito (residenza del dichiarante o del rappresentante legale, sede della struttura):
        /// in Italia (CodRecapito 1) il comune, all'estero la città e la sigla dello stato al posto
        /// della provincia.
        /// </summary>
        private XElement CreaRecapito(string nomeElemento, ucDatiResidenza residenza)
        {
            // Only code 1 counts as Italy. Otherwise, IndirizzoEstero, CittaEstero, SiglaStato (in
            // the Provincia element) and CAPEstero are used.
            bool italia = residenza.CodResidenzaDichiarante == 1;
            XElement elemento = new XElement(nomeElemento,
                Elemento("CodRecapito", residenza.CodResidenzaDichiarante.ToString()),
                Elemento("Indirizzo", italia ? residenza.Indirizzo : residenza.IndirizzoEstero));
            elemento.Add(italia ? Elemento("LuogoItalia", residenza.Comune) : Elemento("LuogoEstero", residenza.CittaEstero));
            elemento.Add(
                Elemento("Provincia", italia ? residenza.Provincia : residenza.SiglaStato),
                Elemento("CAP", italia ? residenza.CAP : residenza.CAPEstero));
            return elemento;
        }

        /// <summary>
        /// Contatti: Email, PEC, Telefono e Cellulare in Contatto, il fax a parte.
        /// </summary>
        private XElement CreaContatti(string email, string pec, string telefono, string cellulare, string fax)
        {
            // Contatto is always present, even when empty; Fax is a sibling of Contatto and is
            // written only when it has a value.
            XElement contatto = new XElement("Contatto");
            AggiungiSeValorizzato(contatto, "Email", email);
            AggiungiSeValorizzato(contatto, "PEC", pec);
            AggiungiSeValorizzato(contatto, "Telefono", telefono);
            AggiungiSeValorizzato(contatto, "Cellulare", cellulare);
            XElement elemento = new XElement("Contatti", contatto);
            AggiungiSeValorizzato(elemento, "Fax", fax);
            return elemento;
        }

        /// <summary>
        /// Elemento con testo; un valore vuoto o null diventa &lt;X&gt;&lt;/X&gt;.
        /// </summary>
        private static XElement Elemento(string nome, string valore)
        {
            // Leading and trailing spaces are removed: for example, " AB " gives <X>AB</X>.
            return new XElement(nome, (valore ?? string.Empty).Trim());
        }

        /// <summary>
        /// I contatti non indicati non vengono scritti.
        /// </summary>
        private static void AggiungiSeValorizzato(XElement padre, string nome, string valore)
        {
            // A value made only of spaces counts as empty and adds no element.
            if (!string.IsNullOrEmpty(valore) && valore.Trim() != string.Empty)
                padre.Add(Elemento(nome, valore));
        }

        /// <summary>
        /// Periodo con data di inizio e di fine (formato yyyyMMdd).
        /// </summary>
        private static XElement CreaPeriodo(string nomeElemento, string nomeInizio, string nomeFine, DateTime dataInizio, DateTime dataFine)
        {
            return new XElement(nomeElemento,
                Elemento(nomeInizio, Data(dataInizio)),
                Elemento(nomeFine, Data(dataFine)));
        }

        private static string Data(DateTime data)
        {
            // The invariant culture keeps the Gregorian yyyyMMdd digits regardless of the
            // machine's settings.
            return data.ToString(FORMATO_DATA, CultureInfo.InvariantCulture);
        }

        private static string Importo(decimal importo)
        {
            // For example, 1234.5 gives 1234.50; the invariant culture uses a dot, not a comma.
            return importo.ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Valori non nulli di una lista di periodi (o istituti/stati) nell'ordine delle chiavi.
        /// </summary>
        private static List<object> ValoriOrdinati(Hashtable lista)
        {
            List<object> valori = new List<object>();
            // Keys are sorted numerically through Convert.ToInt32, so 10 comes after 2; every key
            // must convert to an int, and keys with a null value are skipped.
            foreach (object chiave in lista.Keys.Cast<object>().OrderBy(k => Convert.ToInt32(k)))
            {
                if (lista[chiave] != null)
                    valori.Add(lista[chiave]);
            }
            return valori;
        }

        #endregion

        #endregion
    }
}
