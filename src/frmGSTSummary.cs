using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmGSTSummary : Form
    {
        public frmGSTSummary()
        {
            InitializeComponent();
        }
    }
}
