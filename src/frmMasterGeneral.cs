using System;
using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmMasterGeneral : Form
    {
        public frmMasterGeneral()
        {
            InitializeComponent();
        }
    }
}
