using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmStock_godowineWise : Form
    {
        public frmStock_godowineWise()
        {
            InitializeComponent();
        }
    }
}
