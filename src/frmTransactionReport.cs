using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmTransactionReport : Form
    {
        public string transactionType = "";

        public frmTransactionReport()
        {
            InitializeComponent();
        }
    }
}
