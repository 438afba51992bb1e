/*
 * Loads reward coupons joined with their accounts into a grid, fills in a status for rows whose
 * stored status is empty, counts rows per status, sums coupon amounts per status, and sends
 * WhatsApp messages built from a stored template. On load the steps run in a fixed order: load the
 * grid, derive statuses, count, sum, then read the template. The Submit button rebuilds the query
 * with filters and repeats the derive, count and sum steps, but it does not reread the template.
 * The template text, instance id and access token are fields shared by the single-row send and the
 * send-to-all loop.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmCouponReports : Form
    {
        public frmCouponReports()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One helper instance is used for every query, the send-button column and the sends.
        /// Company details and settings come from static members of the same type.
        /// </summary>
        CommanFunctions cf = new CommanFunctions();

        /// <summary>
        /// Loads every coupon without filters. When the query returns no rows, DataSource is left
        /// as it was. Any exception is swallowed, so the boxes keep their designer value of "0".
        /// </summary>
        private void get_all_Coupons()
        {
            try
            {
                string strQry = "SELECT c.couponCode,c.acID,a.Account_Name,a.Mobile,c.couponDate,c.expiryDate,c.ValidityDays,c.couponAmount,c.BillAmount,c.PaidAmount,c.Status,c.ReedeemNo from query_CouponList c INNER Join tb_AcMaster a ON c.acID = a.Ac_ID";
                DataTable dt = cf.fillcombobox(strQry);
                if (dt.Rows.Count > 0)
                {
                    dgvMain.DataSource = dt;
                }

                // The button column is added after binding, and every row gets "Send". The cell
                // click handler relies on this text, changing it to "Sent" so the same row is not
                // sent twice.
                cf.AddSendButtonColumn(dgvMain);
                if (dgvMain.Columns.Contains("colSendMsg"))
                {
                    foreach(DataGridViewRow dr in dgvMain.Rows)
                    {
                        dr.Cells["colSendMsg"].Value = "Send";
                    }
                }
                // The total comes from the query result, while the per-status counts are taken
                // from grid cells.
                txtNoTotal.Text = dt.Rows.Count.ToString();
            }
            catch { }
        }

        /// <summary>
        /// Only rows with an empty Status get a derived status; rows with a stored status keep both
        /// their value and their colour. The expiry is compared with the current time, so an expiry
        /// stored at midnight counts as Expired from the start of that day. A date that cannot be
        /// parsed leaves Status empty.
        /// </summary>
        private void colorExpireCoupons()
        {
            foreach (DataGridViewRow dg in dgvMain.Rows)
            {
                // Check if the "Status" cell is empty or null
                if (dg.Cells["Status"].Value == null || dg.Cells["Status"].Value.ToString() == string.Empty)
                {
                    // Check if the "expiryDate" cell has a valid date
                    if (dg.Cells["expiryDate"].Value != null && DateTime.TryParse(dg.Cells["expiryDate"].Value.ToString(), out DateTime expiryDate))
                    {
                        // Update "Status" cell based on the expiry date
                        if (expiryDate < DateTime.Now)
                        {
                            // This writes into the bound row, so the status must be filled in
                            // before counting and summing. Otherwise these rows would be left out
                            // of both.
                            dg.Cells["Status"].Value = "Expired";
                            dg.DefaultCellStyle.BackColor = Color.Coral; // Apply coral background for expired rows
                        }
                        else
                        {
                            dg.Cells["Status"].Value = "Active";
                            dg.DefaultCellStyle.BackColor = Color.White;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Status matching is exact and case-sensitive. Values other than the three names are not
        /// counted, so Total can exceed Active plus Expired plus Used.
        /// </summary>
        private void sum_no_of_rows()
        {
            int expired = 0;
            int active = 0;
            int used = 0;

            foreach (DataGridViewRow dgr in dgvMain.Rows)
            {
                if (dgr.Cells["Status"].Value != null && dgr.Cells["Status"].Value.ToString() != string.Empty)
                {
                    if (dgr.Cells["Status"].Value.ToString() == "Expired")
                    {
                        expired++;
                    }
                    else if (dgr.Cells["Status"].Value.ToString() == "Active")
                    {
                        active++;
                    }
                    else if (dgr.Cells["Status"].Value.ToString() == "Used")
                    {
                        used++;
                    }
                }
            }

            txtNoActive.Text = active.ToString();
            txtNoExpired.Text = expired.ToString();
            txtNoUsed.Text = used.ToString();
        }
        /// <summary>
        /// The per-status sums read the grid after statuses are derived. The redeemed figure comes
        /// from the whole reward-points table, so it ignores any grid filter. If any step throws,
        /// every box keeps its previous text.
        /// </summary>
        private void CalulateAllSum()
        {
            try
            {
                double SumAmtExpired = CommanFunctions.SumColumnWhere(dgvMain, "couponAmount", "Status", "Expired");
                double SumAmtActive = CommanFunctions.SumColumnWhere(dgvMain, "couponAmount", "Status", "Active");
                double SumAmtUsed = CommanFunctions.SumColumnWhere(dgvMain, "couponAmount", "Status", "Used");
                double SumTotalCoupon = Convert.ToDouble(cf.SumColumnValues(dgvMain, "couponAmount"));
                double SumRedeemed = Convert.ToDouble(cf.GetSingleValue("SELECT SUM(UsedPoints) as TotalPoints from tb_Reward_Points"));


                txtSumActive.Text = CommanFunctions.ToIndianCurrencyFormat(SumAmtActive);
                txtSumExpired.Text = CommanFunctions.ToIndianCurrencyFormat(SumAmtExpired);
                txtSumUsed.Text = CommanFunctions.ToIndianCurrencyFormat(SumAmtUsed);

                txtSumTotal.Text = CommanFunctions.ToIndianCurrencyFormat(SumTotalCoupon);
                txtSumRedeemed.Text = CommanFunctions.ToIndianCurrencyFormat(SumRedeemed);
            }
            catch { }
        }

        /// <summary>
        /// The order matters: each step reads grid values written by the step before it.
        /// </summary>
        private void frmCouponReports_Load(object sender, EventArgs e)
        {
            get_all_Coupons();
            colorExpireCoupons();
            sum_no_of_rows();
            CalulateAllSum();
            getMessageTemplate();
        }
        /// <summary>
        /// These stay empty until getMessageTemplate succeeds. Both send paths use them as they
        /// are.
        /// </summary>
        string messageTamplate = "";
        string InstanceID = "";
        string AccessToken = "";
        private void getMessageTemplate()
        {
            try
            {
                // If the lookup or column access throws, the exception is swallowed and all three
                // fields stay empty.
                DataRow dataRow =  cf.GetSingleRow("SELECT * from tb_templates where category = 'Coupon Expiry' ");
                messageTamplate = dataRow["msg"].ToString();
                InstanceID = dataRow["instance_id"].ToString();
                AccessToken = dataRow["access_token"].ToString();
            }
            catch { }
        }
        /// <summary>
        /// Sends to each row that is not Expired, one at a time. Maximum counts every row, but
        /// skipped rows don't advance the bar: with 10 rows and 3 expired, it stops at 7 of 10
        /// before being reset.
        /// </summary>
        private async void SendWhatsAppMessagesToAll()
        {
            progressBar1.Minimum = 0;
            progressBar1.Maximum = dgvMain.Rows.Count;
            progressBar1.Value = 0;
            pnlProgressBar.Visible = true;

            foreach (DataGridViewRow row in dgvMain.Rows)
            {
                //Check if the row is "Expired"
                string status = row.Cells["Status"].Value.ToString();
                // The comparison ignores case, so "expired" is also skipped. Used and Active rows
                // are both sent.
                if (status.Equals("Expired", StringComparison.OrdinalIgnoreCase))
                {
                    continue; // Skip rows where status is "Expired"
                }

                string message = messageTamplate;
                string mobileNum = row.Cells["Mobile"].Value.ToString();
                // Extract column values from the DataGridView
                string customerName = row.Cells["Account_Name"].Value.ToString();
                // Keeps the first ten characters of the date's string form. A string shorter than
                // ten characters throws, and nothing in this method catches it.
                string couponDates = row.Cells["couponDate"].Value.ToString().Substring(0, 10);
                string expiryDates = row.Cells["expiryDate"].Value.ToString().Substring(0, 10);
                string couponAmounts = row.Cells["couponAmount"].Value.ToString();


                // Company fields use brace placeholders and row fields use square brackets.
                // [Mobile] becomes the company's two numbers on separate lines, not the customer's
                // number.
                message = message.Replace("{CmpName}", CommanFunctions.companyName)
                        .Replace("{add1}", CommanFunctions.cmpAdd1)
                        .Replace("{add2}", CommanFunctions.cmpAdd2)
                        .Replace("{add3}", CommanFunctions.cmpAdd3)
                            .Replace("[customer]", customerName)
                            .Replace("[Mobile]", CommanFunctions.cmpMobile1 + Environment.NewLine + CommanFunctions.cmpMobile2)
                            .Replace("[CouponAmount]", couponAmounts)
                            .Replace("[CouponDate]", couponDates)
                            .Replace("[CouponValidity]", expiryDates);

                // Each send is awaited before the next starts, so messages go out strictly in grid
                // order.
                await cf.Whats_App_AlterNate2( mobileNum, message, AccessToken, InstanceID);

                progressBar1.Value++;

                // Waits three seconds after every send, so 20 sendable rows take at least a
                // minute.
                await Task.Delay(3000);
            }
            this.Enabled = true;
            progressBar1.Value = 0;
            pnlProgressBar.Visible = false;
        }
        /// <summary>
        /// The base condition Ac_ID &gt; 0 lets every optional filter be appended with AND. Single
        /// quotes in user text are doubled before insertion.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                string strQry = "SELECT c.couponCode,c.acID,a.Account_Name,a.Mobile,c.couponDate,c.expiryDate,c.ValidityDays,c.couponAmount,c.BillAmount,c.PaidAmount,c.Status,c.ReedeemNo from query_CouponList c INNER Join tb_AcMaster a ON c.acID = a.Ac_ID where a.Ac_ID > 0";

                // Add condition for Coupon No
                if (!string.IsNullOrWhiteSpace(txtcouponno.Text))
                {
                    // Partial match: "12" matches any coupon code containing 12.
                    strQry += $" AND c.couponCode LIKE '%{txtcouponno.Text.Replace("'", "''")}%'";
                }

                // Add condition for Contact No
                if (!string.IsNullOrWhiteSpace(txtcontactno.Text))
                {
                    strQry += $" AND a.Mobile = '{txtcontactno.Text.Replace("'", "''")}'";
                }

                // "All", blank or any other text adds no status filter. The filter tests the
                // stored status, so rows whose status would only be derived later are excluded by
                // Used, Expired or Active.
                if(comboBox1.Text == "Used")
                {
                    strQry += " AND c.Status = 'Used'";
                }
                else if (comboBox1.Text == "Expired")
                {
                    strQry += " AND c.Status = 'Expired'";
                }
                else if (comboBox1.Text == "Active")
                {
                    strQry += " AND c.Status = 'Active'";
                }

                // Add condition for Date Range as Access date literals (MM/dd/yyyy)
                strQry += $" AND c.expiryDate BETWEEN #{dtp1.Value.ToString("MM/dd/yyyy")}# AND #{dtp2.Value.ToString("MM/dd/yyyy")}#";


                // Execute the query
                DataTable dt = cf.fillcombobox(strQry);
                // Unlike the load path, the grid is rebound even when the result is empty, which
                // clears it.
                dgvMain.DataSource = dt;

                cf.AddSendButtonColumn(dgvMain);
                if (dgvMain.Columns.Contains("colSendMsg"))
                {
                    foreach (DataGridViewRow dr in dgvMain.Rows)
                    {
                        dr.Cells["colSendMsg"].Value = "Send";
                    }
                }

                // The same sequence as on load, but the template is not reread.
                colorExpireCoupons();
                sum_no_of_rows();
                CalulateAllSum();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }

        }

        /// <summary>
        /// The flag must equal "Yes" exactly. The async send loop is started without awaiting, and
        /// the button stays enabled while it runs.
        /// </summary>
        private void btnSummary_Click(object sender, EventArgs e)
        {
            if (CommanFunctions.MessagingEnabled == "Yes")
            {
                SendWhatsAppMessagesToAll();
            }
            else
            {
                MessageBox.Show("Messaging feature is not active for this License");
            }
        }

        /// <summary>
        /// Sends the message for one row when its button cell is clicked. Header clicks have a row
        /// index of -1 and are ignored.
        /// </summary>
        private void dgvMain_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0) return;
                if (dgvMain.Columns[e.ColumnIndex].Name == "colSendMsg")
                {
                    // Ensure message does not send again
                    DataGridViewCell colSendMsg = dgvMain.Rows[e.RowIndex].Cells["colSendMsg"];
                    // The "Sent" marker lasts only until the grid is reloaded, which resets every
                    // cell to "Send".
                    if (colSendMsg.Value != null && colSendMsg.Value.ToString() == "Sent") return;



                    string message = messageTamplate;
                    string mobileNum = dgvMain.Rows[e.RowIndex].Cells["Mobile"].Value.ToString();
                    // Extract column values from the DataGridView
                    string customerName = dgvMain.Rows[e.RowIndex].Cells["Account_Name"].Value.ToString();
                    string couponDates = dgvMain.Rows[e.RowIndex].Cells["couponDate"].Value.ToString().Substring(0, 10);
                    string expiryDates = dgvMain.Rows[e.RowIndex].Cells["expiryDate"].Value.ToString().Substring(0, 10);
                    string couponAmounts = dgvMain.Rows[e.RowIndex].Cells["couponAmount"].Value.ToString();


                    message = message.Replace("{CmpName}", CommanFunctions.companyName)
                        .Replace("{add1}", CommanFunctions.cmpAdd1)
                        .Replace("{add2}", CommanFunctions.cmpAdd2)
                        .Replace("{add3}", CommanFunctions.cmpAdd3)
                            .Replace("[customer]", customerName)
                            .Replace("[Mobile]", CommanFunctions.cmpMobile1 + Environment.NewLine + CommanFunctions.cmpMobile2)
                            .Replace("[CouponAmount]", couponAmounts)
                            .Replace("[CouponDate]", couponDates)
                            .Replace("[CouponValidity]", expiryDates);

                    // The send function is chosen by server setting "3" or "4". For any other
                    // value nothing is sent, yet the cell is still marked "Sent". This path
                    // neither checks MessagingEnabled nor skips expired rows.
                    if (CommanFunctions.messagingServer == "3")
                    {
                        cf.SendWhatsApp(message, mobileNum);
                    }
                    else if (CommanFunctions.messagingServer == "4")
                    {
                        cf.ViaSendWhatsApp(message, mobileNum);
                    }

                    // After sending mark it as sent
                    colSendMsg.Value = "Sent";
                }
            }
            catch { }
        }
    }
}
