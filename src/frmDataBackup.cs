using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmDataBackup : Form
    {
        public frmDataBackup()
        {
            InitializeComponent();
        }
    }
}
