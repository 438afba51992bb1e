using System.Data;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Debug view: shows a DataTable in a grid.
    /// </summary>
    public partial class FrmTestDT : Form
    {
        public FrmTestDT(DataTable dt)
        {
            InitializeComponent();
            dgvMain.DataSource = dt;
        }
    }
}
