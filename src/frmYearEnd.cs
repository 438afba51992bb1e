using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmYearEnd : Form
    {
        public frmYearEnd()
        {
            InitializeComponent();
        }
    }
}
