using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmEndAlert : Form
    {
        public frmEndAlert()
        {
            InitializeComponent();
        }
    }
}
