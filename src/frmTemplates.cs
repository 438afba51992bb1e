using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmTemplates : Form
    {
        public frmTemplates()
        {
            InitializeComponent();
        }
    }
}
