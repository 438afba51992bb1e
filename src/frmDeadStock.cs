using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmDeadStock : Form
    {
        public frmDeadStock()
        {
            InitializeComponent();
        }
    }
}
