using System;
using System.Data;
using System.Windows.Forms;

using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.BusinesLogicLayer;
using Dichiarazioni2014.DataAccessLayer;

namespace Dichiarazioni2014.Front_End.AcquisizioneEImportazione
{
    /// <summary>
    /// Opened modally by Main ("Acquisizione nuova dichiarazione"): reads the 22-character
    /// declaration string and opens the model's form in INSERIMENTO as a child of Main, then
    /// closes. Main ignores the result, so the declaration form is opened from here.
    /// </summary>
    public partial class frmAcquisizioneStringone : Form
    {
        public frmAcquisizioneStringone()
        {
            InitializeComponent();
        }

        private void frmAcquisizioneStringone_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnConferma_Click(object sender, EventArgs e)
        {
            // The constructor's own check is discarded, so it is run again here.
            Stringone stringone = new Stringone(txtStringone.Text.Trim());
            Esito esito = stringone.VerificaStringone();
            if (esito.Codice != 0)
            {
                MessageBox.Show(esito.Descrizione, "ATTENZIONE!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            TabDichiarazione tabDichiarazione = new TabDichiarazione();

            // A second unsent copy would make the declaration ambiguous (getProgressivo reads the
            // one row with PACCHETTO IS NULL): the stored one is changed from Ricerca/Sblocca.
            if (tabDichiarazione.ControllaSeDichiarazionePresenteNonInviata(stringone).Rows.Count > 0)
            {
                MessageBox.Show("La dichiarazione risulta già acquisita e non ancora inserita in un pacchetto.\n" +
                                "Per visualizzarla o modificarla utilizzare la funzione Ricerca/Sblocca dichiarazione.",
                                "ATTENZIONE!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            foreach (DataRow riga in tabDichiarazione.ControllaSeDichiarazionePresenteInviata(stringone).Rows)
            {
                MessageBox.Show(string.Format("La dichiarazione risulta già inserita nel pacchetto {0} del {1:dd/MM/yyyy}.",
                                riga["PACCHETTO"], riga["DATAPACCHETTO"]),
                                "ATTENZIONE!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Same mapping and fields as frmRicercaDichiarazione.btnMostraDichiarazione_Click; the
            // declaration form sets its MdiParent in Load. Progressivo is not read in INSERIMENTO:
            // the save gives it.
            switch (stringone.FlagModello)
            {
                case ModelliDichiarazione.DICHIARAZIONE_ICRIC:
                    if (stringone.Flagindennita == 1)
                    {
                        frmDichiarazioneICRIC form = new frmDichiarazioneICRIC();
                        form.stringone = stringone;
                        form.Progressivo = 0;
                        form.TIPO_ACCESSO_MODELLO = GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO;
                        form.MdiParent = Main.MDIform; // before Show: Mono's tool window cannot become an MDI child in Load
                        form.Show();
                    }
                    else
                    {
                        frmDichiarazioneICRIC_Freq f = new frmDichiarazioneICRIC_Freq();
                        f.stringone = stringone;
                        f.Progressivo = 0;
                        f.TIPO_ACCESSO_MODELLO = GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO;
                        f.MdiParent = Main.MDIform; // before Show: Mono's tool window cannot become an MDI child in Load
                        f.Show();
                    }
                    break;

                case ModelliDichiarazione.DICHIARAZIONE_ICLAV:
                    frmDichiarazioneICLAV form2 = new frmDichiarazioneICLAV();
                    form2.stringone = stringone;
                    form2.Progressivo = 0;
                    form2.TIPO_ACCESSO_MODELLO = GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO;
                    form2.MdiParent = Main.MDIform; // before Show: Mono's tool window cannot become an MDI child in Load
                    form2.Show();
                    break;

                case ModelliDichiarazione.DICHIARAZIONE_ACCASPS:
                    frmDichiarazioneACCASPS formASPS = new frmDichiarazioneACCASPS();
                    formASPS.stringone = stringone;
                    formASPS.Progressivo = 0;
                    formASPS.TIPO_ACCESSO_MODELLO = GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO;
                    formASPS.MdiParent = Main.MDIform; // before Show: Mono's tool window cannot become an MDI child in Load
                    formASPS.Show();
                    break;
            }

            this.Close();
        }
    }
}
