using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmOutstanding : Form
    {
        public frmOutstanding()
        {
            InitializeComponent();
        }
    }
}
