/*
 * User control whose constructor only builds its read-only, designer-defined text box.
 */
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    public partial class ucDicituraAnagraficaICLAV : UserControl
    {
        public ucDicituraAnagraficaICLAV()
        {
            InitializeComponent();
        }
    }
}
