using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmReportProfit : Form
    {
        public frmReportProfit()
        {
            InitializeComponent();
        }
    }
}
