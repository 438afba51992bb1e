using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmDebitCreditNote : Form
    {
        public string voucherType = "Debit Note";
        public string fromPage = "";
        public event System.Action<string> OnReturnValue;

        public frmDebitCreditNote()
        {
            InitializeComponent();
        }
    }
}
