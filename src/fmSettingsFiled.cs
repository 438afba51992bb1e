using System;
using System.Windows.Forms;

namespace SyviRen
{
    public partial class fmSettingsFiled : Form
    {
        public fmSettingsFiled()
        {
            InitializeComponent();
        }
    }
}
