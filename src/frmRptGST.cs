using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmRptGST : Form
    {
        public string ReportType = "";

        public frmRptGST()
        {
            InitializeComponent();
        }
    }
}
