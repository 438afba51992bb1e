using System;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Asks, as the main window closes, whether to back up the year database; Yes returns OK.
    /// </summary>
    public partial class frmDataBackup : Form
    {
        public frmDataBackup()
        {
            InitializeComponent();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
