using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmViewAccounts : Form
    {
        public string fromPage = "";
        public string returnValue = "";

        public frmViewAccounts()
        {
            InitializeComponent();
        }
    }
}
