using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Writes a message and sends it to one number, as frmBulkMessages sends (links for servers 3
    /// and 4; the API only while paid messaging is on).
    /// </summary>
    public partial class frmWhatsApp : Form
    {
        public frmWhatsApp()
        {
            InitializeComponent();
        }

        private async void btnSend_Click(object sender, EventArgs e)
        {
            if (txtMobile.Text.Trim() == string.Empty || txtMessage.Text.Trim() == string.Empty)
            {
                new frmMsgError("Enter the mobile number and the message.").ShowDialog();
                return;
            }
            await frmBulkMessages.Send(new List<string> { txtMobile.Text.Trim() }, txtMessage.Text);
        }
    }
}
