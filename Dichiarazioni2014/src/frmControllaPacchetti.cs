/*
 * Lists the XML packages in a source folder in a grid, lets the user tick some of them, runs
 * ValidatoreDichiarazioni on each ticked file, and shows a per-row outcome icon, a link to the
 * report and overall totals. setFormValues does the full reset: it zeroes the counters, derives
 * four folders under "Controllo" from the source folder, creates them, reloads the list and
 * rebuilds the two extra image columns. listaPacchetti is the grid's data source, so the row
 * checkboxes, the "select all" checkbox and getPacchettiSelezionati all work on the same items.
 * The three counters are filled by controllaGeneraPacchetti and read by the finally block of
 * btnControlla_Click. While the form is open, the parent window's menu is disabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.Front_End;
using ValidazioneDichiarazioneResponsabilita;
using System.Diagnostics;

namespace Dichiarazioni2014
{
    public partial class frmControllaPacchetti : Form
    {
        /// <summary>
        /// The first five names are looked up among the columns the grid builds from the bound
        /// list, so they must stay equal to property names of the list items. The last two name the
        /// image columns that setDataGrid adds by hand.
        /// </summary>
        private const string COL_SELEZIONA = "IsSelected";
        private const string COL_NOMEPACCHETTO = "NomePacchetto";
        private const string COL_ESITO = "StatoValidazione";
        private const string COL_FILEESITO = "FileEsito";
        private const string COL_PATHCOMPLETO = "PathCompleto";
        private const string COL_ESITO_IMG = "EsitoImg";
        private const string COL_FILEESITO_LINK = "FileEsitoLink";

        /// <summary>
        /// Built again on every load. It stays null until the first load, and
        /// getPacchettiSelezionati returns 0 in that case.
        /// </summary>
        List<PacchettoDaControllare> listaPacchetti;

        /// <summary>
        /// Source folder that is scanned for *.xml files; when empty, setFormValues replaces it
        /// with Program.PercorsoPacchettiImportati.
        /// </summary>
        string pathDirPacchettiDaControllareXML;
        /// <summary>
        /// These four paths are always derived from the source folder plus a "Controllo\..."
        /// suffix, and they end with a backslash, so file names can be appended directly.
        /// </summary>
        string pathDirPacchettiEsito;
        string pathDirFileValidati;
        string pathDirFileNonValidati;
        string pathDirFileGenerati;

        /// <summary>
        /// Totals for the last validation run; setFormValues and controllaGeneraPacchetti set them
        /// back to zero.
        /// </summary>
        int numeroPacchettiControllati;
        int numeroPacchettiValidi;
        int numeroPacchettiNonValidi;

        #region Form Events

        public frmControllaPacchetti()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The path is still empty at this point, so setFormValues falls back to the default
        /// imported-packages folder. The cast needs the form to be an MDI child of Main, otherwise
        /// the menu call fails on null.
        /// </summary>
        private void frmControllaPacchetti_Load( object sender, EventArgs e )
        {
            setFormValues();
            (this.MdiParent as Main).AbilitaDisabilitaMenu(false);
            this.WindowState = FormWindowState.Maximized;

        }

        /// <summary>
        /// MdiParent is assigned again from Main.MDIform before the menu is enabled again. Dispose
        /// then releases the form. The Esci button also comes here, with null arguments that are
        /// not used.
        /// </summary>
        private void frmControllaPacchetti_FormClosed( object sender, FormClosedEventArgs e )
        {
            this.MdiParent = Main.MDIform;
            (this.MdiParent as Main).AbilitaDisabilitaMenu(true);
            Dispose();
        }

        /// <summary>
        /// The dialog opens on the current source folder. After OK, the four derived paths are
        /// recomputed the same way as in setFormValues and the list is reloaded; the subfolders,
        /// counters and grid columns are left as they are.
        /// </summary>
        private void btnFolder_Click( object sender, EventArgs e )
        {
            System.Windows.Forms.FolderBrowserDialog fbd = new System.Windows.Forms.FolderBrowserDialog();
            fbd.SelectedPath = pathDirPacchettiDaControllareXML;

            if ( fbd.ShowDialog() == DialogResult.OK )
            {
                pathDirPacchettiDaControllareXML = fbd.SelectedPath;
                lblDefaultPath.Text = pathDirPacchettiDaControllareXML.ToString();

                pathDirPacchettiEsito = pathDirPacchettiDaControllareXML + "\\Controllo\\Esito\\";
                pathDirFileValidati = pathDirPacchettiDaControllareXML + "\\Controllo\\Elab\\";
                pathDirFileNonValidati = pathDirPacchettiDaControllareXML + "\\Controllo\\ElabConErrori\\";
                pathDirFileGenerati = pathDirPacchettiDaControllareXML + "\\Controllo\\Trasm\\";

                caricaElencoPacchetti();
            }

        }

        /// <summary>
        /// Opens the Trasm folder with Program.ApriConProgrammaPredefinito, or shows a warning if
        /// the folder is missing. The three handlers below follow the same pattern for the Esito,
        /// ElabConErrori and Elab folders.
        /// </summary>
        private void btnFilesGenerati_Click( object sender, EventArgs e )
        {
            if ( Directory.Exists( pathDirFileGenerati ) )
            {
                Program.ApriConProgrammaPredefinito( pathDirFileGenerati );
            }
            else
            {
                MessageBox.Show( "La cartella non esiste !", "Attenzione" );
            }
        } 

        private void btnOpenPathEsiti_Click( object sender, EventArgs e )
        {
            if ( Directory.Exists( pathDirPacchettiEsito ) )
            {
                Program.ApriConProgrammaPredefinito( pathDirPacchettiEsito );
            }
            else
            {
                MessageBox.Show( "La cartella non esiste", "Attenzione" );
            }
        }

        private void btnOpenPacchettiNonValidi_Click( object sender, EventArgs e )
        {
            if ( Directory.Exists( pathDirFileNonValidati ) )
            {
                Program.ApriConProgrammaPredefinito( pathDirFileNonValidati );
            }
            else
            {
                MessageBox.Show( "La cartella non esiste", "Attenzione" );
            }
        }

        private void btnOpenPacchettiValidi_Click( object sender, EventArgs e )
        {
            if ( Directory.Exists( pathDirFileValidati ) )
            {
                Program.ApriConProgrammaPredefinito( pathDirFileValidati );
            }
            else
            {
                MessageBox.Show( "La cartella non esiste", "Attenzione" );
            }
        }

        /// <summary>
        /// Clearing the path makes setFormValues fall back to the default folder, so this does a
        /// full reset onto that folder.
        /// </summary>
        private void btnDefaultFolder_Click( object sender, EventArgs e )
        {
            pathDirPacchettiDaControllareXML = string.Empty;

            setFormValues();

        }

        /// <summary>
        /// flgContinua turns true only after controllaGeneraPacchetti returns without throwing. The
        /// finally block therefore shows totals only for a completed run, and the catch block
        /// restores the buttons when the run fails. For example, with 3 ticked packages of which 2
        /// are valid and 1 has blocking errors, the labels read 3, 1 and 2, and the button reads
        /// "File generati (2)".
        /// </summary>
        private void btnControlla_Click( object sender, EventArgs e )
        {
            bool flgContinua = false;

            try
            {
                gbEsitoControllo.Visible = false;
                btnControlla.Enabled = false;
                btnFilesGenerati.Enabled = false;
                btnAggiornaElenco.Enabled = false;
                progrBar.Visible = true;

                // The count comes from listaPacchetti, so ticks must reach the bound items for a
                // run to start.
                if ( getPacchettiSelezionati() > 0 )
                {
                    controllaGeneraPacchetti();
                    flgContinua = true;
                }
                else
                {
                    MessageBox.Show( "Nessun file selezionato o presente nell' elenco", "Attenzione" );

                    btnControlla.Enabled = true;
                    btnAggiornaElenco.Enabled = true;
                }

            }
            catch ( Exception ex )
            {
                MessageBox.Show( "Si è verificato il seguente errore: " + ex.Message, "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error );

                btnControlla.Enabled = true;
                btnAggiornaElenco.Enabled = true;
                progrBar.Visible = false;
            }
            finally
            {
                // After a successful run btnControlla stays disabled; only "Aggiorna elenco"
                // enables it again.
                if ( flgContinua )
                {
                    if ( numeroPacchettiValidi > 0 )
                    {
                        btnFilesGenerati.Enabled = true;
                        btnFilesGenerati.Text = "File generati (" + numeroPacchettiValidi.ToString() + ")";
                    }

                    gbEsitoControllo.Visible = true;
                    btnAggiornaElenco.Enabled = true;

                    
                    lblPacchettiControllati.Text = "N. pacchetti controllati: " + numeroPacchettiControllati.ToString();
                    lblPacchettiNonValidi.Text = "N. pacchetti non validi: " + numeroPacchettiNonValidi.ToString();
                    lblPacchettiValidi.Text = "N. pacchetti validi: " + numeroPacchettiValidi.ToString();

                    // The bar is reset only after a successful run; in the error path it is hidden
                    // instead.
                    progrBar.Value = 0;
                }
            }
        }

        /// <summary>
        /// setFormValues sets Checked to false; when the box was ticked, this fires the handler and
        /// clears every selection.
        /// </summary>
        private void chkSelezionePacchetti_CheckedChanged( object sender, EventArgs e )
        {
            selezionePacchetti( chkSelezionePacchetti.Checked );
        }

        /// <summary>
        /// caricaElencoPacchetti runs first only to test whether the folder holds any file; when it
        /// does, setFormValues loads the list a second time and also resets the totals and the
        /// columns.
        /// </summary>
        private void btnAggiornaElenco_Click( object sender, EventArgs e )
        {
            caricaElencoPacchetti();

            if ( listaPacchetti.Count > 0 )
            {
                setFormValues();
                btnControlla.Enabled = true;
                btnFilesGenerati.Enabled = false;
            }
            else
            {
                MessageBox.Show( "Nessun file presente nell' elenco", "Attenzione" );

                btnControlla.Enabled = true;
                btnAggiornaElenco.Enabled = true;
            }
        } 

        #endregion

        #region Comuni

        /// <summary>
        /// The order matters. The paths must be set before the folders are created, the list must
        /// be bound before setDataGrid looks up the generated columns, and unticking the checkbox
        /// resets the selections of the freshly loaded items.
        /// </summary>
        private void setFormValues()
        {
            numeroPacchettiControllati = 0;
            numeroPacchettiValidi = 0;
            numeroPacchettiNonValidi = 0;

            if ( string.IsNullOrEmpty( pathDirPacchettiDaControllareXML ) )
                pathDirPacchettiDaControllareXML = Program.PercorsoPacchettiImportati;

            lblDefaultPath.Text = pathDirPacchettiDaControllareXML.ToString();

            pathDirPacchettiEsito = pathDirPacchettiDaControllareXML + "\\Controllo\\Esito\\";
            pathDirFileValidati = pathDirPacchettiDaControllareXML + "\\Controllo\\Elab\\";
            pathDirFileNonValidati = pathDirPacchettiDaControllareXML + "\\Controllo\\ElabConErrori\\";
            pathDirFileGenerati = pathDirPacchettiDaControllareXML + "\\Controllo\\Trasm\\";

            // The folders must exist before the list is read from the source folder.
            createSubFolders();

            caricaElencoPacchetti();

            chkSelezionePacchetti.Checked = false;
            setDataGrid();

            btnFilesGenerati.Text = "File generati";

            createToolTip();

        }

        /// <summary>
        /// Each folder is created only when it is missing, so calling this again on an existing
        /// layout changes nothing.
        /// </summary>
        private void createSubFolders()
        {
            if ( !Directory.Exists( pathDirPacchettiDaControllareXML ) )
                Directory.CreateDirectory( pathDirPacchettiDaControllareXML );

            if ( !Directory.Exists( pathDirPacchettiEsito ) )
                Directory.CreateDirectory( pathDirPacchettiEsito );

            if ( !Directory.Exists( pathDirFileValidati ) )
                Directory.CreateDirectory( pathDirFileValidati );

            if ( !Directory.Exists( pathDirFileNonValidati ) )
                Directory.CreateDirectory( pathDirFileNonValidati );

            if ( !Directory.Exists( pathDirFileGenerati ) )
                Directory.CreateDirectory( pathDirFileGenerati );
        }

        /// <summary>
        /// Replaces the list with a new one, so earlier ticks and outcomes are dropped. Only
        /// top-level *.xml files are read, so files in the Controllo subfolders never show up. Each
        /// item starts unticked, with an empty outcome and no report path.
        /// </summary>
        private void caricaElencoPacchetti()
        {
            listaPacchetti = new List<PacchettoDaControllare>();

            string[] files = Directory.GetFiles( pathDirPacchettiDaControllareXML, "*.xml", SearchOption.TopDirectoryOnly );

            foreach ( string file in files )
            {
                listaPacchetti.Add( new PacchettoDaControllare( false, Path.GetFileName( file ), string.Empty, string.Empty, pathDirPacchettiDaControllareXML ) );
            }

            popolaGridView( listaPacchetti );
        }

        /// <summary>
        /// Sets the flag on every item and binds the list again so the grid shows the new values;
        /// the checkbox caption switches between "select all" and "deselect all".
        /// </summary>
        private void selezionePacchetti( bool flgSel )
        {
            if ( flgSel )
                chkSelezionePacchetti.Text = "Deseleziona tutti i pacchetti";
            else
                chkSelezionePacchetti.Text = "Seleziona tutti i pacchetti";

            foreach ( var item in listaPacchetti )
            {
                item.IsSelected = flgSel;
            }

            popolaGridView( listaPacchetti );
        }

        /// <summary>
        /// On the first call the two columns do not exist yet, and Columns.Remove(string) throws
        /// for a missing name; the empty catch absorbs that, so later calls replace the columns
        /// instead of adding duplicates.
        /// </summary>
        private void setDataGrid()
        {
            try
            {
                dgvElencoPacchetti.Columns.Remove( COL_ESITO_IMG );
                dgvElencoPacchetti.Columns.Remove( COL_FILEESITO_LINK );
            }
            catch { }

            //aggiungo colonna esito validazione (IMAGE)
            DataGridViewImageColumn colImg = new DataGridViewImageColumn();
            colImg.Name = COL_ESITO_IMG;
            colImg.ImageLayout = DataGridViewImageCellLayout.Normal;
            colImg.Image = new Bitmap( Dichiarazioni2014.Properties.Resources.blank_icon );
            dgvElencoPacchetti.Columns.Add( colImg );

            //aggiungo colonna file esito (LINK NON MODIFICABILE)
            DataGridViewImageColumn colLink = new DataGridViewImageColumn();
            colLink.Name = COL_FILEESITO_LINK;
            colLink.ImageLayout = DataGridViewImageCellLayout.Normal;
            colLink.Image = new Bitmap( Dichiarazioni2014.Properties.Resources.blank_icon );
            dgvElencoPacchetti.Columns.Add( colLink );

            // The status, report path and full path columns stay bound but are hidden; the outcome
            // is shown through the two image columns.
            dgvElencoPacchetti.Columns[COL_SELEZIONA].Visible = true;
            dgvElencoPacchetti.Columns[COL_NOMEPACCHETTO].Visible = true;
            dgvElencoPacchetti.Columns[COL_ESITO].Visible = false;
            dgvElencoPacchetti.Columns[COL_FILEESITO].Visible = false;
            dgvElencoPacchetti.Columns[COL_PATHCOMPLETO].Visible = false;

            // The widths are set as percentages of the grid width that add up to 100. For the
            // designer width of 1079 the expressions give 161, 593, 161 and 161 after integer
            // division.
            dgvElencoPacchetti.Columns[COL_SELEZIONA].Width = (dgvElencoPacchetti.Width * 15 / 100);
            dgvElencoPacchetti.Columns[COL_NOMEPACCHETTO].Width = (dgvElencoPacchetti.Width * 55 / 100);
            dgvElencoPacchetti.Columns[COL_ESITO_IMG].Width = (dgvElencoPacchetti.Width * 15 / 100);
            dgvElencoPacchetti.Columns[COL_FILEESITO_LINK].Width = (dgvElencoPacchetti.Width * 15 / 100);

            dgvElencoPacchetti.Columns[COL_SELEZIONA].HeaderText = "Seleziona";
            dgvElencoPacchetti.Columns[COL_NOMEPACCHETTO].HeaderText = "Nome pacchetto";
            dgvElencoPacchetti.Columns[COL_ESITO_IMG].HeaderText = "Esito";
            dgvElencoPacchetti.Columns[COL_FILEESITO_LINK].HeaderText = "File esito";

            // Only the name column is locked; the selection column stays editable so the user can
            // tick rows.
            dgvElencoPacchetti.Columns[COL_NOMEPACCHETTO].ReadOnly = true;

            dgvElencoPacchetti.Refresh();
        }

        /// <summary>
        /// Assigning DataSource again rebinds the grid to the list passed in; the columns added by
        /// hand are unbound and stay in place.
        /// </summary>
        private void popolaGridView( System.Collections.IList ds )
        {
            dgvElencoPacchetti.DataSource = ds;
            dgvElencoPacchetti.Refresh();
        }

        /// <summary>
        /// Only the report-link column reacts. RowIndex -1 is the header, and a row opens its
        /// report only after a run has stored a non-empty path in the hidden FileEsito cell.
        /// </summary>
        private void dgvElencoPacchetti_CellContentClick( object sender, DataGridViewCellEventArgs e )
        {
            if ( e.ColumnIndex == dgvElencoPacchetti.Columns[COL_SELEZIONA].Index )
            {
                
            }
            else if ( e.ColumnIndex == dgvElencoPacchetti.Columns[COL_FILEESITO_LINK].Index )
            {
                if ( e.RowIndex > -1 )
                {
                    if ( dgvElencoPacchetti.Rows[e.RowIndex].Cells[COL_FILEESITO].Value != null && dgvElencoPacchetti.Rows[e.RowIndex].Cells[COL_FILEESITO].Value.ToString() != string.Empty )
                    {
                        Program.ApriConProgrammaPredefinito( dgvElencoPacchetti.Rows[e.RowIndex].Cells[COL_FILEESITO].Value.ToString() );
                    }
                }
            }
        }

        /// <summary>
        /// The cursor becomes a hand only over link cells that have a report path; moving over the
        /// header row leaves the cursor as it was.
        /// </summary>
        private void dgvElencoPacchetti_CellMouseMove( object sender, DataGridViewCellMouseEventArgs e )
        {
            if ( e.RowIndex > -1 )
            {
                if ( e.ColumnIndex == dgvElencoPacchetti.Columns[COL_FILEESITO_LINK].Index && dgvElencoPacchetti.Rows[e.RowIndex].Cells[COL_FILEESITO].Value != null && dgvElencoPacchetti.Rows[e.RowIndex].Cells[COL_FILEESITO].Value.ToString() != string.Empty )
                    dgvElencoPacchetti.Cursor = Cursors.Hand;
                else
                    dgvElencoPacchetti.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region Gestione controllo e generazione pacchetti
        /// <summary>
        /// The loop walks the grid rows and reads the tick from each cell, not from the list. It
        /// rebuilds the full file path from the source folder and the package name. The bar maximum
        /// equals the number of ticked items, and the bar advances by one per validated file.
        /// </summary>
        private void controllaGeneraPacchetti()
        {
            numeroPacchettiControllati = 0;
            numeroPacchettiValidi = 0;
            numeroPacchettiNonValidi = 0;

            string pathFilePacchetto;

            // A single validator, built with the source folder, is used for every selected file in
            // the run.
            ValidatoreDichiarazioni validatoreDichiarazioni = new ValidatoreDichiarazioni( pathDirPacchettiDaControllareXML );

            
            progrBar.Step = 1;
            progrBar.Value = 0;
            progrBar.Style = ProgressBarStyle.Blocks;
            progrBar.Maximum = getPacchettiSelezionati();

            for ( int i = 0; i < dgvElencoPacchetti.Rows.Count; i++ )
            {
                if ( Convert.ToBoolean( dgvElencoPacchetti.Rows[i].Cells[COL_SELEZIONA].Value ) )
                {
                    pathFilePacchetto = (pathDirPacchettiDaControllareXML + "\\" + dgvElencoPacchetti.Rows[i].Cells[COL_NOMEPACCHETTO].Value.ToString());
                    string esito = validatoreDichiarazioni.ValidaSingoloFile( pathFilePacchetto );

                    // The raw result string is stored in the hidden StatoValidazione cell; the
                    // switch upper-cases it, so differences in letter case do not matter.
                    dgvElencoPacchetti.Rows[i].Cells[COL_ESITO].Value = esito;

                    switch ( esito.ToUpper() )
                    {
                        // All three error outcomes count as not valid, and both blocking variants
                        // show the same icon. A result outside the four cases still counts as
                        // controlled but sets no icon, link or report path, so controlled can be
                        // more than valid plus not valid.
                        case "ERRORIBLOCCANTI":
                            numeroPacchettiNonValidi++;
                            dgvElencoPacchetti.Rows[i].Cells[COL_ESITO_IMG].ToolTipText = "Errori bloccanti";
                            dgvElencoPacchetti.Rows[i].Cells[COL_ESITO_IMG].Value = new Bitmap( Dichiarazioni2014.Properties.Resources.controllopacchetti_erroribloccanti, 20, 20 );
                            // The report path is the package name with the extension ".txt", under
                            // the Esito folder, as the validator writes it. For example,
                            // "pacco01.xml" becomes "<source>\Controllo\Esito\pacco01.txt".
                            dgvElencoPacchetti.Rows[i].Cells[COL_FILEESITO].Value = pathDirPacchettiEsito + Path.GetFileNameWithoutExtension( dgvElencoPacchetti.Rows[i].Cells[COL_NOMEPACCHETTO].Value.ToString() ) + ".txt";
                            dgvElencoPacchetti.Rows[i].Cells[COL_FILEESITO_LINK].Value = new Bitmap( Dichiarazioni2014.Properties.Resources.controllopacchetti_fileesito, 20, 20 );
                            dgvElencoPacchetti.Rows[i].Cells[COL_FILEESITO_LINK].ToolTipText = "Apri il file di esito";
                            break;
                        case "ERRORINONBLOCCANTI":
                            numeroPacchettiNonValidi++;
                            dgvElencoPacchetti.Rows[i].Cells[COL_ESITO_IMG].ToolTipText = "Errori non bloccanti";
                            dgvElencoPacchetti.Rows[i].Cells[COL_ESITO_IMG].Value = new Bitmap( Dichiarazioni2014.Properties.Resources.controllopacchetti_errorinonbloccanti, 20, 20 );
                            dgvElencoPacchetti.Rows[i].Cells[COL_FILEESITO].Value = pathDirPacchettiEsito + Path.GetFileNameWithoutExtension( dgvElencoPacchetti.Rows[i].Cells[COL_NOMEPACCHETTO].Value.ToString() ) + ".txt";
                            dgvElencoPacchetti.Rows[i].Cells[COL_FILEESITO_LINK].Value = new Bitmap( Dichiarazioni2014.Properties.Resources.controllopacchetti_fileesito, 20, 20 );
                            dgvElencoPacchetti.Rows[i].Cells[COL_FILEESITO_LINK].ToolTipText = "Apri il file di esito";
                            break;
                        case "ERRORIBLOCCANTIENONBLOCCANTI":
                            numeroPacchettiNonValidi++;
                            dgvElencoPacchetti.Rows[i].Cells[COL_ESITO_IMG].ToolTipText = "Errori bloccanti e Warning";
                            dgvElencoPacchetti.Rows[i].Cells[COL_ESITO_IMG].Value = new Bitmap( Dichiarazioni2014.Properties.Resources.controllopacchetti_erroribloccanti, 20, 20 );
                            dgvElencoPacchetti.Rows[i].Cells[COL_FILEESITO].Value = pathDirPacchettiEsito + Path.GetFileNameWithoutExtension( dgvElencoPacchetti.Rows[i].Cells[COL_NOMEPACCHETTO].Value.ToString() ) + ".txt";
                            dgvElencoPacchetti.Rows[i].Cells[COL_FILEESITO_LINK].Value = new Bitmap( Dichiarazioni2014.Properties.Resources.controllopacchetti_fileesito, 20, 20 );
                            dgvElencoPacchetti.Rows[i].Cells[COL_FILEESITO_LINK].ToolTipText = "Apri il file di esito";
                            break;
                        // Valid packages also get a report path and a link icon, the same as
                        // packages with errors.
                        case "VALIDO":
                            numeroPacchettiValidi++;
                            dgvElencoPacchetti.Rows[i].Cells[COL_ESITO_IMG].ToolTipText = "Valido";
                            dgvElencoPacchetti.Rows[i].Cells[COL_ESITO_IMG].Value = new Bitmap( Dichiarazioni2014.Properties.Resources.controllopacchetti_valido, 20, 20 );
                            dgvElencoPacchetti.Rows[i].Cells[COL_FILEESITO].Value = pathDirPacchettiEsito + Path.GetFileNameWithoutExtension( dgvElencoPacchetti.Rows[i].Cells[COL_NOMEPACCHETTO].Value.ToString() ) + ".txt";
                            dgvElencoPacchetti.Rows[i].Cells[COL_FILEESITO_LINK].Value = new Bitmap( Dichiarazioni2014.Properties.Resources.controllopacchetti_fileesito, 20, 20 );
                            dgvElencoPacchetti.Rows[i].Cells[COL_FILEESITO_LINK].ToolTipText = "Apri il file di esito";
                            break;
                        default:
                            break;
                    }


                    progrBar.PerformStep();
                    numeroPacchettiControllati++;

                    // Refreshing after each row repaints the grid and the bar during the loop,
                    // which runs on the UI thread.
                    dgvElencoPacchetti.Refresh();

                }
            }

        }

        /// <summary>
        /// Deletes only the top-level .xml files in the four Controllo folders; .txt reports in
        /// Esito are kept. DirectoryInfo.GetFiles throws when a folder is missing, so the folders
        /// must exist, as createSubFolders ensures.
        /// </summary>
        private void deleteFilesEsito()
        {
            DirectoryInfo di = new DirectoryInfo( pathDirPacchettiEsito );
            foreach ( FileInfo fi in di.GetFiles( "*.xml" ) )
            {
                File.Delete( fi.FullName );
            }

            di = new DirectoryInfo( pathDirFileValidati );
            foreach ( FileInfo fi in di.GetFiles( "*.xml" ) )
            {
                File.Delete( fi.FullName );
            }

            di = new DirectoryInfo( pathDirFileNonValidati );
            foreach ( FileInfo fi in di.GetFiles( "*.xml" ) )
            {
                File.Delete( fi.FullName );
            }

            di = new DirectoryInfo( pathDirFileGenerati );
            foreach ( FileInfo fi in di.GetFiles( "*.xml" ) )
            {
                File.Delete( fi.FullName );
            }
        }

        /// <summary>
        /// Counts ticked items in listaPacchetti, not grid rows.
        /// </summary>
        private int getPacchettiSelezionati()
        {
            if ( listaPacchetti != null )
                return listaPacchetti.Where( l => l.IsSelected ).Count();
            else
                return 0;
        }

        /// <summary>
        /// A ToolTip waits 500 ms before it appears and stays visible for 5 seconds; ShowAlways
        /// lets it appear even when the form is not active. setFormValues calls this on every
        /// reset, and each call creates a new ToolTip.
        /// </summary>
        private void createToolTip()
        {
            ToolTip toolTip1 = new ToolTip();

            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;

            toolTip1.SetToolTip( btnFolder, "Cambia il percorso dei file da controllare" );
            toolTip1.SetToolTip( btnDefaultFolder, "Ripristina il percorso iniziale" );
            toolTip1.SetToolTip( btnOpenPathEsiti, "Apri cartella esiti" );
            toolTip1.SetToolTip( btnOpenPacchettiNonValidi, "Apri cartella pacchetti con errori" );
            toolTip1.SetToolTip( btnOpenPacchettiValidi, "Apri cartella pacchetti validi" );
        }


        #endregion

        /// <summary>
        /// Closes through the FormClosed handler, which calls Dispose, instead of through Close;
        /// the handler does not read its arguments, so passing nulls works.
        /// </summary>
        private void button1_Click( object sender, EventArgs e )
        {
            frmControllaPacchetti_FormClosed( null, null );
        }

    }
}
