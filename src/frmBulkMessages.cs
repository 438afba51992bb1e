/*
 * Sends one typed message to a chosen set of customers. Show queries debtors with a mobile number,
 * optionally narrowed by area or today's birthday, and adds a tick column. Send collects the
 * ticked mobiles and passes them to the static Send. That method picks the delivery path from
 * CommanFunctions.messagingServer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Sends one message to the customers chosen (all, of an area, or with a birthday today), the
    /// way the coupon screen's Send To All sends: only while paid messaging is on (MessagingEnabled
    /// "Yes"), servers 3 and 4 handing a WhatsApp link per customer to the desktop.
    /// </summary>
    public partial class frmBulkMessages : Form
    {
        CommanFunctions cf = new CommanFunctions();

        public frmBulkMessages()
        {
            InitializeComponent();
            cbChoose.SelectedIndex = 0;
            // The area list holds each distinct non-empty area of debtor accounts, sorted, and
            // feeds the Area filter in Show.
            cbArea.DataSource = cf.fillcombobox("SELECT DISTINCT Area FROM tb_AcMaster WHERE Under = 'Sundry Debtors' AND Area <> '' ORDER BY Area");
            cbArea.DisplayMember = "Area";
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            string sql = "SELECT Account_Name, Mobile, Area FROM tb_AcMaster WHERE Under = 'Sundry Debtors' AND Mobile <> ''";
            Dictionary<string, object> values = new Dictionary<string, object>();
            // Filters use named parameters; "All" adds no condition, so every debtor with a mobile
            // is listed.
            if (cbChoose.Text == "Area")
            {
                sql += " AND Area = @a";
                values.Add("@a", cbArea.Text);
            }
            else if (cbChoose.Text == "Birthday Today")
            {
                sql += " AND FORMAT(Date_of_Birth,'MM/dd') = @d";
                values.Add("@d", DateTime.Now.ToString("MM/dd"));
            }
            DataTable dt = cf.ExecuteParameterizedQuery(sql + " ORDER BY Account_Name", values);
            // The tick column is placed first and set true on every row, so all listed customers
            // are included until unticked.
            dt.Columns.Add("Send", typeof(bool)).SetOrdinal(0);
            foreach (DataRow dr in dt.Rows)
            {
                dr["Send"] = true;
            }
            dgvCustomers.DataSource = dt;
        }

        private async void btnSend_Click(object sender, EventArgs e)
        {
            // Committing the grid's pending edit makes a checkbox the user just clicked count in
            // the selection below.
            dgvCustomers.EndEdit();
            DataTable dt = dgvCustomers.DataSource as DataTable;
            if (txtMessage.Text.Trim() == string.Empty || dt == null)
            {
                new frmMsgError("Choose the customers and write the message.").ShowDialog();
                return;
            }
            if (CommanFunctions.MessagingEnabled != "Yes")
            {
                new frmMsgError("Messaging feature is not active for this License").ShowDialog();
                return;
            }
            // The cast to bool works because every row was given a value in Show and the grid
            // allows no new rows.
            List<string> mobiles = dt.Rows.Cast<DataRow>().Where(r => (bool)r["Send"]).Select(r => r["Mobile"].ToString()).ToList();
            await Send(mobiles, txtMessage.Text);
        }

        /// <summary>Sends message to each mobile through the messaging server set in tb_templates row 1.</summary>
        internal static async Task Send(List<string> mobiles, string message)
        {
            CommanFunctions cf = new CommanFunctions();
            // Servers 3 and 4 hand each message to the desktop one by one, and no count is shown
            // afterwards.
            if (CommanFunctions.messagingServer == "3" || CommanFunctions.messagingServer == "4")
            {
                // A single try wraps the whole loop, so the first failure skips the remaining
                // mobiles and shows one error.
                try
                {
                    foreach (string mobile in mobiles)
                    {
                        if (CommanFunctions.messagingServer == "3")
                            cf.SendWhatsApp(message, mobile);
                        else
                            cf.ViaSendWhatsApp(message, mobile);
                    }
                }
                catch (Exception ex)
                {
                    new frmMsgError("WhatsApp could not be opened: " + ex.Message).ShowDialog();
                }
            }
            else if (CommanFunctions.MessagingEnabled == "Yes")
            {
                // The credentials come from tb_templates row 1 and are read once for the whole
                // batch.
                DataRow server = cf.GetSingleRow("SELECT instance_id, access_token FROM tb_templates WHERE srno = 1");
                foreach (string mobile in mobiles)
                {
                    // Each send is awaited before the next starts, so messages go out one at a
                    // time in list order.
                    await cf.Whats_App_AlterNate2(mobile, message, server["access_token"].ToString(), server["instance_id"].ToString());
                }
                // The count is the number of mobiles attempted, taken from the list rather than
                // from any reply.
                new frmMsgOk("Messages sent : " + mobiles.Count).ShowDialog();
            }
            else
            {
                new frmMsgError("Messaging feature is not active for this License").ShowDialog();
            }
        }
    }
}
