using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmStockTransfer : Form
    {
        public frmStockTransfer()
        {
            InitializeComponent();
        }
    }
}
