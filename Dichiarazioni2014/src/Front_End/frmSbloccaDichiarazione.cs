/*
 * Form whose constructor only builds the designer-defined header, filter panel and results grid.
 */
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    public partial class frmSbloccaDichiarazione : Form
    {
        public frmSbloccaDichiarazione()
        {
            InitializeComponent();
        }
    }
}
