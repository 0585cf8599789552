using System;
using System.Windows.Forms;

using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.BusinesLogicLayer;
using Dichiarazioni2014.DataAccessLayer;

namespace Dichiarazioni2014.Front_End.Acquisizione
{
    /// <summary>
    /// Opened by Main at every start: the operator who acquires the declarations. The confirmed
    /// acquirer becomes the active one (SOGGETTOACQUISITORE.ELIMINATO = 0), whose tax code every
    /// declaration saved afterwards carries in DICHIARAZIONE.SOGGACQCODICEFISCALE (through
    /// TabAnagrafica.GetDatiAnagrafica). Annulla keeps the acquirer already active, if any.
    /// </summary>
    public partial class frmConfigurazioneSoggettoAcquisizione : Form
    {
        public frmConfigurazioneSoggettoAcquisizione()
        {
            InitializeComponent();
        }

        private void frmConfigurazioneSoggettoAcquisizione_Load(object sender, EventArgs e)
        {
            // Shows the acquirer confirmed last time; none on the first start.
            SoggettoAcquisitore attivo = new TabSoggettoAcquisitore().GetSoggettoAcquisitoreAttivo();
            if (!string.IsNullOrEmpty(attivo.CodiceFiscale))
            {
                txtCodiceFiscale.Text = attivo.CodiceFiscale;
                txtCognome.Text = attivo.Cognome;
                txtNome.Text = attivo.Nome;
                dtpDataNascita.Value = attivo.DataNascita;
            }
        }

        private void frmConfigurazioneSoggettoAcquisizione_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnConferma_Click(object sender, EventArgs e)
        {
            string messaggio = ControllaValoriImmessi();
            if (messaggio != string.Empty)
            {
                MessageBox.Show("ATTENZIONE! " + messaggio);
                return;
            }

            SoggettoAcquisitore soggetto = new SoggettoAcquisitore();
            soggetto.CodiceFiscale = txtCodiceFiscale.Text.Trim();
            soggetto.Cognome = txtCognome.Text.Trim();
            soggetto.Nome = txtNome.Text.Trim();
            soggetto.DataNascita = dtpDataNascita.Value.Date;

            // The previous acquirer stays in the table as deleted: stored declarations refer to it.
            messaggio = soggetto.DisattivaSoggettoAcquisitore();
            if (messaggio == string.Empty)
                messaggio = soggetto.Salva();

            if (messaggio == string.Empty)
                this.Close();
            else
                MessageBox.Show("ATTENZIONE! " + messaggio);
        }

        /// <summary>
        /// "" when the data are valid, otherwise the first message to show.
        /// </summary>
        private string ControllaValoriImmessi()
        {
            string cf = txtCodiceFiscale.Text.Trim();
            if (!Controlli.ControllaCodiceFiscale(cf))
                return "Il valore immesso per 'Codice fiscale' non è valido.";

            string messaggio = Controlli.ControllaCognome(txtCognome.Text);
            if (messaggio != string.Empty)
                return messaggio;

            messaggio = Controlli.ControllaNome(txtNome.Text);
            if (messaggio != string.Empty)
                return messaggio;

            if (!Controlli.CheckCongruitaCodiceFiscale(cf, txtCognome.Text, txtNome.Text, ref messaggio))
                return messaggio;

            if (!Controlli.CongruitaDataNascitaCodiceFiscale(dtpDataNascita.Value.Date, cf))
                return "Incongruenza dati anagrafici: data di nascita non valida.";

            return string.Empty;
        }
    }
}
