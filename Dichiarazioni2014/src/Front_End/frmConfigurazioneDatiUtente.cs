/*
 * Edits the user's own details in a dialog: the saved application settings are loaded into the
 * controls, the user edits them, and Conferma validates them and writes them back. The form moves
 * through Load, then the selection handlers, then Conferma. Load copies each setting into its
 * control; setting the combo boxes fires their SelectedIndexChanged handlers, which all end in
 * AggiornaUtentePeriferico. That method fills, enables or locks the peripheral office code and the
 * domiciliation according to the user type and code type. ControllaValoriImmessi returns an Esito.
 * btnConferma saves only when its Codice is 0; otherwise it shows the Descrizione and keeps the
 * form open.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.BusinesLogicLayer;

namespace Dichiarazioni2014.Front_End
{
    public partial class frmConfigurazioneDatiUtente : Form
    {
        /// <summary>
        /// Index of the CAF entry in cmbTipoUtente; every index above it counts as another kind of
        /// supplier.
        /// </summary>
        private const int CAF = 0;
        /// <summary>
        /// Indexes into cmbCodFisPartitaIva: 0 means a fiscal code, 1 means a VAT number.
        /// </summary>
        private const int CODICEFISCALE = 0;
        private const int PARTITAIVA = 1;

        /// <summary>
        /// Stays false until Load has copied all settings. Before then,
        /// cmbTipoUtente_SelectedIndexChanged may restore the saved domiciliation; afterwards it
        /// leaves the user's choice alone.
        /// </summary>
        private bool formInitialized = false;

        /// <summary>
        /// Backspace as a one-character string, compared against the typed key in
        /// txtTelefono_KeyPress.
        /// </summary>
        private const String KeyCodeCancella = "\b";

        private System.ComponentModel.IContainer components = null;

        #region Disposed

        /// <summary>
        /// Disposes the form.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and the container was created;
            // the base class disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Code


        public frmConfigurazioneDatiUtente()
        {
            InitializeComponent();
        }

        
        private void txtCodUtentePerif_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits and control characters such as backspace and drops everything
            // else, so the code can only hold numbers of up to MaxLength digits.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void frmConfigurazioneDatiUtente_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form disposes itself once closed, so an instance cannot be shown again after
            // closing.
            this.Dispose();
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            // Closes without touching the settings, so all edits are discarded.
            this.Close();
        }

        private void btnConferma_Click(object sender, EventArgs e)
        {
            Esito esito = ControllaValoriImmessi();
            if (esito.Codice == 0)
            {
                // The selected index is saved as an integer, and Load restores it straight back
                // into SelectedIndex. For this to work, the list from GetElencoTipiFornitore must
                // keep the same order between runs.
                Properties.Settings.Default.TipoUtente = cmbTipoUtente.SelectedIndex;

                // Index 0 (CAF) is stored as supplier type "CAF"; every other user type is stored
                // as "LPR".
                if (cmbTipoUtente.SelectedIndex == 0)
                    Properties.Settings.Default.TipoFornitore = "CAF";
                else
                    Properties.Settings.Default.TipoFornitore = "LPR";

                Properties.Settings.Default.TipoCodiceFiscIVA = cmbCodFisPartitaIva.SelectedIndex;
                // The same trimmed text goes into both CodFisPartitaIva and CodiceFornitore. Load
                // and cmbCodFisPartitaIva_SelectedIndexChanged read it back from CodiceFornitore.
                Properties.Settings.Default.CodFisPartitaIva = txtCodFisIVA.Text.Trim();
                Properties.Settings.Default.CodiceFornitore = txtCodFisIVA.Text.Trim();
                Properties.Settings.Default.Denominazione = txtDenominazione.Text.Trim();
                Properties.Settings.Default.Cognome = txtCognome.Text.Trim();
                Properties.Settings.Default.Nome = txtNome.Text.Trim();
                Properties.Settings.Default.Indirizzo = this.ucDatiResidenza.Indirizzo.Trim();
                Properties.Settings.Default.CAP = this.ucDatiResidenza.CAP.Trim();
                Properties.Settings.Default.Provincia = this.ucDatiResidenza.Provincia.Trim();
                Properties.Settings.Default.Luogo = this.ucDatiResidenza.Comune.Trim();
                Properties.Settings.Default.Luogo_CodiceBelfiore = this.ucDatiResidenza.CodiceBelfiore.Trim();
                if (this.ucDatiResidenza.CodResidenzaDichiarante.ToString() == "1") //sede
                    Properties.Settings.Default.CodRecapito = "I";
                else
                    Properties.Settings.Default.CodRecapito = "E"; //sede estera
                Properties.Settings.Default.CodRecapito = this.ucDatiResidenza.CodResidenzaDichiarante.ToString();
                Properties.Settings.Default.Email = this.ucContatti.Email.Trim();
                Properties.Settings.Default.Pec = this.ucContatti.Pec.Trim();
                Properties.Settings.Default.Cellulare = this.ucContatti.Cellulare.Trim();
                Properties.Settings.Default.Telefono = this.ucContatti.Telefono.Trim();
                Properties.Settings.Default.Fax = this.ucContatti.Fax.Trim();

                // Saved one-based: Centrale (index 0) is stored as 1, Periferica (index 1) as 2.
                // When nothing is selected the index is -1, which gives 0 and is rejected below.
                Properties.Settings.Default.Domiciliazione = cmbDomiciliazione.SelectedIndex + 1;

                // On this path the earlier assignments are already in Settings.Default in memory,
                // but Save is not called and the form stays open.
                if (Properties.Settings.Default.Domiciliazione == 0)
                {
                    esito.Codice = -1;
                    esito.Descrizione = "Valore non valido per il campo Domiciliazione.";
                    MessageBox.Show("ATTENZIONE! " + esito.Descrizione);
                }
                else
                {
                    Properties.Settings.Default.UtentePerif = txtCodUtentePerif.Text.Trim();

                    // Clears the not-configured flag only after every check has passed, right
                    // before the settings are persisted.
                    Properties.Settings.Default.IsFornittoreNonImpostato = false;

                    Properties.Settings.Default.Save();

                    this.Close();
                }
            }
            else
            {
                MessageBox.Show("ATTENZIONE! " + esito.Descrizione);
            }
        }

        private string getCodUffFornitore(int idUtente)
        {
            // Returns "000" for 0 and the plain decimal text otherwise. For example, 7 gives "7",
            // not zero-padded.
            Int32 IDCAF = idUtente;
            if (IDCAF == 0)
            {
                return "000";
            }

            return idUtente.ToString();
        }

        // Validazione Dati
        private Esito ControllaValoriImmessi()
        {
            // Checks run in a fixed order, and each failure sets Codice to -1 and returns at once,
            // so the user sees only the first problem found.
            Esito esito = new Esito();

            if (cmbCodFisPartitaIva.SelectedIndex == CODICEFISCALE)  //Il codice inserito è un "CODICE FISCALE"
            {
                // The fiscal code is checked on the untrimmed text. The text is trimmed and
                // written back only afterwards.
                if (!Controlli.ControllaCodiceFiscale(txtCodFisIVA.Text))
                {
                    esito.Codice = -1;
                    esito.Descrizione = "Codice fiscale immesso non valido.";
                    return esito;
                }
            }

            txtCodFisIVA.Text = txtCodFisIVA.Text.Trim();

            if (cmbCodFisPartitaIva.SelectedIndex == PARTITAIVA) //Il codice inserito è una "PARTITA IVA"
            {
                // Combined with MaxLength 11 for a VAT number, typed input must have exactly 11
                // characters and must also be numeric.
                if (txtCodFisIVA.Text.Length < 11)
                {
                    esito.Codice = -1;
                    esito.Descrizione = "Partita iva immessa non valida.";
                    return esito;
                }

                if (!Controlli.ControllaSeNumerico(txtCodFisIVA.Text))
                {
                    esito.Codice = -1;
                    esito.Descrizione = "Partita iva immessa non valida.";
                    return esito;
                }
            }

            // The office code must pass the numeric check for every user type before the
            // type-specific rules below.
            if (!Controlli.ControllaSeNumerico(txtCodUtentePerif.Text))
            {
                esito.Codice = -1;
                esito.Descrizione = "Codice ufficio periferico immesso non valido.";
                return esito;
            }

            // SE L'UTENTE INSERITO E' DI TIPO CAF ...
            if (cmbTipoUtente.SelectedIndex == CAF)
            {
                //con codice fiscale
                if (cmbCodFisPartitaIva.SelectedIndex == 0)
                {
                    // For a CAF with a fiscal code, only office "000" with Centrale domiciliation
                    // is accepted. AggiornaUtentePeriferico already forces both.
                    if (txtCodUtentePerif.Text != "000")
                    {
                        esito.Codice = -1;
                        esito.Descrizione = "Nel caso di tipo fornitore CAF e di inserimento del codice fiscale, il codice ufficio periferico deve essere uguale a 000.";
                        return esito;
                    }
                    if (cmbDomiciliazione.SelectedIndex == 1)
                    {
                        esito.Codice = -1;
                        esito.Descrizione = "Nel caso di tipo fornitore CAF e di inserimento del codice fiscale, la domiciliazione deve essere centrale.";
                        return esito;
                    }
                }
                //con partita iva 
                else if (cmbCodFisPartitaIva.SelectedIndex == 1)
                {
                    // For a CAF with a VAT number the office code must have exactly three digits.
                    // "000" requires Centrale; any other code requires Periferica. For example,
                    // "012" with Centrale is rejected.
                    if (txtCodUtentePerif.Text.Length != 3)
                    {
                        esito.Codice = -1;
                        esito.Descrizione = "Valore del codice ufficio periferico non valido.";
                        return esito;
                    }

                    if (txtCodUtentePerif.Text == "000" && cmbDomiciliazione.SelectedIndex == 1)
                    {
                        esito.Codice = -1;
                        esito.Descrizione = "Nel caso di tipo fornitore CAF, di inserimento del partita iva e di codice ufficio periferico uguale a 000 la domiciliazione deve essere centrale.";
                        return esito;
                    }

                    if (txtCodUtentePerif.Text != "000" && cmbDomiciliazione.SelectedIndex == 0)
                    {
                        esito.Codice = -1;
                        esito.Descrizione = "Nel caso di tipo fornitore CAF, di inserimento del partita iva, e di codice ufficio periferico diverso da 000 la domicialiazione non può essere centrale.";
                        return esito;
                    }
                }
            }
            // SE L'UTENTE INSERITO E' UN ALTRO TIPO DI FORNITORE
            else if (cmbTipoUtente.SelectedIndex > 0)
            {
                // A single-character code always passes. A longer one must parse to 1 through 8:
                // "05" passes, "09" fails.
                if (txtCodUtentePerif.Text.Length != 1 && (Convert.ToInt32(txtCodUtentePerif.Text) < 1 || Convert.ToInt32(txtCodUtentePerif.Text) > 8))
                {
                    esito.Codice = -1;
                    esito.Descrizione = "Il valore del codice ufficio periferico non è corretto.";
                    return esito;
                }

                // Other supplier types accept only Centrale domiciliation.
                if (cmbDomiciliazione.SelectedIndex == 1)
                {
                    esito.Codice = -1;
                    esito.Descrizione = "Il valore della domiciliazione non è corretto.";
                    return esito;
                }

                if (txtCodUtentePerif.Text.Length != 1 && (Convert.ToInt32(txtCodUtentePerif.Text) < 1 || Convert.ToInt32(txtCodUtentePerif.Text) > 8))
                {
                    esito.Codice = -1;
                    esito.Descrizione = "Il valore del codice ufficio periferico non è corretto.";
                    return esito;
                }

                if (cmbDomiciliazione.SelectedIndex == 1)
                {
                    esito.Codice = -1;
                    esito.Descrizione = "Il valore della domiciliazione non è corretto.";
                    return esito;
                }
            }

            // ControllaCognome and ControllaNome return an empty string when valid and an error
            // message otherwise; that message becomes the Descrizione.
            esito.Descrizione = Controlli.ControllaCognome(txtCognome.Text);
            if (esito.Descrizione != string.Empty)
            {
                esito.Codice = -1;
                return esito;
            }

            esito.Descrizione = Controlli.ControllaNome(txtNome.Text);
            if (esito.Descrizione != string.Empty)
            {
                esito.Codice = -1;
                return esito;
            }

            Hashtable errorList = new Hashtable();
            int codErrore = 0;
            // On failure the message is read from errorList under key 0 and shown as the first
            // residence error.
            if (!this.ucDatiResidenza.ControllaDati("", ref codErrore, ref errorList))
            {
                esito.Descrizione = errorList[0].ToString();
                esito.Codice = -1;
                return esito;
            }

            // The two rules below require at least one e-mail or PEC address and at least one
            // phone, mobile or fax number. Whitespace-only values count as empty.
            if (this.ucContatti.Email.Trim() == "" && this.ucContatti.Pec.Trim() == "")
            {
                esito.Descrizione = "Almeno uno dei campi E-mail e Pec deve essere valorizzato.";
                esito.Codice = -1;
                return esito;
            }

            if (this.ucContatti.Telefono.Trim() == "" && this.ucContatti.Cellulare.Trim() == "" && this.ucContatti.Fax.Trim() == "")
            {
                esito.Descrizione = "Uno dei campi Telefono, Cellulare e Fax deve essere valorizzato.";
                esito.Codice = -1;
                return esito;
            }

            // codErrore and errorList are reused from the residence check, which passed, so on
            // failure the message is again read under key 0.
            if (!this.ucContatti.ControllaDati("", ref codErrore, ref errorList))
            {
                esito.Descrizione = errorList[0].ToString();
                esito.Codice = -1;
                return esito;
            }

            // Reached only when no rule failed; the Esito is returned as created, and btnConferma
            // treats it as success when its Codice is 0.
            return esito;
        }

        private void txtTelefono_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts a comma, the digits and backspace. Every other key, including other control
            // characters, is dropped.
            if (e.KeyChar != ',')
            {
                if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar.ToString() != KeyCodeCancella))
                {
                    e.Handled = true;
                }
            }
        }

        private void frmConfigurazioneDatiUtente_Load(object sender, EventArgs e)
        {
            TipoFornitore tFornitore = new TipoFornitore();

            try
            {
                // The designer's fixed item list is cleared and replaced by the list from
                // TipoFornitore.
                cmbTipoUtente.Items.Clear();
                cmbTipoUtente.DataSource = tFornitore.GetElencoTipiFornitore();
                // Setting this index fires cmbTipoUtente_SelectedIndexChanged while
                // formInitialized is still false, so a saved domiciliation can be restored.
                cmbTipoUtente.SelectedIndex = Properties.Settings.Default.TipoUtente;
                // Set after the user type so it replaces any code AggiornaUtentePeriferico wrote
                // during that event. The next line can change it again through
                // cmbCodFisPartitaIva's handler.
                txtCodUtentePerif.Text = Properties.Settings.Default.UtentePerif;
                cmbCodFisPartitaIva.SelectedIndex = Properties.Settings.Default.TipoCodiceFiscIVA;
                // Reassigned after the code-type event, which has already filled this text from
                // CodiceFornitore or cleared it.
                txtCodFisIVA.Text = Properties.Settings.Default.CodiceFornitore;
                txtDenominazione.Text = Properties.Settings.Default.Denominazione;
                txtCognome.Text = Properties.Settings.Default.Cognome;
                txtNome.Text = Properties.Settings.Default.Nome;
                // The saved recipient code is parsed as an integer to select the residence kind. A
                // value that does not parse throws, and the empty catch then skips the remaining
                // fields.
                this.ucDatiResidenza.CodResidenzaDichiarante = Convert.ToInt32(Properties.Settings.Default.CodRecapito.ToString());
                this.ucDatiResidenza.Indirizzo = Properties.Settings.Default.Indirizzo;
                this.ucDatiResidenza.Comune = Properties.Settings.Default.Luogo;
                this.ucDatiResidenza.CAP = Properties.Settings.Default.CAP;
                this.ucDatiResidenza.Provincia = Properties.Settings.Default.Provincia;
                this.ucDatiResidenza.Comune = Properties.Settings.Default.Luogo;
                this.ucContatti.Email = Properties.Settings.Default.Email;
                this.ucContatti.Pec = Properties.Settings.Default.Pec;
                this.ucContatti.Cellulare = Properties.Settings.Default.Cellulare;
                this.ucContatti.Telefono = Properties.Settings.Default.Telefono;
                this.ucContatti.Fax = Properties.Settings.Default.Fax;
                // Set only after every field has been loaded; if an exception jumps to the catch,
                // it stays false.
                formInitialized = true;
            }
            catch { }
        }

        private void cmbTipoUtente_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For a CAF, the saved domiciliation (1 or 2) is restored as index 0 or 1, but only
            // during loading. With no saved value, Centrale is selected.
            if (cmbTipoUtente.SelectedIndex == 0)
            {
                cmbCodFisPartitaIva.Enabled = true;
                cmbDomiciliazione.Enabled = true;
                if (Properties.Settings.Default.Domiciliazione > 0)
                {
                    if (!formInitialized)
                    {
                        cmbDomiciliazione.SelectedIndex = Properties.Settings.Default.Domiciliazione - 1;
                    }
                }
                else
                {
                    cmbDomiciliazione.SelectedIndex = 0;
                }
            }
            else
            {
                cmbCodFisPartitaIva.Enabled = true;
                cmbDomiciliazione.Enabled = false;
                // Other supplier types are locked to Centrale domiciliation, matching the rule in
                // ControllaValoriImmessi.
                cmbDomiciliazione.SelectedIndex = 0;
            }

            // Runs last so its rules win over the choices made above.
            AggiornaUtentePeriferico();
        }

        private void AggiornaUtentePeriferico()
        {
            if (cmbTipoUtente.SelectedIndex == 0)
            {
                // For a CAF with a fiscal code, the office is fixed at "000" and Centrale and both
                // controls are locked. For a CAF with a VAT number, both controls are unlocked for
                // editing.
                txtCodUtentePerif.MaxLength = 3;

                if (cmbCodFisPartitaIva.SelectedIndex == 0)
                {
                    txtCodUtentePerif.Text = "000";
                    txtCodUtentePerif.Enabled = false;
                    cmbDomiciliazione.SelectedIndex = 0;
                    cmbDomiciliazione.Enabled = false;
                }
                else
                {
                    txtCodUtentePerif.Enabled = true;
                    cmbDomiciliazione.Enabled = true;
                }

            }
            else
            {
                txtCodUtentePerif.MaxLength = 3;

                if (cmbCodFisPartitaIva.SelectedIndex == 0)
                {
                    // Both branches for non-CAF types do the same thing. The code becomes the type
                    // index as text, for example index 3 gives "3", and the fields are locked with
                    // Centrale.
                    txtCodUtentePerif.Text = cmbTipoUtente.SelectedIndex.ToString();
                    txtCodUtentePerif.Enabled = false;
                    cmbDomiciliazione.SelectedIndex = 0;
                    cmbDomiciliazione.Enabled = false;
                }
                else
                {
                    txtCodUtentePerif.Text = cmbTipoUtente.SelectedIndex.ToString();
                    txtCodUtentePerif.Enabled = false;
                    cmbDomiciliazione.SelectedIndex = 0;
                    cmbDomiciliazione.Enabled = false;
                }
            }
        }

        private void cmbCodFisPartitaIva_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbCodFisPartitaIva.SelectedIndex)
            {
                case 0:
                    // A fiscal code allows 16 characters and a VAT number 11;
                    // ControllaValoriImmessi relies on this limit for VAT numbers.
                    txtCodFisIVA.MaxLength = 16;
                    break;
                case 1:
                    txtCodFisIVA.MaxLength = 11;
                    break;
                default:
                    break;
            }

            try
            {
                // The saved code is shown again only when the saved code type is reselected;
                // switching to the other type clears the field.
                if (cmbCodFisPartitaIva.SelectedIndex == Properties.Settings.Default.TipoCodiceFiscIVA)
                    txtCodFisIVA.Text = Properties.Settings.Default.CodiceFornitore;
                else
                    txtCodFisIVA.Text = string.Empty;
            }
            catch {
                txtCodFisIVA.Text = string.Empty;
            }


            AggiornaUtentePeriferico();
        }

        private void cmbDomiciliazione_SelectedIndexChanged(object sender, EventArgs e)
        {
            // AggiornaUtentePeriferico may set the index back to 0. Assigning an unchanged index
            // does not raise this event again, so the chain stops.
            AggiornaUtentePeriferico();
        }

        #endregion
    }
}
