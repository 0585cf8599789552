using System;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// One year of the hospitalisation declaration: "E' stato ricoverato" with its periods, the
    /// current stay "E' ricoverato dal ... al ..." (current year only) and "Non e' ricoverato".
    /// The checks are in ucICRIC.
    /// </summary>
    public partial class ucAnnoICRIC : UserControl
    {
        #region Variabili Private
        private int switchAnno;
        private bool visualizzaDatiRicoveroAnnoCorrente = true;
        #endregion

        #region Costruttori
        public ucAnnoICRIC()
        {
            InitializeComponent();
        }
        #endregion

        #region Esposizione Proprietà
        public int Anno { get; set; }

        public int FlagAnno { get; set; }

        /// <summary>
        /// Year proposed for the new periods of the list.
        /// </summary>
        public int AnnoPeriodo
        {
            get { return ucElencoPeriodiRicovero.Anno; }
            set { ucElencoPeriodiRicovero.Anno = value; }
        }

        /// <summary>
        /// 1 for a past year, 0 for the current year, which also offers the current stay.
        /// </summary>
        public int SwitchAnno
        {
            get { return switchAnno; }
            set
            {
                switchAnno = value;
                AggiornaRicoveroAnnoCorrente();
            }
        }

        /// <summary>
        /// Shows or hides the current stay; it is never shown for a past year.
        /// </summary>
        public bool VisualizzaDatiRicoveroAnnoCorrente
        {
            get { return visualizzaDatiRicoveroAnnoCorrente; }
            set
            {
                visualizzaDatiRicoveroAnnoCorrente = value;
                AggiornaRicoveroAnnoCorrente();
            }
        }

        public string DicituraIntestazioneAnno
        {
            get { return gpbAnno.Text; }
            set { gpbAnno.Text = value; }
        }

        /// <summary>
        /// The three captions read back exactly as set: ucICRIC strips and appends
        /// " a titolo gratuito" to them.
        /// </summary>
        public string RicoveratoATitoloGratuito
        {
            get { return chkStatoRicoverato.Text; }
            set { chkStatoRicoverato.Text = value; }
        }

        public string RicoveroATitoloGratuito
        {
            get { return chkRicovero.Text; }
            set { chkRicovero.Text = value; }
        }

        public string NonRicoveratoATitoloGratuito
        {
            get { return rdbNoRicovero.Text; }
            set { rdbNoRicovero.Text = value; }
        }

        /// <summary>
        /// The previous-year and current-year names both stand for "E' stato ricoverato".
        /// </summary>
        public bool IsStatoRicoveratoAnnoPrecedente
        {
            get { return chkStatoRicoverato.Checked; }
            set { chkStatoRicoverato.Checked = value; }
        }

        public bool IsStatoRicoveratoAnnoCorrente
        {
            get { return chkStatoRicoverato.Checked; }
            set { chkStatoRicoverato.Checked = value; }
        }

        public bool IsRicoveratoAnnoCorrente
        {
            get { return chkRicovero.Checked; }
            set { chkRicovero.Checked = value; }
        }

        public bool IsNoRicovero
        {
            get { return rdbNoRicovero.Checked; }
            set { rdbNoRicovero.Checked = value; }
        }

        public DateTime DataRicoveroAnnoCorrenteDataDal
        {
            get { return dtpRicoveroDal.Value; }
            set { dtpRicoveroDal.Value = value; }
        }

        public DateTime DataRicoveroAnnoCorrenteDataAl
        {
            get { return dtpRicoveroAl.Value; }
            set { dtpRicoveroAl.Value = value; }
        }

        public ucElencoPeriodi ElencoPeriodi
        {
            get { return ucElencoPeriodiRicovero; }
        }

        public bool IsElencoPeriodiErrato
        {
            get { return ucElencoPeriodiRicovero.IsElencoPeriodiErrato; }
        }
        #endregion

        #region Metodi Pubblici
        /// <summary>
        /// Puts back the base wording of the current-year options; ucICRIC.CambiaIndennita then
        /// adds the wording of the allowance.
        /// </summary>
        public void SetDicituraRicoveroAnnoCorrenteICRICFreq()
        {
            RicoveratoATitoloGratuito = "E' stato ricoverato";
            RicoveroATitoloGratuito = "E' ricoverato";
            NonRicoveratoATitoloGratuito = "Non e' ricoverato";
        }
        #endregion

        #region Eventi
        private void AggiornaRicoveroAnnoCorrente()
        {
            panRicovero.Visible = switchAnno == 0 && visualizzaDatiRicoveroAnnoCorrente;
        }

        /// <summary>
        /// For a past year the past stay and "non ricoverato" exclude each other; in the current
        /// year "non ricoverato" only excludes the current stay.
        /// </summary>
        private void chkStatoRicoverato_CheckedChanged(object sender, EventArgs e)
        {
            ucElencoPeriodiRicovero.Enabled = chkStatoRicoverato.Checked;
            if (chkStatoRicoverato.Checked && switchAnno == 1)
                rdbNoRicovero.Checked = false;
        }

        private void chkRicovero_CheckedChanged(object sender, EventArgs e)
        {
            dtpRicoveroDal.Enabled = dtpRicoveroAl.Enabled = chkRicovero.Checked;
            if (chkRicovero.Checked)
                rdbNoRicovero.Checked = false;
        }

        private void rdbNoRicovero_CheckedChanged(object sender, EventArgs e)
        {
            if (!rdbNoRicovero.Checked)
                return;
            chkRicovero.Checked = false;
            if (switchAnno == 1)
                chkStatoRicoverato.Checked = false;
        }
        #endregion
    }
}
