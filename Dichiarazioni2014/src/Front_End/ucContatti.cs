using System.Collections;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesLogicLayer;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// Contact block: telephone, mobile, fax, e-mail and certified e-mail (Pec), with an optional
    /// title and an information note. The "at least one contact" rule is left to the callers.
    /// </summary>
    public partial class ucContatti : UserControl
    {
        private const string SoloNumeri = " Il campo accetta solo numeri.";
        private bool flagObbligatorietaTelefono;
        private bool flagObbligatorietaCellulare;
        private bool flagObbligatorietaFax;
        private bool flagObbligatorietaEmail;
        private bool flagObbligatorietaPec;

        public ucContatti()
        {
            InitializeComponent();
        }

        public string Titolo
        {
            get { return this.labelTitolo.Text.Trim(); }
            set { this.labelTitolo.Text = value; }
        }

        public bool MostraTitolo
        {
            get { return this.labelTitolo.Visible; }
            set { this.labelTitolo.Visible = value; }
        }

        public bool MostraCellulare
        {
            get { return this.txtCellulare.Visible; }
            set
            {
                this.lblCellulare.Visible = value;
                this.txtCellulare.Visible = value;
            }
        }

        public bool MostraFax
        {
            get { return this.txtFax.Visible; }
            set
            {
                this.lblFax.Visible = value;
                this.txtFax.Visible = value;
            }
        }

        /// <summary>
        /// Information text under the fields; the label is hidden while the text is empty.
        /// </summary>
        public string Note
        {
            get { return this.lblNote.Text; }
            set
            {
                this.lblNote.Text = value;
                this.lblNote.Visible = value != string.Empty;
            }
        }

        public string Telefono
        {
            get { return this.txtTelefono.Text.Trim(); }
            set { this.txtTelefono.Text = value; }
        }

        public string Cellulare
        {
            get { return this.txtCellulare.Text.Trim(); }
            set { this.txtCellulare.Text = value; }
        }

        public string Fax
        {
            get { return this.txtFax.Text.Trim(); }
            set { this.txtFax.Text = value; }
        }

        public string Email
        {
            get { return this.txtEmail.Text.Trim(); }
            set { this.txtEmail.Text = value; }
        }

        public string Pec
        {
            get { return this.txtPec.Text.Trim(); }
            set { this.txtPec.Text = value; }
        }

        // Each flag underlines its own label while the field is mandatory, as in ucIndirizzo.
        public bool FlagObbligatorietaTelefono
        {
            get { return flagObbligatorietaTelefono; }
            set { flagObbligatorietaTelefono = value; Sottolinea(lblTelefono, value); }
        }

        public bool FlagObbligatorietaCellulare
        {
            get { return flagObbligatorietaCellulare; }
            set { flagObbligatorietaCellulare = value; Sottolinea(lblCellulare, value); }
        }

        public bool FlagObbligatorietaFax
        {
            get { return flagObbligatorietaFax; }
            set { flagObbligatorietaFax = value; Sottolinea(lblFax, value); }
        }

        public bool FlagObbligatorietaEmail
        {
            get { return flagObbligatorietaEmail; }
            set { flagObbligatorietaEmail = value; Sottolinea(lblEmail, value); }
        }

        public bool FlagObbligatorietaPec
        {
            get { return flagObbligatorietaPec; }
            set { flagObbligatorietaPec = value; Sottolinea(lblPec, value); }
        }

        private static void Sottolinea(Label etichetta, bool obbligatorio)
        {
            etichetta.Font = new Font(etichetta.Font, obbligatorio ? FontStyle.Underline : FontStyle.Regular);
        }

        /// <summary>
        /// Copia i contatti da un altro controllo
        /// </summary>
        public void AssegnaValori(ucContatti origine)
        {
            this.Telefono = origine.Telefono;
            this.Cellulare = origine.Cellulare;
            this.Fax = origine.Fax;
            this.Email = origine.Email;
            this.Pec = origine.Pec;
        }

        /// <summary>
        /// Mandatory fields must be filled; a filled telephone, mobile or fax must hold only digits
        /// and a filled e-mail or Pec must look like an address. Messages carry the infoContesto
        /// prefix and are keyed from prog, which is advanced. Returns true when nothing was added.
        /// </summary>
        public bool ControllaDati(string infoContesto, ref int prog, ref Hashtable elencoErrori)
        {
            int numeroErrori = elencoErrori.Count;

            ControllaCampo(infoContesto, "Telefono", Telefono, FlagObbligatorietaTelefono, Controlli.ControllaSeNumerico(Telefono), SoloNumeri, ref prog, ref elencoErrori);
            ControllaCampo(infoContesto, "Cellulare", Cellulare, FlagObbligatorietaCellulare, Controlli.ControllaSeNumerico(Cellulare), SoloNumeri, ref prog, ref elencoErrori);
            ControllaCampo(infoContesto, "Fax", Fax, FlagObbligatorietaFax, Controlli.ControllaSeNumerico(Fax), SoloNumeri, ref prog, ref elencoErrori);
            ControllaCampo(infoContesto, "E-mail", Email, FlagObbligatorietaEmail, IsIndirizzoPosta(Email), string.Empty, ref prog, ref elencoErrori);
            ControllaCampo(infoContesto, "Pec", Pec, FlagObbligatorietaPec, IsIndirizzoPosta(Pec), string.Empty, ref prog, ref elencoErrori);

            return (elencoErrori.Count == numeroErrori);
        }

        private static void ControllaCampo(string infoContesto, string nomeCampo, string valore, bool obbligatorio, bool valido, string dettaglio, ref int prog, ref Hashtable elencoErrori)
        {
            if (valore == string.Empty)
            {
                if (obbligatorio)
                    elencoErrori.Add(prog++, infoContesto + "Il campo '" + nomeCampo + "' non può avere valore nullo.");
            }
            else if (!valido)
            {
                elencoErrori.Add(prog++, infoContesto + "Il valore immesso per '" + nomeCampo + "' non è valido." + dettaglio);
            }
        }

        /// <summary>
        /// Something before and after a single '@', with a dot in the domain part.
        /// </summary>
        private static bool IsIndirizzoPosta(string valore)
        {
            return Regex.IsMatch(valore, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        /// <summary>
        /// Only digits and control keys such as backspace can be typed in the telephone fields.
        /// </summary>
        private void txtNumero_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }
    }
}
