/*
 * A user control where the user picks, through two radio buttons, between stable residence in
 * Italy for the year and stays abroad. Each CheckedChanged handler enables the matching child
 * control: an address control for Italy and a list of states for abroad. Checking the Italy option
 * also fills in the address from the Anagrafica control's declarant residence when one is
 * available, and clears it otherwise. The public properties read and write the child controls
 * directly, so Anagrafica must be set before the Italy option is checked for that prefill to
 * happen.
 */
using System;
using System.Windows.Forms;

using System.Data.SqlServerCe;
using Dichiarazioni2014;

namespace Dichiarazioni2014.Front_End
{
    public partial class ucAnnoACCPS : UserControl
    {
        /// <summary>
        /// Starts from the campaign year in the application settings; Convert.ToInt32 throws when
        /// constructing the control if that setting is not numeric.
        /// </summary>
        int _anno = Convert.ToInt32(global::Dichiarazioni2014.Properties.Settings.Default.AnnoCampagna);

        /// <summary>
        /// Supplies the residence used to prefill the Italian address; while it is null, checking
        /// the Italy option clears the address instead.
        /// </summary>
        public ucAnagrafica Anagrafica = null;

        public ucAnnoACCPS()
        {
            InitializeComponent();
        }


        #region "Proprietà"

        /// <summary>
        /// Prevede l'anno di riferimento (di default è quello impostato in fase di compilazione; può essere cambiato)
        /// </summary>
        public int Anno
        {
            set
            {
                _anno = value;
            }
            get
            {
                return _anno;
            }
        }

        #region "Dimora/soggiorno in Italia"

        /// <summary>
        /// Flag anno da stampare su tutto il documento
        /// </summary>
        public int FlagAnno { get; set; }

        public string DicituraDimoraSoggiornoInItalia
        {
            set { rdbDimSogInItalia.Text = value; }
            // The getter trims the label text, while the setter stores the value untouched.
            get { return rdbDimSogInItalia.Text.Trim(); }
        }

        public bool IsDimoratoSoggiornatoInItalia
        {
            set { rdbDimSogInItalia.Checked = value; }
            get { return rdbDimSogInItalia.Checked; }
        }

        public string IndirizzoDimoraSoggiornoInItalia
        {
            set { ucIndirizzoAccasps.Indirizzo = value; }
            get { return ucIndirizzoAccasps.Indirizzo; }
        }

        public string ComuneDimoraSoggiornoInItalia
        {
            set { ucIndirizzoAccasps.Comune = value; }
            get { return ucIndirizzoAccasps.Comune; }
        }

        /// <summary>
        /// Read-only, because the code comes from the address control itself.
        /// </summary>
        public string CodiceBelfioreDimoraSoggiornoInItalia
        {
            get { return ucIndirizzoAccasps.CodiceBelfiore; }
        }

        public string CapDimoraSoggiornoInItalia
        {
            set { ucIndirizzoAccasps.Cap = value; }
            get { return ucIndirizzoAccasps.Cap; }
        }

        public string ProvinciaDimoraSoggiornoInItalia
        {
            set { ucIndirizzoAccasps.Provincia = value; }
            get { return ucIndirizzoAccasps.Provincia; }
        }

        #endregion

        #region "Dimora/soggiorno all'estero"

        public bool IsDimoratoSoggiornatoEstero
        {
            set { rdbDimSogEstero.Checked = value; }
            get { return rdbDimSogEstero.Checked; }
        }

        public string DicituraDimoraSoggiornoEstero
        {
            set { rdbDimSogEstero.Text = value; }
            get { return rdbDimSogEstero.Text.Trim(); }
        }

        public ucElencoIstitutiStati ElencoStatiSoggiorno
        {
            // Replaces only the field reference; the instance added to Controls in
            // InitializeComponent stays on screen.
            set { ucElencoStati = value; }
            get { return ucElencoStati; }
        }

        #endregion

        #endregion


        #region "Eventi"

        private void rdbDimSogEstero_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this container, so checking one unchecks the other and both
            // handlers run.
            ucElencoStati.Enabled = rdbDimSogEstero.Checked;
        }

        private void rdbDimSogInItalia_CheckedChanged(object sender, EventArgs e)
        {
            ucIndirizzoAccasps.Enabled = rdbDimSogInItalia.Checked;

            // Prefill happens only when the option becomes checked; unchecking just disables the
            // address and keeps what it holds.
            if (rdbDimSogInItalia.Checked)
            {
                // Precarica la residenza del dichiarante
                if (Anagrafica != null && Anagrafica.ResidenzaDichiarante != null && Anagrafica.FlagAssenzaDatiResidenzaDichiarante == 0)
                {
                    // All three conditions must hold; a null residence or a flag of 1, for
                    // example, leads to the reset branch.
                    ucIndirizzoAccasps.SetDatiResidenza(Anagrafica.ResidenzaDichiarante.Indirizzo,
                        Anagrafica.ResidenzaDichiarante.CAP,
                        Anagrafica.ResidenzaDichiarante.Comune,
                        Anagrafica.ResidenzaDichiarante.Provincia);
                }
                else
                {
                    ucIndirizzoAccasps.ResetDatiResidenza();
                }
            }
        }

        #endregion

        #region "Caricamento dati"

        public void CaricaProvincie()
        {
            // Provinces are loaded only when a caller invokes this.
            ucIndirizzoAccasps.CaricaProvincie();
        }

        #endregion

    }

}
