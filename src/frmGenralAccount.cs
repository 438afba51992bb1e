using System;
using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmGenralAccount : Form
    {
        public frmGenralAccount()
        {
            InitializeComponent();
        }
    }
}
