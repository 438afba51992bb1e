using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmBankEntry : Form
    {
        public frmBankEntry()
        {
            InitializeComponent();
        }
    }
}
