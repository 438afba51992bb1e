using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmItemList : Form
    {
        public frmItemList()
        {
            InitializeComponent();
        }
    }
}
