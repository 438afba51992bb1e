using System;
using System.Net.Http;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Sends the message URL it is given (a GET to the messaging server) and shows the server's
    /// reply.
    /// </summary>
    public partial class frmMessageSender : Form
    {
        public string urlstring = string.Empty;

        public frmMessageSender()
        {
            InitializeComponent();
        }

        private async void frmMessageSender_Load(object sender, EventArgs e)
        {
            txtReply.Text = "Sending...";
            try
            {
                using (HttpClient httpClient = new HttpClient())
                {
                    HttpResponseMessage response = await httpClient.GetAsync(urlstring);
                    txtReply.Text = (int)response.StatusCode + " " + response.ReasonPhrase + Environment.NewLine + await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                txtReply.Text = "Failed: " + ex.Message;
            }
        }
    }
}
