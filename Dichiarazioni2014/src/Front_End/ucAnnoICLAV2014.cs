/*
 * Adds to the base ICLAV year control three kinds of work in progress: autonomous, dependent and
 * under Legge n. 68/1999. Each kind has a checkbox that enables a panel with a start date, an end
 * date and a taxable amount. The Attivita2012* properties forward to the base Attivita2011* lists
 * under the current-year names. Checking any box sets the base "no activity" flag to false.
 * Selecting "no activity" unchecks all three boxes, and their handlers then disable the panels.
 */
using System;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// Current-year ICLAV block: the year of ucAnnoICLAV (its three lists are the Attivita2012*
    /// ones here) plus the work in progress, each with start and end date and taxable amount.
    /// </summary>
    public partial class ucAnnoICLAV2014 : ucAnnoICLAV
    {
        #region Costruttori
        public ucAnnoICLAV2014()
        {
            // The properties below read the controls created here, so this must run before any of
            // them is used.
            InitializeComponent();
        }
        #endregion

        #region Esposizione Proprietà
        /// <summary>
        /// Get and set forward to the base Attivita2011Autonomo, so both names reach the same
        /// value.
        /// </summary>
        public ucElencoAttLavICLAV Attivita2012Autonomo
        {
            get { return Attivita2011Autonomo; }
            set { Attivita2011Autonomo = value; }
        }

        public ucElencoAttLavICLAV Attivita2012Dipendente
        {
            get { return Attivita2011Dipendente; }
            set { Attivita2011Dipendente = value; }
        }

        public ucElencoAttLavICLAV Attivita2012Legge
        {
            get { return Attivita2011Legge; }
            set { Attivita2011Legge = value; }
        }

        /// <summary>
        /// Setting a value different from the current one raises chkAutonomoInCorso_CheckedChanged,
        /// which also enables or disables the panel.
        /// </summary>
        public bool IsLavoroAutonomo
        {
            get { return chkAutonomoInCorso.Checked; }
            set { chkAutonomoInCorso.Checked = value; }
        }

        public DateTime DataPeriodoDalAutonomo
        {
            get { return dtpDataDalAutonomo.Value; }
            set { dtpDataDalAutonomo.Value = value; }
        }

        public DateTime DataPeriodoAlAutonomo
        {
            get { return dtpDataAlAutonomo.Value; }
            set { dtpDataAlAutonomo.Value = value; }
        }

        /// <summary>
        /// The amount and the dates keep their values while the box is unchecked, so callers must
        /// check IsLavoroAutonomo before using them.
        /// </summary>
        public decimal ImponibileLavoroAutonomo
        {
            get { return ucTextBoxImponibileAutonomo.Imponibile; }
            set { ucTextBoxImponibileAutonomo.Imponibile = value; }
        }

        public bool IsLavoroDipendente
        {
            get { return chkDipendenteInCorso.Checked; }
            set { chkDipendenteInCorso.Checked = value; }
        }

        public DateTime DataPeriodoDalDipendente
        {
            get { return dtpDataDalDipendente.Value; }
            set { dtpDataDalDipendente.Value = value; }
        }

        public DateTime DataPeriodoAlDipendente
        {
            get { return dtpDataAlDipendente.Value; }
            set { dtpDataAlDipendente.Value = value; }
        }

        public decimal ImponibileLavoroDipendente
        {
            get { return ucTextBoxImponibileDipendente.Imponibile; }
            set { ucTextBoxImponibileDipendente.Imponibile = value; }
        }

        /// <summary>
        /// Backed by chkLeggeInCorso, the Legge n. 68/1999 option.
        /// </summary>
        public bool IsLavoroInCooperativeSociali
        {
            get { return chkLeggeInCorso.Checked; }
            set { chkLeggeInCorso.Checked = value; }
        }

        public DateTime DataPeriodoDalLegge
        {
            get { return dtpDataDalLegge.Value; }
            set { dtpDataDalLegge.Value = value; }
        }

        public DateTime DataPeriodoAlLegge
        {
            get { return dtpDataAlLegge.Value; }
            set { dtpDataAlLegge.Value = value; }
        }

        public decimal ImponibileCooperativeSociali
        {
            get { return ucTextBoxImponibileLegge.Imponibile; }
            set { ucTextBoxImponibileLegge.Imponibile = value; }
        }
        #endregion

        #region Eventi
        /// <summary>
        /// "No activity" also clears the work in progress.
        /// </summary>
        protected override void rdbNessunaAttivitaLavorativa_CheckedChanged(object sender, EventArgs e)
        {
            // The base handler runs first. The event also fires when the radio button is
            // deselected, so the method stops unless "no activity" is now selected.
            base.rdbNessunaAttivitaLavorativa_CheckedChanged(sender, e);
            if (!IsNessunaAttivitaLavorativa)
                return;
            // Each uncheck runs its handler, which disables the panel. Because the box is
            // unchecked, the handler does not touch IsNessunaAttivitaLavorativa, so the two
            // handlers do not trigger each other.
            chkAutonomoInCorso.Checked = false;
            chkDipendenteInCorso.Checked = false;
            chkLeggeInCorso.Checked = false;
        }

        private void chkAutonomoInCorso_CheckedChanged(object sender, EventArgs e)
        {
            panAutonomoInCorso.Enabled = chkAutonomoInCorso.Checked;
            // Only checking a box clears "no activity". Unchecking all three does not select it
            // again.
            if (chkAutonomoInCorso.Checked)
                IsNessunaAttivitaLavorativa = false;
        }

        private void chkDipendenteInCorso_CheckedChanged(object sender, EventArgs e)
        {
            panDipendenteInCorso.Enabled = chkDipendenteInCorso.Checked;
            if (chkDipendenteInCorso.Checked)
                IsNessunaAttivitaLavorativa = false;
        }

        private void chkLeggeInCorso_CheckedChanged(object sender, EventArgs e)
        {
            panLeggeInCorso.Enabled = chkLeggeInCorso.Checked;
            if (chkLeggeInCorso.Checked)
                IsNessunaAttivitaLavorativa = false;
        }
        #endregion
    }
}
