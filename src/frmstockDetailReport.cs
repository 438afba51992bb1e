using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmstockDetailReport : Form
    {
        public frmstockDetailReport()
        {
            InitializeComponent();
        }
    }
}
