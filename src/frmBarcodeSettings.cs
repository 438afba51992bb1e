using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmBarcodeSettings : Form
    {
        public frmBarcodeSettings()
        {
            InitializeComponent();
        }
    }
}
