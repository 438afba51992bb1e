using System;
using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmItemMastNew : Form
    {
        public frmItemMastNew()
        {
            InitializeComponent();
        }
    }
}
