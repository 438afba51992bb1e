using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmAllAcounts : Form
    {
        public frmAllAcounts()
        {
            InitializeComponent();
        }
    }
}
