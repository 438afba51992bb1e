using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmLedger : Form
    {
        public frmLedger()
        {
            InitializeComponent();
        }
    }
}
