using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmPaymentRecieptHistory : Form
    {
        public string voucherType = "";
        public string returnValue = "";

        public frmPaymentRecieptHistory()
        {
            InitializeComponent();
        }
    }
}
