using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmVouchers : Form
    {
        public string voucherType = "Payment";

        public frmVouchers()
        {
            InitializeComponent();
        }
    }
}
