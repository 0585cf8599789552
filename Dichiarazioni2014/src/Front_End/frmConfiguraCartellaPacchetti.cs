/*
 * Shows four read-only folder boxes, filled on Load from Program's current paths, that change only
 * through a folder dialog opened by each browse button. On confirm, each box whose text differs
 * from its Program value is written, trimmed, to Properties.Settings, and its matching IsDefault
 * flag is set to false. The settings are then saved and Program.ReloadConfiguration is called
 * before the form closes. Cancel closes without writing anything.
 */
using System;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    public partial class frmConfiguraCartellaPacchetti : Form
    {
        public frmConfiguraCartellaPacchetti()
        {
            InitializeComponent();
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The comparison uses the untrimmed text while the stored value is trimmed. A box left
        /// unchanged keeps both its setting and its IsDefault flag untouched, so a path still on
        /// its default stays flagged as default.
        /// </summary>
        private void btnConferma_Click(object sender, EventArgs e)
        {
            // Salvataggio delle modifiche nella classe Settings del file di configurazione
            if (txtPacchettiCreati.Text != Program.PercorsoPacchettiCreati)
            {
                Properties.Settings.Default.PathPacchettiCreati = txtPacchettiCreati.Text.Trim();
                Dichiarazioni2014.Properties.Settings.Default.IsDefaultPacchettiCreati = false;
            }

            if (txtPacchettiSbloccati.Text != Program.PercorsoPacchettiSbloccati)
            {
                Properties.Settings.Default.PathPacchettiSbloccati = txtPacchettiSbloccati.Text.Trim();
                Dichiarazioni2014.Properties.Settings.Default.IsDefaultPacchettiSbloccati = false;
            }

            if (txtPacchettiImportati.Text != Program.PercorsoPacchettiImportati)
            {
                Properties.Settings.Default.PathPacchettiImportati = txtPacchettiImportati.Text.Trim();
                Dichiarazioni2014.Properties.Settings.Default.IsDefaultPacchettiImportati = false;
            }

            // The Allegati box, label and button are hidden by the designer, so this path is
            // compared and saved even though the user cannot see or browse it.
            if (txtPathAllegati.Text != Program.PathAllegati)
            {
                Properties.Settings.Default.PathAllegati = txtPathAllegati.Text.Trim();
                Dichiarazioni2014.Properties.Settings.Default.IsDefaultPathAllegati = false;
            }

            // Save runs even when no box changed, and ReloadConfiguration is called only after it
            // and before Close.
            Properties.Settings.Default.Save();

            // Aggiornamento della configurazione globale
            Program.ReloadConfiguration();

            Close();
        }

        private void btnOpenPathCreati_Click(object sender, EventArgs e)
        {
            SfogliaFileSystem(txtPacchettiCreati);
        }

        private void btnOpenPathSbloccati_Click(object sender, EventArgs e)
        {
            SfogliaFileSystem(txtPacchettiSbloccati);
        }

        private void btnOpenPathImportati_Click(object sender, EventArgs e)
        {
            SfogliaFileSystem(txtPacchettiImportati);
        }

        private void btnOpenPathAllegati_Click(object sender, EventArgs e)
        {
            SfogliaFileSystem(txtPathAllegati);
        }
        
        /// <summary>
        /// apre una cartella di sistema aprendo un dialogo FolderBrowserDialog.
        /// </summary>
        /// <param name="txtPercorso">il textbox in cui replicare il percorso.</param>
        private void SfogliaFileSystem(TextBox txtPercorso)
        {
            FolderBrowserDialog fbDlg = new FolderBrowserDialog();
            // On cancel the box keeps its previous text, so btnConferma_Click treats that folder
            // as unchanged.
            if (fbDlg.ShowDialog() == DialogResult.OK)
            {
                txtPercorso.Text = fbDlg.SelectedPath;
            }
        }

        private void frmConfiguraCartellaPacchetti_Load(object sender, EventArgs e)
        {
            txtPacchettiCreati.Text = Program.PercorsoPacchettiCreati;
            txtPacchettiSbloccati.Text = Program.PercorsoPacchettiSbloccati;
            txtPacchettiImportati.Text = Program.PercorsoPacchettiImportati;
            txtPathAllegati.Text = Program.PathAllegati;
        }

        private void frmConfiguraCartellaPacchetti_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposing on close means a closed instance cannot be shown again; a new form must be
            // created each time.
            this.Dispose();
        }
    }
}
