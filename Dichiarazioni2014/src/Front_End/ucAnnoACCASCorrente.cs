/*
 * A user control that maps the current year's stay-in-institute form to properties and keeps its
 * choices consistent. Each property reads or writes its control directly, so values are always
 * live, and text getters trim. Ticking a current stay clears "non e' ricoverato", and choosing
 * that radio button clears both current stays, whose handlers then disable their panels. The
 * past-stay checkboxes only switch their institute lists on or off.
 */
using System;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// Current year of the assegno sociale: the current stay in an institute ("E' ricoverato",
    /// with the fee paid by the national health service or by the person), the past stays of the
    /// year ("E' stato ricoverato", lists of institutes) and "non e' ricoverato". The checks are in
    /// ucACCASPS.
    /// </summary>
    public partial class ucAnnoACCASCorrente : UserControl
    {
        /// <summary>
        /// Set by the owner and null until then.
        /// </summary>
        public ucACCASPS ControlloPadre = null;

        #region Costruttori
        public ucAnnoACCASCorrente()
        {
            InitializeComponent();
        }
        #endregion

        #region Esposizione Proprietà
        /// <summary>
        /// Not tied to any control, so it holds whatever the caller sets.
        /// </summary>
        public int Anno { get; set; }

        #region "E' ricoverato"
        public bool IsRicoveroRettaStatale
        {
            get { return chkRicoveroRettaStatale.Checked; }
            set { chkRicoveroRettaStatale.Checked = value; }
        }

        /// <summary>
        /// Name of the institute (saved as ISTITUTORETTASTATALE).
        /// </summary>
        public string IndirizzoRettaStatale
        {
            // The setter stores the text as given but the getter trims it: setting " Casa " reads
            // back "Casa".
            get { return txtIstitutoRettaStatale.Text.Trim(); }
            set { txtIstitutoRettaStatale.Text = value; }
        }

        /// <summary>
        /// Plain stored value, unlike its neighbours it is not read from or written to any control.
        /// </summary>
        public string ComuneRettaStatale { get; set; }

        public DateTime RettaStatalePeriodoDal
        {
            // Setting a date outside the picker's MinDate/MaxDate throws
            // ArgumentOutOfRangeException.
            get { return dtpRettaStataleDal.Value; }
            set { dtpRettaStataleDal.Value = value; }
        }

        public DateTime RettaStatalePeriodoAl
        {
            get { return dtpRettaStataleAl.Value; }
            set { dtpRettaStataleAl.Value = value; }
        }

        public bool IsRicoveroRettaACarico
        {
            get { return chkRicoveroRettaACarico.Checked; }
            set { chkRicoveroRettaACarico.Checked = value; }
        }

        public string IndirizzoRettaACarico
        {
            get { return txtIstitutoRettaACarico.Text.Trim(); }
            set { txtIstitutoRettaACarico.Text = value; }
        }

        public DateTime RettaACaricoPeriodoDal
        {
            get { return dtpRettaACaricoDal.Value; }
            set { dtpRettaACaricoDal.Value = value; }
        }

        public DateTime RettaACaricoPeriodoAl
        {
            get { return dtpRettaACaricoAl.Value; }
            set { dtpRettaACaricoAl.Value = value; }
        }

        public decimal RettaACarico
        {
            // Delegates to the amount control, so its own rules decide what an invalid entry
            // yields.
            get { return ucTextBoxRettaACarico.Imponibile; }
            set { ucTextBoxRettaACarico.Imponibile = value; }
        }

        public string DicituraRicoveroRettaStatale
        {
            // The checkbox caption, used as the wording of the option.
            get { return chkRicoveroRettaStatale.Text.Trim(); }
            set { chkRicoveroRettaStatale.Text = value; }
        }

        public string DicituraRicoveroRettaACArico
        {
            get { return chkRicoveroRettaACarico.Text.Trim(); }
            set { chkRicoveroRettaACarico.Text = value; }
        }
        #endregion

        #region "E' stato ricoverato"
        public bool IsRicoveratoRettaStatale
        {
            get { return chkRicoveratoRettaStatale.Checked; }
            set { chkRicoveratoRettaStatale.Checked = value; }
        }

        public bool IsRicoveratoRettaACarico
        {
            get { return chkRicoveratoRettaACarico.Checked; }
            set { chkRicoveratoRettaACarico.Checked = value; }
        }

        public string DicituraRicoveratoRettaStatale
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
            // Returns the control itself, not a copy, so callers edit the live list.
            get { return ucElencoIstitutiRettaStatale; }
        }

        public ucElencoIstitutiStati ElencoIstitutiRettaACarico
        {
            get { return ucElencoIstitutiRettaACarico; }
        }
        #endregion

        public bool IsNoRicovero
        {
            get { return rdbNoRicovero.Checked; }
            // Setting false does not re-tick any stay: the handler below returns at once when the
            // button is unchecked.
            set { rdbNoRicovero.Checked = value; }
        }
        #endregion

        #region Eventi
        /// <summary>
        /// "Non e' ricoverato" excludes only the current stays: the past stays of the year are
        /// declared with either choice.
        /// </summary>
        private void chkRicoveroRettaStatale_CheckedChanged(object sender, EventArgs e)
        {
            panRicoveroRettaStatale.Enabled = chkRicoveroRettaStatale.Checked;
            if (chkRicoveroRettaStatale.Checked)
                rdbNoRicovero.Checked = false;
        }

        private void chkRicoveroRettaACarico_CheckedChanged(object sender, EventArgs e)
        {
            panRicoveroRettaACarico.Enabled = chkRicoveroRettaACarico.Checked;
            if (chkRicoveroRettaACarico.Checked)
                rdbNoRicovero.Checked = false;
        }

        private void rdbNoRicovero_CheckedChanged(object sender, EventArgs e)
        {
            // A stay checkbox clears this button, which raises this event with Checked false;
            // without this return the stays would be cleared again and ticking one would untick
            // it.
            if (!rdbNoRicovero.Checked)
                return;
            // If the checkboxes' handlers are attached, unticking raises them: they disable their
            // panels and skip their own branch since Checked is false, so there is no loop.
            chkRicoveroRettaStatale.Checked = false;
            chkRicoveroRettaACarico.Checked = false;
        }

        private void chkRicoveratoRettaStatale_CheckedChanged(object sender, EventArgs e)
        {
            // Only enabling is switched; institutes already in the list are kept when it is
            // disabled.
            ucElencoIstitutiRettaStatale.Enabled = chkRicoveratoRettaStatale.Checked;
        }

        private void chkRicoveratoRettaACarico_CheckedChanged(object sender, EventArgs e)
        {
            ucElencoIstitutiRettaACarico.Enabled = chkRicoveratoRettaACarico.Checked;
        }
        #endregion
    }
}
