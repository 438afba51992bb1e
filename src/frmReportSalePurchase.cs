using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmReportSalePurchase : Form
    {
        public frmReportSalePurchase()
        {
            InitializeComponent();
        }
    }
}
