using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmBirthDateReminder : Form
    {
        public frmBirthDateReminder()
        {
            InitializeComponent();
        }
    }
}
