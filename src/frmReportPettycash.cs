using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmReportPettycash : Form
    {
        public frmReportPettycash()
        {
            InitializeComponent();
        }
    }
}
