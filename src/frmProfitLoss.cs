using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmProfitLoss : Form
    {
        public bool isBalanceSheet = false;
        private Panel pnlContainer;

        public frmProfitLoss(Panel pnlcontainer)
        {
            InitializeComponent();
            pnlContainer = pnlcontainer;
        }
    }
}
