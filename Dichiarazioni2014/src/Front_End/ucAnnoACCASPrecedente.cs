using System;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// Previous year of the assegno sociale: stays in institutes paid by the national health
    /// service, stays paid by the person, or no stay. The checks are in ucACCASPS.
    /// </summary>
    public partial class ucAnnoACCASPrecedente : UserControl
    {
        public ucACCASPS ControlloPadre = null;

        #region Costruttori
        public ucAnnoACCASPrecedente()
        {
            InitializeComponent();
        }
        #endregion

        #region Esposizione Proprietà
        public int Anno { get; set; }

        public bool IsRicoveratoRettaStatale
        {
            get { return chkRicoveratoRettaStatale.Checked; }
            set { chkRicoveratoRettaStatale.Checked = value; }
        }

        /// <summary>
        /// "E' stato ricoverato" with the fee paid by the person (DB FLAGRICOVERATORETTAACARICO).
        /// </summary>
        public bool IsRicoveroRettaACarico
        {
            get { return chkRicoveratoRettaACarico.Checked; }
            set { chkRicoveratoRettaACarico.Checked = value; }
        }

        public bool IsNoRicovero
        {
            get { return rdbNoRicovero.Checked; }
            set { rdbNoRicovero.Checked = value; }
        }

        public string DicituraRicoveroRettaStatale
        {
            get { return chkRicoveratoRettaStatale.Text.Trim(); }
            set { chkRicoveratoRettaStatale.Text = value; }
        }

        public string DicituraRicoveratoRettaACArico
        {
            get { return chkRicoveratoRettaACarico.Text.Trim(); }
            set { chkRicoveratoRettaACarico.Text = value; }
        }

        public ucElencoIstitutiStati ElencoIstitutiRettaStatale
        {
            get { return ucElencoIstitutiRettaStatale; }
        }

        public ucElencoIstitutiStati ElencoIstitutiRettaACarico
        {
            get { return ucElencoIstitutiRettaACarico; }
        }
        #endregion

        #region Eventi
        /// <summary>
        /// A stay and "no stay" exclude each other; each list is editable only while its option
        /// is ticked.
        /// </summary>
        private void chkRicoveratoRettaStatale_CheckedChanged(object sender, EventArgs e)
        {
            ucElencoIstitutiRettaStatale.Enabled = chkRicoveratoRettaStatale.Checked;
            if (chkRicoveratoRettaStatale.Checked)
                rdbNoRicovero.Checked = false;
        }

        private void chkRicoveratoRettaACarico_CheckedChanged(object sender, EventArgs e)
        {
            ucElencoIstitutiRettaACarico.Enabled = chkRicoveratoRettaACarico.Checked;
            if (chkRicoveratoRettaACarico.Checked)
                rdbNoRicovero.Checked = false;
        }

        private void rdbNoRicovero_CheckedChanged(object sender, EventArgs e)
        {
            if (!rdbNoRicovero.Checked)
                return;
            chkRicoveratoRettaStatale.Checked = false;
            chkRicoveratoRettaACarico.Checked = false;
        }
        #endregion
    }
}
