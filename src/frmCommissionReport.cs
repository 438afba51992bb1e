using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmCommissionReport : Form
    {
        public frmCommissionReport()
        {
            InitializeComponent();
        }
    }
}
