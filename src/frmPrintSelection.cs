using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmPrintSelection : Form
    {
        public frmPrintSelection()
        {
            InitializeComponent();
        }
    }
}
