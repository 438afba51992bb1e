using System;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Modal yes/no question. Callers read either temp or DialogResult, so Yes sets both.
    /// </summary>
    public partial class frmConfirmMsg : Form
    {
        public bool temp = false;

        public frmConfirmMsg(string msg)
        {
            InitializeComponent();
            lblMessage.Text = msg;
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            temp = true;
            this.DialogResult = DialogResult.OK;
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            temp = false;
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
