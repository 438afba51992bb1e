using System;
using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmSalesManInfo : Form
    {
        public frmSalesManInfo()
        {
            InitializeComponent();
        }
    }
}
