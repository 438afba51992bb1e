using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmstock : Form
    {
        public frmstock()
        {
            InitializeComponent();
        }
    }
}
