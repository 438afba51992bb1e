using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmTrialBalance : Form
    {
        public frmTrialBalance()
        {
            InitializeComponent();
        }
    }
}
