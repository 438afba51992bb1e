using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmCompactAndRepair : Form
    {
        public frmCompactAndRepair()
        {
            InitializeComponent();
        }
    }
}
