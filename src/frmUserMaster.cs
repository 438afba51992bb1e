using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmUserMaster : Form
    {
        public frmUserMaster()
        {
            InitializeComponent();
        }
    }
}
