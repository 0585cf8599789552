using System.Drawing;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// Title bar placed at the top of the forms: an image on the left, the title text and, on the
    /// declaration forms, a help icon on the right.
    /// </summary>
    public partial class ucIntestazioneForm : UserControl
    {
        private bool isHelpVisibile;

        public ucIntestazioneForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Immagine mostrata a sinistra del titolo
        /// </summary>
        public Image ImaggineTitolo
        {
            get { return picImmagineTitolo.Image; }
            set { picImmagineTitolo.Image = value; }
        }

        /// <summary>
        /// Testo del titolo
        /// </summary>
        public string Intestazione
        {
            get { return lblIntestazione.Text; }
            set { lblIntestazione.Text = value; }
        }

        /// <summary>
        /// Mostra o nasconde l'icona di aiuto. The value is kept in a field, because Visible reads
        /// false while the form is not yet shown.
        /// </summary>
        public bool IsHelpVisibile
        {
            get { return isHelpVisibile; }
            set
            {
                isHelpVisibile = value;
                picHelp.Visible = value;
            }
        }
    }
}
