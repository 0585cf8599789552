/*
 * A user control for one year of work activity, with three check boxes that each enable their own
 * list control and a radio button for no activity. Ticking any box clears the radio, and selecting
 * the radio clears all three boxes. Each change fires the other control's CheckedChanged handler,
 * so two flags stop that handler from undoing the change just made. The public properties expose
 * the check states, the captions and the three lists.
 */
using System;
using System.Windows.Forms;


namespace Dichiarazioni2014.Front_End
{
    public partial class ucAnnoICLAV : UserControl
    {

        #region Variabili Private
        private int anno;
        private int flagAnno;
        /// <summary>
        /// Set only by the radio handler while it clears the boxes, so that their handlers do not
        /// uncheck the radio again.
        /// </summary>
        private bool byPassaEventoCheckBox = false;
        /// <summary>
        /// Set by each box handler while it unchecks the radio, so the radio handler returns early
        /// instead of clearing the box just ticked.
        /// </summary>
        private bool byPassaEventoRadio = false;
        public ucICLAV ControlloPadre = null;
        #endregion

        #region Esposizione Proprietà
        /// <summary>
        /// Setting these Checked values fires the same handlers as a click: HasLavoroAutonomo =
        /// true enables its list and unchecks the radio.
        /// </summary>
        public bool HasLavoroAutonomo
        {
            get { return chkLavoroAutonomo.Checked; }
            set { chkLavoroAutonomo.Checked = value; }
        }
        public bool HasLavoroDipendente
        {
            get { return chkLavoroDipendente.Checked; }
            set { chkLavoroDipendente.Checked = value; }
        }

        public bool HasLavoroInCooperativeSociali
        {
            get { return chkOccupazione.Checked; }
            set { chkOccupazione.Checked = value; }
        }
        public bool IsNessunaAttivitaLavorativa
        {
            get { return rdbNessunaAttivitaLavorativa.Checked; }
            set { rdbNessunaAttivitaLavorativa.Checked = value; }
        }

        public int Anno { get => anno; set => anno = value; }
        public int FlagAnno { get => flagAnno; set => flagAnno = value; }
        /// <summary>
        /// Getters return trimmed text while setters store the value as given, so text with
        /// trailing spaces does not round-trip.
        /// </summary>
        public string DicituraIntestazioneAnno
        {
            get { return gpbAnno.Text.Trim(); }
            set { gpbAnno.Text = value; }
        }
        public string DicituraOccupazione
        {
            get { return chkOccupazione.Text.Trim(); }
            set { chkOccupazione.Text = value; }
        }
        public string DicituraOccupazione1
        {
            get { return lblOccupazione.Text.Trim(); }
            set { lblOccupazione.Text = value; }
        }

        public string DicituraNessunaAttivita
        {
            get { return rdbNessunaAttivitaLavorativa.Text.Trim(); }
            set { rdbNessunaAttivitaLavorativa.Text = value; }
        }

        public string DicituraLavoroAutonomo
        {
            get { return chkLavoroAutonomo.Text.Trim(); }
            set { chkLavoroAutonomo.Text = value; }
        }

        public string DicituraLavoroDipendente
        {
            get { return chkLavoroDipendente.Text.Trim(); }
            set { chkLavoroDipendente.Text = value; }
        }
        #endregion

        #region Proprietà Protette
        /// <summary>
        /// The setter replaces only the field; the control added to gpbAnno by InitializeComponent
        /// stays on screen.
        /// </summary>
        public ucElencoAttLavICLAV Attivita2011Autonomo
        {
            get { return this.ucElencoAttLavAutonoma; }
            set { this.ucElencoAttLavAutonoma = value; }
        }

        public ucElencoAttLavICLAV Attivita2011Dipendente
        {
            get { return this.ucElencoAttLavDipendente; }
            set { this.ucElencoAttLavDipendente = value; }
        }

        public ucElencoAttLavICLAV Attivita2011Legge
        {
            get { return this.ucElencoAttLavLegge; }
            set { this.ucElencoAttLavLegge = value; }
        }
        #endregion
        #region Costruttori
        public ucAnnoICLAV()
        {
            InitializeComponent();
            // ControlloPadre still holds its initial null here, so that is what the three lists
            // receive. A later assignment to this field does not reach them.
            Attivita2011Autonomo.ControlloPadre = ControlloPadre;
            Attivita2011Dipendente.ControlloPadre = ControlloPadre;
            Attivita2011Legge.ControlloPadre = ControlloPadre;
        }
        #endregion

        #region Eventi
        private void chkLavoroAutonomo_CheckedChanged(object sender, EventArgs e)
        {
            byPassaEventoRadio = true;
            ucElencoAttLavAutonoma.Enabled =chkLavoroAutonomo.Checked;
            // When the radio handler caused this change, the radio is already selected and must
            // stay so.
            if (!byPassaEventoCheckBox)
                rdbNessunaAttivitaLavorativa.Checked = false;
            byPassaEventoRadio = false;
        }
        private void chkLavoroDipendente_CheckedChanged(object sender, EventArgs e)
        {
            byPassaEventoRadio = true;
            ucElencoAttLavDipendente.Enabled = chkLavoroDipendente.Checked;
            if (!byPassaEventoCheckBox)
                rdbNessunaAttivitaLavorativa.Checked = false;
            byPassaEventoRadio = false;
        }
        #endregion

        #region Metodi Pubblici
        public void CompilaDati(BusinesEntityLayer.DSDichiarazione dsDichiarazione)
        {
        }
        #endregion


        /// <summary>
        /// Checked is not tested, so this runs on both selection and deselection. Outside a box
        /// handler, setting IsNessunaAttivitaLavorativa = false also clears all three boxes.
        /// </summary>
        protected virtual void rdbNessunaAttivitaLavorativa_CheckedChanged(object sender, EventArgs e)
        {
            if (byPassaEventoRadio) return;

            byPassaEventoCheckBox = true;
            // Each assignment fires its box handler, which disables the matching list and, seeing
            // byPassaEventoCheckBox, leaves the radio alone.
            chkLavoroAutonomo.Checked = false;
            chkLavoroDipendente.Checked = false;
            chkOccupazione.Checked = false;
            byPassaEventoCheckBox = false;

        }

        private void chkOccupazione_CheckedChanged(object sender, EventArgs e)
        {
            byPassaEventoRadio = true;
            // Works like the other box handlers, enabling the list for the occupation case.
            ucElencoAttLavLegge.Enabled = chkOccupazione.Checked;
            if (!byPassaEventoCheckBox)
            {
                rdbNessunaAttivitaLavorativa.Checked = false;
            }
            byPassaEventoRadio = false;
        }
    }
}
