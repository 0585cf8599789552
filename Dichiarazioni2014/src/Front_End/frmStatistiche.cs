/*
 * Windows Forms form whose constructor only builds the designer layout through
 * InitializeComponent; it contains no other logic.
 */
using Dichiarazioni2014.BusinesLogicLayer;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.DataAccessLayer;

using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    public partial class frmStatistiche : Form
    {
        public frmStatistiche()
        {
            InitializeComponent();
        }
    }
}
