using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmCashBook : Form
    {
        public frmCashBook()
        {
            InitializeComponent();
        }
    }
}
