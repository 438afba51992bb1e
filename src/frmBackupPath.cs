using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmBackupPath : Form
    {
        public frmBackupPath()
        {
            InitializeComponent();
        }
    }
}
