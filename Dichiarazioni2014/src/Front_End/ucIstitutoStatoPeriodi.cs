using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// One foreign country (STATO) or one institute (ISTITUTO) with its list of periods. The
    /// selection checkbox reports to the list set in ElencoIstitutiContenitore.
    /// </summary>
    public partial class ucIstitutoStatoPeriodi : UserControl
    {
        #region Variabili Private
        private TIPO_VISUALIZZAZIONE tipoVisualizzazione = TIPO_VISUALIZZAZIONE.STATO;
        private int numero;
        private bool rettaACaricoDelServizioNazionale;
        public IElencoIstituti ElencoIstitutiContenitore = null;
        #endregion

        public enum TIPO_VISUALIZZAZIONE
        {
            STATO,
            ISTITUTO
        }

        #region Costruttori
        /// <summary>
        /// The new periods of the list cover the year given.
        /// </summary>
        public ucIstitutoStatoPeriodi(int anno)
        {
            InitializeComponent();
            ucElencoPeriodiIstituto.Anno = anno;
            TipoVisualizzazione = TIPO_VISUALIZZAZIONE.STATO;
        }
        #endregion

        #region Esposizione Proprietà
        /// <summary>
        /// STATO shows the foreign address, ISTITUTO the institute name and its fee.
        /// </summary>
        public TIPO_VISUALIZZAZIONE TipoVisualizzazione
        {
            get { return tipoVisualizzazione; }
            set
            {
                tipoVisualizzazione = value;
                panStato.Visible = value == TIPO_VISUALIZZAZIONE.STATO;
                panIstituto.Visible = value == TIPO_VISUALIZZAZIONE.ISTITUTO;
                AggiornaNumero();
            }
        }

        /// <summary>
        /// The fee is asked only when the stay is not paid by the national health service.
        /// </summary>
        public bool RettaACaricoDelServizioNazionale
        {
            get { return rettaACaricoDelServizioNazionale; }
            set
            {
                rettaACaricoDelServizioNazionale = value;
                lblRetta.Visible = ucTextBoxRetta.Visible = !value;
            }
        }

        /// <summary>
        /// 1-based position in the list, kept by ucElencoIstitutiStati.
        /// </summary>
        public int NumeroStato
        {
            get { return numero; }
            set { numero = value; AggiornaNumero(); }
        }

        public int NumeroIstituto
        {
            get { return numero; }
            set { numero = value; AggiornaNumero(); }
        }

        public bool SoloStatiEsteri { get; set; }

        public string SiglaStato
        {
            get { return ucIndirizzoEsteroStato.SiglaStato; }
            set { ucIndirizzoEsteroStato.SiglaStato = value; }
        }

        public string Citta
        {
            get { return ucIndirizzoEsteroStato.Citta; }
            set { ucIndirizzoEsteroStato.Citta = value; }
        }

        public string Cap
        {
            get { return ucIndirizzoEsteroStato.Cap; }
            set { ucIndirizzoEsteroStato.Cap = value; }
        }

        public string Indirizzo
        {
            get { return ucIndirizzoEsteroStato.Indirizzo; }
            set { ucIndirizzoEsteroStato.Indirizzo = value; }
        }

        public string Provincia
        {
            get { return txtProvincia.Text.Trim(); }
            set { txtProvincia.Text = value; }
        }

        public string Istituto
        {
            get { return txtIstituto.Text.Trim(); }
            set { txtIstituto.Text = value; }
        }

        public decimal Retta
        {
            get { return ucTextBoxRetta.Imponibile; }
            set { ucTextBoxRetta.Imponibile = value; }
        }

        public ucElencoPeriodi ElencoPeriodi
        {
            get { return ucElencoPeriodiIstituto; }
        }
        #endregion

        #region Metodi Pubblici
        /// <summary>
        /// Must run before SiglaStato is set, so the stored code can be selected.
        /// </summary>
        public void CaricaElencoStati()
        {
            ucIndirizzoEsteroStato.CaricaElencoStati();
        }

        public string GetNomeStato(string sigla)
        {
            return ucIndirizzoEsteroStato.GetNomeStato(sigla);
        }
        #endregion

        #region Eventi
        private void AggiornaNumero()
        {
            lblNumero.Text = (tipoVisualizzazione == TIPO_VISUALIZZAZIONE.STATO ? "Stato n° " : "Istituto n° ") + numero;
        }

        private void chkSeleziona_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSeleziona.Checked)
            {
                this.BackColor = Color.RosyBrown;
                ElencoIstitutiContenitore.SelezionaPeriodo(this);
            }
            else
            {
                this.BackColor = Color.Gainsboro;
                ElencoIstitutiContenitore.DeselezionaPeriodo(this);
            }
        }
        #endregion
    }
}
