/*
 * Runs the application's main MDI window. On load it stores itself in a static field and may ask
 * for user data. It then applies local database updates and asks for the submitting subject's
 * data, closing instead if the update throws. Menu items and toolbar buttons share helper methods
 * that open configuration and acquisition forms as modal dialogs, and search and package forms as
 * MDI children. AbilitaDisabilitaMenu turns the whole command surface on or off, and
 * ControllaAggiornamenti compares a version read from a web page with the configured one.
 */
using System;
using System.Windows.Forms;
using Dichiarazioni2014.Front_End.Acquisizione;
using Dichiarazioni2014.DataAccessLayer;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.Front_End.AcquisizioneEImportazione;
using System.Net;
using System.IO;
using System.Reflection;

namespace Dichiarazioni2014.Front_End
{
    public partial class Main : Form
    {

        /// <summary>
        /// Configured version string. ControllaAggiornamenti compares the three characters it reads
        /// from the page, after trimming, with this value using an exact string match.
        /// </summary>
        public string versione = Properties.Settings.Default.Versione;
        public Main()
        {
            InitializeComponent();
           // Painting everything in WM_PAINT with an optimized double buffer reduces flicker when
           // the MDI area redraws. UpdateStyles makes the new styles take effect at once.
           this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
           this.UpdateStyles();
        }

        /// <summary>
        /// Static handle to the running main window, assigned in Main_Load, so it stays null until
        /// the form has loaded. Other code can reach this window through it.
        /// </summary>
        public static Form MDIform = null;

        private void Main_Load(object sender, EventArgs e)
        {
           
            MDIform = this;

            ModelliDichiarazione cf = ModelliDichiarazione.getInstance();

            this.Text = "Dichiarazioni di responsabilità (Solleciti 2013) - vers. " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major +
                        " - rev. " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision +
                        " - build " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Build;

            //Verifica se è stato inizializzato o meno il fornitore
           if (Properties.Settings.Default.IsFornittoreNonImpostato)
               ConfiguraDatiUtente();


            //Verifica aggiornamenti al database 2014
            try
            {
                // Runs after the optional user-data dialog, so that dialog can appear before the
                // database is touched. An exception here skips the subject dialog below.
                DataCE cedes = new DataCE();
                cedes.ApplicaAggiornamentiDB();

            }
            catch (Exception ex)
            {
                // Close() does not end this method: return, so the dialog below does not run after
                // a failed update; the form closes once its load has ended.
                MessageBox.Show(this, "Si sono verificati problemi durante la procedura di aggiornamento della base dati locale Dichiarazioni2014.sdf.\n" + ex.Message + "\nImpossibile aprire l'applicazione.", "ATTENZIONE!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BeginInvoke(new MethodInvoker(Close));
                return;
            }

            // Reached only when the database update succeeded. The dialog is modal and opens
            // during Load, so it must be closed before the main window appears.
            ConfiguraDatiSoggettoPresentazione();
        }


        /// <summary>
        /// Downloads the page and finds the first occurrence of the marker, then the first "value"
        /// after it. It takes the 3 characters that start 7 past that point, so the text
        /// value="1.3" yields "1.3". Any exception, whether from the network or from the string
        /// handling, is swallowed, so a failed check shows nothing to the user.
        /// </summary>
        private void ControllaAggiornamenti()
        {

            string url = "https://servizi2.landerio.it/servizi/distrsw/default.aspx?s=s";
            string keyword = "HI_VERSION";
            string responseString = "";


            try
            {
                HttpWebRequest request = (HttpWebRequest)   WebRequest.Create(url);

                using (Stream stream = request.GetResponse().GetResponseStream())
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        responseString = reader.ReadToEnd();

                        int idx = responseString.IndexOf(keyword);

                        if (idx != -1)
                        {
                            responseString = responseString.Substring(idx, responseString.Length - idx);

                            int idx2 = responseString.IndexOf("value");
                            responseString = responseString.Substring(idx2+7, 3);

                            if (responseString.Trim() != versione)
                                MessageBox.Show(this, "E' presente un nuovo aggiornamento sul sito dell'LANDERIO, nella sezione Software.\nSi consiglia di installare l'ultima versione previo salvataggio del file Dichiarazioni2014.sdf.", "ATTENZIONE!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }

                    }
                }
            }
            catch
            {

            }
         
        }


        /// <summary>
        /// Only the top-level entries of each strip are changed, and disabling a top-level menu
        /// also keeps its drop-down from opening. Afterwards the statistics, package-list and
        /// import buttons are switched off whatever isAbilitato says, so enabling never turns them
        /// on.
        /// </summary>
        public void AbilitaDisabilitaMenu(bool isAbilitato)
        {
            for (int i = 0; i < toolStrip.Items.Count; i++)
                toolStrip.Items[i].Enabled = isAbilitato;
            for (int i = 0; i < menuStrip.Items.Count; i++)
                menuStrip.Items[i].Enabled = isAbilitato;

            tsStatistiche.Enabled = false;
            tsElencoPacchetti.Enabled = false;
            tsImportaPacchetto.Enabled = false;
        }

        private void configuraPacchettiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConfiguraCartellePacchetti();
        }

        private void tsConfiguraCartellaPacchetti_Click(object sender, EventArgs e)
        {
            ConfiguraCartellePacchetti();
        }

        /// <summary>
        /// Shared by the menu item and the toolbar button. The dialog is modal, so the main window
        /// stays blocked until it is closed.
        /// </summary>
        private void ConfiguraCartellePacchetti()
        {
            frmConfiguraCartellaPacchetti frm_Configura = new frmConfiguraCartellaPacchetti();
            frm_Configura.ShowDialog();
        }
        private void acquisisciNuovaDichiarazioneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NuovaDichiarazione();
        }

        private void tsNuovaAcquisizione_Click(object sender, EventArgs e)
        {
            NuovaDichiarazione();
        }

        /// <summary>
        /// Public entry point. Each call builds a fresh acquisition form and shows it modally.
        /// </summary>
        public void NuovaDichiarazione()
        {
            frmAcquisizioneStringone frmNuovaDichiarazione = new frmAcquisizioneStringone();
            frmNuovaDichiarazione.ShowDialog();
        }

        /// <summary>
        /// Also called from Main_Load when the settings flag says the supplier has not been set,
        /// before the database update runs.
        /// </summary>
        private void ConfiguraDatiUtente()
        {
            frmConfigurazioneDatiUtente frmConfigDatiUtente = new frmConfigurazioneDatiUtente();
            frmConfigDatiUtente.ShowDialog();
        }

        private void ConfiguraDatiSoggettoPresentazione()
        {
            frmConfigurazioneSoggettoAcquisizione frmConfigurazione = new frmConfigurazioneSoggettoAcquisizione();
            frmConfigurazione.ShowDialog();
        }

        private void tsConfiguraUtente_Click(object sender, EventArgs e)
        {
            ConfiguraDatiUtente();
        }

        private void configuraDatiUtenteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConfiguraDatiUtente();
        }

        private void ConfiguraBaseDati()
        {
            frmConfiguraBaseDati frmBaseDati = new frmConfiguraBaseDati();
            frmBaseDati.ShowDialog();
        }
        private void tsConfiguraDatabase_Click(object sender, EventArgs e)
        {
            ConfiguraBaseDati();
        }

        private void configuraBaseDatiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConfiguraBaseDati();
        }

        /// <summary>
        /// Opened non-modally as an MDI child inside this window. Each click adds another instance
        /// rather than reusing one that is already open.
        /// </summary>
        private void RicercaDatiModello()
        {
            frmRicercaDichiarazione frmRicerca = new frmRicercaDichiarazione();
            frmRicerca.MdiParent = this;
            frmRicerca.Show();
        }
        
        private void tsRicercaSbloccaPacchetto_Click(object sender, EventArgs e)
        {
            RicercaDatiModello();
        }

        private void ricercaDichiarazioneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RicercaDatiModello();
        }

        /// <summary>
        /// Opens the same form as creaPacchettoToolStripMenuItem_Click, and both create a new MDI
        /// child on every click.
        /// </summary>
        private void tsCreaPacchetto_Click(object sender, EventArgs e)
        {
            frmCreaPacchetto frmPackage = new frmCreaPacchetto();
            frmPackage.MdiParent = this;
            frmPackage.Show();
        }

        private void tsLogOut_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void esciToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disposes the form, and through the designer's Dispose its component container, once it
        /// has closed.
        /// </summary>
        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }

        private void creaPacchettoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCreaPacchetto frmPackage = new frmCreaPacchetto();
            frmPackage.MdiParent = this;
            frmPackage.Show();
        }

        /// <summary>
        /// tsSbloccaPacchetto_Click builds the same MDI child, so the menu item and the toolbar
        /// button behave identically.
        /// </summary>
        private void sbloccaPacchettoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSbloccaPacchetti frmUnLock = new frmSbloccaPacchetti();
            frmUnLock.MdiParent = this;
            frmUnLock.Show();
        }

        /// <summary>
        /// tsControllaPacchetti_Click opens the same form as a new MDI child in the same way.
        /// </summary>
        private void controllaPacchettoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmControllaPacchetti frmCheck = new frmControllaPacchetti();
            frmCheck.MdiParent = this;
            frmCheck.Show();
        }

        private void tsSbloccaPacchetto_Click(object sender, EventArgs e)
        {
            frmSbloccaPacchetti frmUnLock = new frmSbloccaPacchetti();
            frmUnLock.MdiParent = this;
            frmUnLock.Show();
        }

        private void tsControllaPacchetti_Click(object sender, EventArgs e)
        {
            frmControllaPacchetti frmCheck = new frmControllaPacchetti();
            frmCheck.MdiParent = this;
            frmCheck.Show();
        }

        private void visualizzaElencoPacchettiToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        private void statisticheToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

    }
}
