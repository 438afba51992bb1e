using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmComapnyInfo : Form
    {
        public frmComapnyInfo()
        {
            InitializeComponent();
        }
    }
}
