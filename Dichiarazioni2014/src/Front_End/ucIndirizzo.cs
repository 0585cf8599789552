/*
 * Provides a WinForms address entry control with province, municipality, street and postal code
 * fields, filled from DataTables returned by DataAccessLayer.StatiComuniProvincie. The constructor
 * binds the province list and selects its first row. Every province change reaches one handler,
 * which reloads the municipality list for the selected province: the designer wires selection,
 * typing and text changes to it. The Provincia and Comune setters select rows by case-insensitive
 * match, and Comune can only match once the province has bound its municipalities, so the province
 * must be set first. The mandatory flags only change label underlining, together with
 * SottolineaturaCampiObbligatori.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    public partial class ucIndirizzo : UserControl
    {
        /// <summary>
        /// Backspace as a one-character string, compared with KeyChar.ToString() in
        /// txtCap_KeyPress.
        /// </summary>
        private const string KeyCodeCancella = "\b";
        /// <summary>
        /// Within this class these flags only drive label underlining; nothing here checks field
        /// contents against them.
        /// </summary>
        private bool flagObbligatorietaComune;
        private bool flagObbligatorietaCap;
        private bool flagObbligatorietaProvincia;
        private bool flagObbligatorietaIndirizzo;
        /// <summary>
        /// Starts true, so setting a mandatory flag underlines its label unless underlining has
        /// been switched off first.
        /// </summary>
        private bool flagSottolineaturaCampiObbligatori = true;

        public ucIndirizzo()
        {
            InitializeComponent();

            // If loading throws or returns no rows, the combo stays empty and the block below is
            // skipped.
            CaricaProvincie();

            if (cmbProvincia.Items.Count > 0)
            {
                cmbProvincia.SelectedIndex = 0;

                // SelectedValue comes from the Descrizione column (the ValueMember set in
                // CaricaProvincie) and is shown read-only next to the code.
                txtInfoProvincia.Text = cmbProvincia.SelectedValue.ToString();
            }
        }

        public bool SottolineaturaCampiObbligatori
        {
            set
            {
                flagSottolineaturaCampiObbligatori = value;

                // The field is stored first, so the getter already equals value: true underlines
                // all four labels whatever the individual mandatory flags are, and false clears
                // them all.
                if (value && SottolineaturaCampiObbligatori)
                    lblComune.Font = new System.Drawing.Font(lblComune.Font, System.Drawing.FontStyle.Underline);
                else
                    lblComune.Font = new System.Drawing.Font(lblComune.Font, System.Drawing.FontStyle.Regular);

                if (value && SottolineaturaCampiObbligatori)
                    lblCap.Font = new System.Drawing.Font(lblCap.Font, System.Drawing.FontStyle.Underline);
                else
                    lblCap.Font = new System.Drawing.Font(lblCap.Font, System.Drawing.FontStyle.Regular);

                if (value && SottolineaturaCampiObbligatori)
                    lblProvincia.Font = new System.Drawing.Font(lblProvincia.Font, System.Drawing.FontStyle.Underline);
                else
                    lblProvincia.Font = new System.Drawing.Font(lblProvincia.Font, System.Drawing.FontStyle.Regular);

                if (value && SottolineaturaCampiObbligatori)
                    lblIndirizzo.Font = new System.Drawing.Font(lblIndirizzo.Font, System.Drawing.FontStyle.Underline);
                else
                    lblIndirizzo.Font = new System.Drawing.Font(lblIndirizzo.Font, System.Drawing.FontStyle.Regular);
            }
            get
            {
                return flagSottolineaturaCampiObbligatori;
            }
        }

        public bool FlagObbligatorietaComune
        {
            set
            {
                flagObbligatorietaComune = value;
                // Underlines only when both this flag and SottolineaturaCampiObbligatori are true,
                // so a flag set to true while underlining is off leaves the label regular; the
                // three setters below follow the same rule.
                if (value && SottolineaturaCampiObbligatori)
                    lblComune.Font = new System.Drawing.Font(lblComune.Font, System.Drawing.FontStyle.Underline);
                else
                    lblComune.Font = new System.Drawing.Font(lblComune.Font, System.Drawing.FontStyle.Regular);
            }
            get { return flagObbligatorietaComune; }
        }

        public bool FlagObbligatorietaCap
        {
            set
            {
                flagObbligatorietaCap = value;
                if (value && SottolineaturaCampiObbligatori)
                    lblCap.Font = new System.Drawing.Font(lblCap.Font, System.Drawing.FontStyle.Underline);
                else
                    lblCap.Font = new System.Drawing.Font(lblCap.Font, System.Drawing.FontStyle.Regular);
            }
            get { return flagObbligatorietaCap; }
        }

        public bool FlagObbligatorietaProvincia
        {
            set
            {
                flagObbligatorietaProvincia = value;

                if (value && SottolineaturaCampiObbligatori)
                    lblProvincia.Font = new System.Drawing.Font(lblProvincia.Font, System.Drawing.FontStyle.Underline);
                else
                    lblProvincia.Font = new System.Drawing.Font(lblProvincia.Font, System.Drawing.FontStyle.Regular);
            }
            get { return flagObbligatorietaProvincia; }
        }

        public bool FlagObbligatorietaIndirizzo
        {
            set
            {
                flagObbligatorietaIndirizzo = value;
                if (value && SottolineaturaCampiObbligatori)
                    lblIndirizzo.Font = new System.Drawing.Font(lblIndirizzo.Font, System.Drawing.FontStyle.Underline);
                else
                    lblIndirizzo.Font = new System.Drawing.Font(lblIndirizzo.Font, System.Drawing.FontStyle.Regular);
            }
            get { return flagObbligatorietaIndirizzo; }
        }

        public void SetDatiResidenza(string ind, string cap, string comune, string prov)
        {
            // The province goes first because its text change raises TextChanged, wired to
            // cmbProvincia_SelectedIndexChanged, which rebuilds the municipality list before
            // cmbComune.Text is assigned.
            cmbProvincia.Text = prov;
            cmbComune.Text = comune;
            txtIndirizzo.Text = ind;
            txtCap.Text = cap;
        }

        public void ResetDatiResidenza()
        {
            txtIndirizzo.Text = string.Empty;
            txtCap.Text = string.Empty;
            cmbComune.Text = string.Empty;
            // Clearing the province text also runs the province handler, which can unbind the
            // municipality list.
            cmbProvincia.Text = string.Empty;
        }

        public string Provincia
        {
            get
            {
                try
                {
                    // With no selection the cast or Row access throws, and the catch turns that
                    // into an empty string.
                    return ((DataRowView)cmbProvincia.SelectedItem).Row.ItemArray[0].ToString();
                }
                catch
                {
                    return string.Empty;
                }
            }
            set
            {
                int k = 0;
                bool fnd = false;   

                // A blank value leaves the current selection untouched; value must not be null,
                // since Trim runs before the try.
                if (value.Trim().Equals(string.Empty))
                    return;

                try
                {
                    foreach (DataRow drProv in ((DataTable)cmbProvincia.DataSource).Rows)
                    {
                        // Comparison is trimmed and upper-cased on both sides, e.g. " xy" matches
                        // a row whose ID is "XY ", and its row position k becomes the combo index.
                        if (drProv["ID"].ToString().Trim().ToUpper().Equals(value.Trim().ToUpper()))
                        {
                            cmbProvincia.SelectedIndex = k;

                            fnd = true;
                            break;
                        }

                        k++;
                    }
                    // With no match the province is cleared, a prompt is shown, and the
                    // municipality list is unbound.
                    if (!fnd)
                    {
                        cmbProvincia.Text = "";
                        txtInfoProvincia.Text = "Selezionare una Provincia";
                        
                        cmbComune.DataSource = null;
                        cmbComune.Text = "";
                    }

                }
                catch
                {
                }
            }
        }

        public string Comune
        {
            get
            {
                try
                {
                    return ((DataRowView)cmbComune.SelectedItem).Row.ItemArray[0].ToString();
                }
                catch
                {
                    return string.Empty;
                }
            }
            set
            {
                int k = 0;
                bool fnd = false;

                // With no municipalities bound, placeholder text is written into the combo and the
                // method returns, even when value is blank.
                if ((DataTable) cmbComune.DataSource == null || ((DataTable) cmbComune.DataSource).Rows.Count == 0)
                {
                    cmbComune.Text = "Nessun Comune per la provincia selezionata";
                    return;
                }

                if (value.Trim().Equals(string.Empty))
                    return;

                try
                {
                    foreach (DataRow drComune in ((DataTable) cmbComune.DataSource).Rows)
                    {
                        // Matches the Comune column with the same trimmed, upper-cased comparison;
                        // with no match the combo text is cleared.
                        if (drComune["Comune"].ToString().Trim().ToUpper().Equals(value.Trim().ToUpper()))
                        {
                            cmbComune.SelectedIndex = k;

                            fnd = true;

                            break;
                        }

                        k++;
                    }

                    if (!fnd)
                    {
                        cmbComune.Text = "";
                    }
                }
                catch { }
            }
        }

        public string CodiceBelfiore
        {
            get
            {
                // Like the other getters, no selection yields an empty string.
                if (cmbComune.SelectedItem == null)
                    return string.Empty;
                // The second column of the selected municipality row, whereas Comune returns the
                // first.
                return ((DataRowView)cmbComune.SelectedItem).Row.ItemArray[1].ToString();
            }
        }

        public void SetDatiInBaseCodiceFiscale(string comuneFiscale)
        {
            var oStatiComuniProv = new DataAccessLayer.StatiComuniProvincie();

            // Only the first returned row is used; with no rows the control is left unchanged.
            var dt = oStatiComuniProv.GetElencoComuniInBaseFiscale(comuneFiscale);

            if (dt.Rows.Count > 0)
            {
                Provincia = dt.Rows[0]["Provincia"].ToString();
                // Runs after Provincia so that the province handler has already bound that
                // province's municipalities for the match.
                Comune = dt.Rows[0]["Comune"].ToString();
            }
        }

        public void CaricaProvincie()
        {
            try
            {
                var oStatiComuniProv = new DataAccessLayer.StatiComuniProvincie();
            
                // An exception here is swallowed and leaves the combo without a data source.
                cmbProvincia.DataSource = oStatiComuniProv.GetElencoProvincie();
                // The combo displays the Id column and exposes Descrizione as SelectedValue, which
                // the handler below copies into txtInfoProvincia.
                cmbProvincia.DisplayMember = "Id";
                cmbProvincia.ValueMember = "Descrizione";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Also runs on TextUpdate and TextChanged, so it runs while the user types as well as on
        /// selection.
        /// </summary>
        private void cmbProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null while the typed text matches no province: a blank text gets a
            // prompt, other text clears the description, and in both cases the municipality list
            // is unbound.
            if(cmbProvincia.SelectedValue != null)
                txtInfoProvincia.Text = cmbProvincia.SelectedValue.ToString().Trim();
            else
            {
                if (cmbProvincia.Text.Trim() == "")
                    txtInfoProvincia.Text = "Selezionare una provincia";
                else
                    txtInfoProvincia.Text = "";

                cmbComune.DataSource = null;

                return;
            }

            var cmbl = new DataAccessLayer.StatiComuniProvincie();

            // Municipalities are requested with the first column of the selected province row, the
            // same value the Provincia getter returns.
            cmbComune.DataSource = cmbl.GetElencoComuni(((DataRowView) cmbProvincia.SelectedItem).Row.ItemArray[0].ToString());

            // For an empty or null result the method returns before DisplayMember and ValueMember
            // are set.
            if ((DataTable) cmbComune.DataSource == null || ((DataTable) cmbComune.DataSource).Rows.Count == 0)
            {
                cmbComune.Text = "";
                return;
            }


            // The list shows the Comune column and uses ComuneFiscale as its value.
            cmbComune.DisplayMember = "Comune";
            cmbComune.ValueMember = "ComuneFiscale";
        }

        private void cmbComune_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Upper-cases typed characters, like the CharacterCasing.Upper set on txtIndirizzo and
            // txtCap.
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

        private void cmbProvincia_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

        public string Indirizzo
        {
            get
            {
                // The getter trims and the setter stores the value as given, so a padded value
                // reads back without its padding.
                return txtIndirizzo.Text.Trim();
            }
            set
            {
                txtIndirizzo.Text = value;
            }
        }

        public string Cap
        {
            get
            {
                return txtCap.Text.Trim();
            }
            set
            {
                txtCap.Text = value;
            }
        }

        private void txtCap_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets digits, backspace and a comma through and suppresses any other key by setting
            // Handled, e.g. 'a' is dropped; the designer limits the field to 5 characters.
            if (e.KeyChar != ',')
                if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar.ToString() != KeyCodeCancella)
                {
                    e.Handled = true;
                }
        }
    }
}
