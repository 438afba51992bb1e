using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmWhatsApp : Form
    {
        public frmWhatsApp()
        {
            InitializeComponent();
        }
    }
}
