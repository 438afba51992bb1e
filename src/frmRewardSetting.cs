using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmRewardSetting : Form
    {
        public frmRewardSetting()
        {
            InitializeComponent();
        }
    }
}
