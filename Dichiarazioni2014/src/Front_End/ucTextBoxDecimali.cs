using System;
using System.Globalization;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// Text box for an amount in euro: it accepts digits and one decimal separator and shows the
    /// value with two decimals.
    /// </summary>
    public partial class ucTextBoxDecimali : TextBox
    {
        private const string FormatoImporto = "0.00";

        public ucTextBoxDecimali()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restituisce o setta l'importo. Empty or unreadable text counts as 0.
        /// </summary>
        public decimal Imponibile
        {
            get
            {
                decimal valore;
                if (decimal.TryParse(Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out valore))
                    return valore;
                return 0;
            }
            set { Text = value.ToString(FormatoImporto, CultureInfo.CurrentCulture); }
        }

        /// <summary>
        /// Both '.' and ',' are taken as the decimal separator of the current culture, and only one
        /// is allowed. Control keys such as backspace pass; pasted text is not filtered.
        /// </summary>
        private void ucTextBoxDecimali_KeyPress(object sender, KeyPressEventArgs e)
        {
            string separatore = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;

            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                if (Text.Contains(separatore) && !SelectedText.Contains(separatore))
                    e.Handled = true;
                else
                    e.KeyChar = separatore[0];
            }
            else if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leaving the box rewrites the text with two decimals.
        /// </summary>
        private void ucTextBoxDecimali_Leave(object sender, EventArgs e)
        {
            Imponibile = Imponibile;
        }
    }
}
