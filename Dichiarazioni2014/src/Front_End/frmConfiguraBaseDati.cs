/*
 * Shows the database path stored in settings, lets the user pick a new file, and on confirm stores
 * the path only if the connection check passes, then reloads the program configuration and closes.
 * Cancel closes without touching settings.
 */
using System;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    public partial class frmConfiguraBaseDati : Form
    {
        public frmConfiguraBaseDati()
        {
            InitializeComponent();
        }

        private void frmConfiguraBaseDati_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        private void frmConfiguraBaseDati_Load(object sender, EventArgs e)
        {
            txtPercorsoDb.Text = Dichiarazioni2014.Properties.Settings.Default.PathDB;
        }

        private void btnOpenDb_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "database file (*.sdf)|*.sdf|All files (*.*)|*.*";
            ofd.InitialDirectory = txtPercorsoDb.Text.Trim();
            ofd.Title = "Seleziona il database";

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result replaces the path; cancelling the dialog keeps the previous
                // text.
                txtPercorsoDb.Text = ofd.FileName;
            }
        }

        private void btnConferma_Click(object sender, EventArgs e)
        {
            if (Dichiarazioni2014.BusinesLogicLayer.Controlli.VerificaConnessione(txtPercorsoDb.Text))
            {
                Dichiarazioni2014.Properties.Settings.Default.PathDB = txtPercorsoDb.Text.Trim();
                Dichiarazioni2014.Properties.Settings.Default.IsDefaultDb = false;
                // Saving here persists the new path and flag before the configuration reload and
                // close.
                Dichiarazioni2014.Properties.Settings.Default.Save();
                Program.ReloadConfiguration();
                this.Close();
            }
            else
            {
                // On failure the form stays open and settings stay unchanged, so the user can pick
                // another file.
                MessageBox.Show("Il percorso immesso per il database non è valido.");
            }
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
