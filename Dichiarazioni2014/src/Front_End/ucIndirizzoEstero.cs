/*
 * A Windows Forms user control for entering a foreign address. It has a country combo filled from
 * the data access layer, a read-only box showing the selected country's code, and text boxes for
 * city, address and postal code. The constructor builds the controls and then loads the country
 * list. Choosing or typing in the combo copies the selected value into the code box. A set of
 * required-field flags and an underline switch together decide which labels are drawn underlined.
 * SiglaStato and GetNomeStato search the bound table's rows by their ID column, ignoring case and
 * surrounding spaces.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Dichiarazioni2014.DataAccessLayer;
using System.Data;
using System.Data.SqlTypes;

namespace Dichiarazioni2014.Front_End
{
    public class ucIndirizzoEstero : UserControl
    {
        /// <summary>
        /// The backspace character as a string, compared in txtCitta_KeyPress.
        /// </summary>
        const string KeyCodeCancella = "\b";

        private System.ComponentModel.IContainer components = null;

        private TextBox txtSiglaStato;
        private ComboBox cmbElencoStati;
        private TextBox txtCap;
        private Label lblCap;
        private TextBox txtIndirizzo;
        private Label lblIndirizzo;
        private TextBox txtCitta;
        private Label lblCitta;
        private Label lblStato;

        /// <summary>
        /// Underlining defaults to on, but every required flag starts false, so no label is
        /// underlined until a required flag is set.
        /// </summary>
        bool flagSottolineaturaCampiObbligatori = true;
        bool flagObbligatorietaSiglaStato = false;
        bool flagObbligatorietaCitta = false;
        bool flagObbligatorietaCap = false;
        bool flagObbligatorietaIndirizzo = false;

        /// <summary>
        /// Only IndiceStato reads or writes this value; nothing here keeps it in step with the
        /// combo's SelectedIndex.
        /// </summary>
        int indiceStato;

        /// <summary>
        /// Distruttore
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the child controls. The combo's TextChanged and SelectedIndexChanged
        /// both go to one handler, so typed text also refreshes the code box. Its KeyPress handler
        /// upper-cases keys as they are typed.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtSiglaStato = new TextBox();
            this.cmbElencoStati = new ComboBox();
            this.txtCap = new TextBox();
            this.lblCap = new Label();
            this.txtIndirizzo = new TextBox();
            this.lblIndirizzo = new Label();
            this.txtCitta = new TextBox();
            this.lblCitta = new Label();
            this.lblStato = new Label();
            this.SuspendLayout();
            // 
            // txtSiglaStato
            // 
            this.txtSiglaStato.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.txtSiglaStato.BackColor = Color.White;
            this.txtSiglaStato.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSiglaStato.Location = new Point(443, 3);
            this.txtSiglaStato.Name = "txtSiglaStato";
            this.txtSiglaStato.ReadOnly = true;
            this.txtSiglaStato.Size = new Size(73, 21);
            this.txtSiglaStato.TabIndex = 2;
            this.txtSiglaStato.TabStop = false;
            // 
            // cmbElencoStati
            // 
            this.cmbElencoStati.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbElencoStati.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbElencoStati.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbElencoStati.FormattingEnabled = true;
            this.cmbElencoStati.Location = new Point(90, 2);
            this.cmbElencoStati.Name = "cmbElencoStati";
            this.cmbElencoStati.Size = new Size(346, 21);
            this.cmbElencoStati.TabIndex = 1;
            this.cmbElencoStati.SelectedIndexChanged += new EventHandler(this.cmbElencoStati_SelectedIndexChanged);
            this.cmbElencoStati.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPress);
            this.cmbElencoStati.TextChanged += new EventHandler(this.cmbElencoStati_SelectedIndexChanged);
            // 
            // txtCap
            // 
            this.txtCap.CharacterCasing = CharacterCasing.Upper;
            this.txtCap.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCap.Location = new Point(734, 28);
            this.txtCap.MaxLength = 9;
            this.txtCap.Name = "txtCap";
            this.txtCap.Size = new Size(83, 21);
            this.txtCap.TabIndex = 5;
            this.txtCap.KeyPress += new KeyPressEventHandler(this.txtCap_KeyPress);
            // 
            // lblCap
            // 
            this.lblCap.AutoSize = true;
            this.lblCap.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCap.Location = new Point(697, 31);
            this.lblCap.Name = "lblCap";
            this.lblCap.Size = new Size(30, 13);
            this.lblCap.TabIndex = 30;
            this.lblCap.Text = "Cap";
            // 
            // txtIndirizzo
            // 
            this.txtIndirizzo.CharacterCasing = CharacterCasing.Upper;
            this.txtIndirizzo.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtIndirizzo.Location = new Point(90, 28);
            this.txtIndirizzo.MaxLength = 52;
            this.txtIndirizzo.Name = "txtIndirizzo";
            this.txtIndirizzo.Size = new Size(604, 21);
            this.txtIndirizzo.TabIndex = 4;
            // 
            // lblIndirizzo
            // 
            this.lblIndirizzo.AutoSize = true;
            this.lblIndirizzo.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblIndirizzo.Location = new Point(3, 31);
            this.lblIndirizzo.Name = "lblIndirizzo";
            this.lblIndirizzo.Size = new Size(56, 13);
            this.lblIndirizzo.TabIndex = 29;
            this.lblIndirizzo.Text = "Indirizzo";
            // 
            // txtCitta
            // 
            this.txtCitta.CharacterCasing = CharacterCasing.Upper;
            this.txtCitta.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCitta.Location = new Point(561, 3);
            this.txtCitta.MaxLength = 36;
            this.txtCitta.Name = "txtCitta";
            this.txtCitta.Size = new Size(427, 21);
            this.txtCitta.TabIndex = 3;
            this.txtCitta.KeyPress += new KeyPressEventHandler(this.txtCitta_KeyPress);
            // 
            // lblCitta
            // 
            this.lblCitta.AutoSize = true;
            this.lblCitta.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCitta.Location = new Point(522, 7);
            this.lblCitta.Name = "lblCitta";
            this.lblCitta.Size = new Size(34, 13);
            this.lblCitta.TabIndex = 28;
            this.lblCitta.Text = "Città";
            // 
            // lblStato
            // 
            this.lblStato.AutoSize = true;
            this.lblStato.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblStato.Location = new Point(3, 4);
            this.lblStato.Name = "lblStato";
            this.lblStato.Size = new Size(37, 13);
            this.lblStato.TabIndex = 24;
            this.lblStato.Text = "Stato";
            // 
            // ucIndirizzoEstero
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.txtSiglaStato);
            this.Controls.Add(this.cmbElencoStati);
            this.Controls.Add(this.txtCap);
            this.Controls.Add(this.lblCap);
            this.Controls.Add(this.txtIndirizzo);
            this.Controls.Add(this.lblIndirizzo);
            this.Controls.Add(this.txtCitta);
            this.Controls.Add(this.lblCitta);
            this.Controls.Add(this.lblStato);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucIndirizzoEstero";
            this.Size = new Size(1176, 55);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

     
        /// <summary>
        /// Costruttore
        /// </summary>
        public ucIndirizzoEstero()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it binds the combo created there.
            CaricaElencoStati();
          
        }
        /// <summary>
        /// Setta o Restituisce se devono essere sottolineati i campi obbligatori 
        /// </summary>
        public bool SottolineaturaCampiObbligatori
        {
            get { return flagSottolineaturaCampiObbligatori; }
            // Recomputes all four labels. A label is underlined only when both this switch and its
            // own required flag are true. Turning the switch off makes every label regular but
            // leaves the flags unchanged.
            set
            {
                flagSottolineaturaCampiObbligatori = value;

                if ((value) && (flagObbligatorietaSiglaStato))
                    lblStato.Font = new Font(lblStato.Font, FontStyle.Underline);
                else
                    lblStato.Font = new Font(lblStato.Font, FontStyle.Regular);

                if ((value) && (flagObbligatorietaCitta))
                    lblCitta.Font = new Font(lblCitta.Font, FontStyle.Underline);
                else
                    lblCitta.Font = new Font(lblCitta.Font, FontStyle.Regular);

                if ((value) && (flagObbligatorietaIndirizzo))
                    lblIndirizzo.Font = new Font(lblIndirizzo.Font, FontStyle.Underline);
                else
                    lblIndirizzo.Font = new Font(lblIndirizzo.Font, FontStyle.Regular);

                if ((value) && (flagObbligatorietaCap))
                    lblCap.Font = new Font(lblCap.Font, FontStyle.Underline);
                else
                    lblCap.Font = new Font(lblCap.Font, FontStyle.Regular);
            }
        }
        /// <summary>
        /// Settto o legge l'obbligatorietà della SiglaStato
        /// </summary>
        public bool FlagObbligatorietaSiglaStato
        {
            get { return flagObbligatorietaSiglaStato; }
            set
            {
                // Only lblStato is restyled. For example, setting true while underlining is on
                // gives an underlined label, and setting false restores the regular font.
                flagObbligatorietaSiglaStato = value;
                // Se devono essere sottolineati i campi obbligatori e il campo è obbligatorio
                if ((value) && (SottolineaturaCampiObbligatori))
                    lblStato.Font = new Font(lblStato.Font, FontStyle.Underline);
                else
                    lblStato.Font = new Font(lblStato.Font, FontStyle.Regular);
            }
        }
        /// <summary>
        /// Settto o legge l'obbligatorietà della Citta
        /// </summary>
        public bool FlagObbligatorietaCitta
        {
            get { return flagObbligatorietaCitta; }
            set
            {
                flagObbligatorietaCitta = value;
                // Se devono essere sottolineati i campi obbligatori e il campo è obbligatorio
                if ((value) && (SottolineaturaCampiObbligatori))
                    lblCitta.Font = new Font(lblCitta.Font, FontStyle.Underline);
                else
                    lblCitta.Font = new Font(lblCitta.Font, FontStyle.Regular);
            }
        }
        /// <summary>
        /// Settto o legge l'obbligatorietà dell'Indirizzo
        /// </summary>
        public bool FlagObbligatorietaIndirizzo
        {
            get { return flagObbligatorietaIndirizzo; }
            set
            {
                flagObbligatorietaIndirizzo = value;
                // Se devono essere sottolineati i campi obbligatori e il campo è obbligatorio
                if ((value) && (SottolineaturaCampiObbligatori))
                    lblIndirizzo.Font = new Font(lblIndirizzo.Font, FontStyle.Underline);
                else
                    lblIndirizzo.Font = new Font(lblIndirizzo.Font, FontStyle.Regular);
            }
        }
        /// <summary>
        /// Settto o legge l'obbligatorietà del Cap
        /// </summary>
        public bool FlagObbligatorietaCap
        {
            get { return flagObbligatorietaCap; }
            set
            {
                flagObbligatorietaCap = value;
                // Se devono essere sottolineati i campi obbligatori e il campo è obbligatorio
                if ((value) && (SottolineaturaCampiObbligatori))
                    lblCap.Font = new Font(lblCap.Font, FontStyle.Underline);
                else
                    lblCap.Font = new Font(lblCap.Font, FontStyle.Regular);
            }
        }
        /// <summary>
        /// Restituisce o Setta la Citta
        /// </summary>
        public string Citta
        {
            // The getters trim spaces from each end, but the setters store the value as given.
            get { return txtCitta.Text.Trim(); }
            set { txtCitta.Text = value; }
        }
        /// <summary>
        /// Restituisce o Setta l'indirizzo 
        /// </summary>
        public string Indirizzo
        {
            get { return txtIndirizzo.Text.Trim(); }
            set { txtIndirizzo.Text = value; }
        }
        /// <summary>
        /// Restituisce o Setta il CAP
        /// </summary>
        public string Cap
        {
            get { return txtCap.Text.Trim(); }
            set { txtCap.Text = value; }
        }
        /// <summary>
        /// Restituisce o setta l'indice dello stato nella combo
        /// </summary>
        public int IndiceStato
        {
            get { return indiceStato; }
            set { indiceStato = value; }
        }
        /// <summary>
        /// Carico Elenco Stati
        /// </summary>
        public void CaricaElencoStati()
        {

            // Any failure while loading is swallowed and leaves the combo unbound. Later lookups
            // then fall into their own catch blocks and return empty strings.
            try
            {
                StatiComuniProvincie Dbl = new Dichiarazioni2014.DataAccessLayer.StatiComuniProvincie();
                cmbElencoStati.DataSource = Dbl.GetElencoStati(true);
                cmbElencoStati.DisplayMember = "Descrizione";
                // With ID as the value member, SelectedValue is the country code that the handler
                // copies into txtSiglaStato.
                cmbElencoStati.ValueMember = "ID";
                // Setting index 0 raises SelectedIndexChanged, so the code box shows the first
                // row's ID. An empty list throws here and lands in the catch.
                cmbElencoStati.SelectedIndex = 0;
            }
            catch
            {

            }
        }



        private void cmbElencoStati_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // If the typed text matches no item, SelectedValue is null and the code box is
                // cleared.
                if (cmbElencoStati.SelectedValue != null)
                    txtSiglaStato.Text = cmbElencoStati.SelectedValue.ToString();
                else
                {
                    if (cmbElencoStati.Text.Trim() == "")
                        txtSiglaStato.Text = "";
                    else
                        txtSiglaStato.Text = "";
                    return;
                }
            }
            catch
            {
                txtSiglaStato.Text = "";
            }
        }
        /// <summary>
        /// Restituisco il nome dello stato
        /// </summary>
        public string GetNomeStato(string sigla)
        {
            try
            {
                // A linear scan of the bound rows. A null sigla, or a data source that is not a
                // DataTable, throws inside the try and yields an empty string.
                foreach (DataRow r in (cmbElencoStati.DataSource as DataTable).Rows)
                {
                    if (r["ID"].ToString().Trim().ToUpper().Equals(sigla.Trim().ToUpper()))
                    {
                        return r["DESCRIZIONE"].ToString().Trim();
                    }
                }
            }
            catch
            {
                return string.Empty;
            }
            return string.Empty;
        }
        /// <summary>
        /// Restituisco la sigla dello stato
        /// </summary>
        public string SiglaStato
        {
            get 
            {
                try
                {
                    // Returns the first column of the selected row, whatever its name. With no
                    // selection the cast gives null, the access throws, and an empty string is
                    // returned.
                    return ((cmbElencoStati.SelectedItem as DataRowView).Row as DataRow).ItemArray[0].ToString();
                }
                catch
                {
                    return string.Empty;
                }
            }
            set
            {
                // Counts rows alongside the foreach, so on a match it holds that row's position.
                // This is used as the combo index because the combo is bound to the same table.
                int indiceSelezionato = 0;
                bool trovato = false;
                try
                {
                    foreach (DataRow r in (cmbElencoStati.DataSource as DataTable).Rows)
                    {
                        if (r["ID"].ToString().Trim().ToUpper().Equals(value.Trim().ToUpper()))
                        {
                            cmbElencoStati.SelectedIndex = indiceSelezionato;
                            // Called directly because setting the index the combo already has does
                            // not raise SelectedIndexChanged, which would leave the code box
                            // stale.
                            cmbElencoStati_SelectedIndexChanged(this, new EventArgs());
                            trovato = true;
                            break;
                        }
                        indiceSelezionato++;
                    }
                    if (!trovato)
                    {
                        // A code that is not in the list is still shown as the combo's text.
                        cmbElencoStati.Text = value;
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// L'utente non può inserire numeri
        /// </summary>
        private void txtCitta_KeyPress(object sender, KeyPressEventArgs e)
        {
           // In practice every digit key is swallowed by setting Handled. Commas, backspace and
           // all other keys pass through, and the box upper-cases letters.
           if ((e.KeyChar != ',') || (e.KeyChar.ToString() == KeyCodeCancella))
            {
                if ((e.KeyChar >= '0') && (e.KeyChar <= '9'))
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Controllo solo i caratteri che possono essere inseriti nel campo cap
        /// </summary>
        private void txtCap_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only letters, digits, the period and backspace are accepted. For example, a space or
            // '-' is rejected, and "AB1.2" can be typed.
            if ((!char.IsLetterOrDigit(e.KeyChar)) &&
                (e.KeyChar != '.') &&
                (e.KeyChar != (char)Keys.Back))
            {
                e.Handled = true;
            }
        }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Replacing KeyChar changes the character that reaches the combo, so typing 'f' enters
            // 'F'.
            e.KeyChar = char.ToUpper(e.KeyChar);
        }
    }
}
