using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmReportOpeningStock : Form
    {
        public frmReportOpeningStock()
        {
            InitializeComponent();
        }
    }
}
