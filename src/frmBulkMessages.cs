using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmBulkMessages : Form
    {
        public frmBulkMessages()
        {
            InitializeComponent();
        }
    }
}
