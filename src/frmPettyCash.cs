using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmPettyCash : Form
    {
        public string fromPage = "";
        public event System.Action<string> OnReturnValue;

        public frmPettyCash()
        {
            InitializeComponent();
        }
    }
}
