/*
 * Handles events on the sales form: picking reward coupons for the chosen account, deleting a
 * saved bill, recomputing totals when grid rows are removed, looking up a customer by mobile
 * number, and keyboard shortcuts. Deletion is a fixed sequence: the delete button calls
 * CheckSaleReturn, asks for confirmation, then calls Delete_Bill, which runs the queries that
 * BuildDeleteQueries puts in QueryList as one batch and resets the form only if that batch
 * succeeds. Ctrl+F loads a saved transaction and puts the form into edit mode (isEditing), and the
 * coupon handler reads that flag to choose how it opens the coupon dialog. Several handlers catch
 * and ignore exceptions, so a failure ends the handler without any message.
 */
using ClosedXML.Excel;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmSalesMain : Form
    {
        /// <summary>
        /// Ticking the box needs an account ID in txtacID and a non-empty total. If either is
        /// missing, or no coupon row exists, a message is shown and the box is unticked; that
        /// raises this handler again on the unticked branch, which hides the points panel and
        /// resets txtpoints to "0".
        /// </summary>
        private void chkRewardPoints_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRewardPoints.Checked)
            {
                if (this.txtacID.Text != string.Empty)
                {
                    if (this.lbltotalAmt.Text != string.Empty)
                    {
                        long couponAcId;
                        // The parse result is not checked, so non-numeric text leaves couponAcId
                        // at 0 and the query looks up acID = 0.
                        long.TryParse(this.txtacID.Text, out couponAcId);
                        // Only whether a coupon row exists matters here; its columns are not read.
                        DataRow singleRow = this.cf.GetSingleRow("SELECT * from tb_Coupon where acID = " + couponAcId.ToString());
                        if (singleRow != null)
                        {
                            frmActiveCoupons frmActiveCoupons = new frmActiveCoupons();
                            // For a new bill, previously chosen coupons are cleared and the dialog
                            // gets the displayed total as the bill amount. When editing, the
                            // dialog is also given the bill's reference number, so it can relate
                            // coupons to the saved bill.
                            if (!isEditing)
                            {
                                if (this.DtCouponCodes.Rows.Count > 0)
                                {
                                    this.DtCouponCodes.Rows.Clear();
                                }
                                frmActiveCoupons.txtBillAmount.Text = this.lbltotalAmt.Text;
                            }
                            else
                            {
                                frmActiveCoupons.isEditing = true;
                                frmActiveCoupons.couponNO = this.txtrefNo.Text;
                                frmActiveCoupons.acID = this.txtacID.Text;
                                double num = Math.Round(CommanFunctions.FromIndianCurrencyFormat(this.lbltotalAmt.Text) - CommanFunctions.FromIndianCurrencyFormat(this.txtDiscount.Text), 2);
                                frmActiveCoupons.txtBillAmount.Text = CommanFunctions.FromIndianCurrencyFormat(this.lbltotalAmt.Text).ToString();
                            }
                            frmActiveCoupons.acID = this.txtacID.Text;
                            frmActiveCoupons.ShowDialog();
                            // On cancel the box stays ticked but the points panel is not shown,
                            // and for a new bill DtCouponCodes stays empty because it was cleared
                            // above.
                            if (frmActiveCoupons.DialogResult == DialogResult.OK)
                            {
                                this.DtCouponCodes = frmActiveCoupons.SelectedCoupons;
                                this.txtpoints.Text = frmActiveCoupons.txtCouponAmount.Text;
                                this.pnlpoints.Visible = true;
                            }
                        }
                        else
                        {
                            MessageBox.Show("No Reward Coupons found associated with this account");
                            this.chkRewardPoints.Checked = false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Items selected for sale or no Payble amount Found");
                        this.chkRewardPoints.Checked = false;
                    }
                }
                else
                {
                    MessageBox.Show("Please fill customer details to check Coupons");
                    this.chkRewardPoints.Checked = false;
                }
            }
            else
            {
                this.pnlpoints.Visible = false;
                this.txtpoints.Text = "0";
            }
        }
        /// <summary>
        /// Returns true when tb_transactions has any 'Sale Return' row whose Ref_id equals the
        /// current transaction number. Single quotes in that number are doubled to keep the SQL
        /// literal intact. Any exception returns false.
        /// </summary>
        private bool CheckSaleReturn()
        {
            bool result = false;
            try
            {
                string query = "SELECT * from tb_transactions where Ref_id = '" + this.lbltrNO.Text.Replace("'", "''") + "' and trType = 'Sale Return' ";
                DataTable dataTable = this.cf.fillcombobox(query);
                if (dataTable.Rows.Count > 0)
                {
                    result = true;
                }
            }
            catch
            {
            }
            return result;
        }
        /// <summary>
        /// Both the reference number and the transaction number must be filled, and a bill with a
        /// linked sale return is refused. After confirmation, OnReturnValue receives "Finish" when
        /// the form was opened from a ledger or report page. This happens after Delete_Bill
        /// returns, whatever the outcome of the batch.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (this.txtrefNo.Text != string.Empty && !(this.lbltrNO.Text == string.Empty))
                {
                    if (!this.CheckSaleReturn())
                    {
                        if (new frmConfirmMsg("Do you really want to delete this entry ?").ShowDialog() == DialogResult.OK)
                        {
                            this.Delete_Bill();
                            if (fromPage == "Ledger" || fromPage == "Stock Report" || fromPage == "Report")
                            {
                                this.OnReturnValue?.Invoke("Finish");
                            }
                        }
                    }
                    else
                    {
                        frmMsgError frmMsgError = new frmMsgError("You can't delete this Sale, because Sale Return found with this Sale invoice.");
                        frmMsgError.ShowDialog();
                    }
                }
                else
                {
                    MessageBox.Show("Sorry, Something went wrong, please bill open again and try to delete", "Error Occured", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// The form is reset only when InsertMultipleQuery reports true for the whole QueryList.
        /// </summary>
        private void Delete_Bill()
        {
            try
            {
                this.BuildDeleteQueries();
                if (this.cf.InsertMultipleQuery(this.QueryList))
                {
                    frmMsgOk frmMsgOk = new frmMsgOk("Bill Deleted Successfully" + Environment.NewLine + "बिल डिलीट कर दिया गया ");
                    frmMsgOk.ShowDialog();
                    // The log entry is written before the fields are cleared, because its text is
                    // built from lbltrNO and txtrefNo.
                    this.cf.UpdateLog("Sale Bill Deleted", "Sale Entry", this.lbltrNO.Text + "--" + this.txtrefNo.Text);
                    this.searchGrid.Rows.Clear();
                    this.txtmobile.Text = string.Empty;
                    this.txtcustomerName.Text = string.Empty;
                    this.txtCash.Text = "0";
                    this.txtOnline.Text = "0";
                    this.txtpoints.Text = "0";
                    this.txtDiscount.Text = "0";
                    this.txtrefNo.Text = string.Empty;
                    this.lblSaleTillDate.Text = string.Empty;
                    this.lblCreditAmount.Text = string.Empty;
                    this.lblsalePoints.Text = string.Empty;
                    this.lbltrNO.Text = string.Empty;
                    this.lbltotalAmt.Text = string.Empty;
                    this.lbltaxable.Text = string.Empty;
                    this.lblsgst.Text = string.Empty;
                    this.lbligst.Text = string.Empty;
                    this.lblcgst.Text = string.Empty;
                    this.txtCreditAmount.Text = string.Empty;
                    this.txtPaidAmount.Text = string.Empty;
                    this.txtPaybleAmount.Text = string.Empty;
                    // getNextSerials runs before UTNO is read, so lbltrNO shows the number for the
                    // next bill rather than an empty label.
                    this.getNextSerials();
                    this.lbltrNO.Text = this.UTNO;
                    // Ctrl+F makes these buttons visible when it loads a saved bill. With no bill
                    // loaded, they are hidden again.
                    this.button3.Visible = false;
                    this.button4.Visible = false;
                    this.button7.Focus();
                }
            }
            catch
            {
            }
        }
        private void txtExchangeBillNo_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Rounds the grid total to a whole amount and shows the difference. Example: 1234.60
        /// becomes 1235 with a round-off of 0.40 in green; 1234.40 becomes 1234 with -0.40 in
        /// brown. A zero difference also shows in brown. Decimal Math.Round uses banker's rounding,
        /// so 1234.5 becomes 1234.
        /// </summary>
        private void searchGrid_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            decimal num = Convert.ToDecimal(this.CalculateAndDisplaySum("total", this.searchGrid));
            decimal d = Math.Round(num);
            roundof = d - num;
            if (roundof > 0m)
            {
                lblRoundOff.ForeColor = Color.DarkGreen;
                lblRoundOff.Text = roundof.ToString();
            }
            else
            {
                lblRoundOff.ForeColor = Color.Brown;
                lblRoundOff.Text = roundof.ToString();
            }
            this.lbltotalAmt.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(d));
            // GST on rows whose gsttype is "GST" is split equally into CGST and SGST: a gst_amt
            // sum of 180 shows 90 in each. IGST is summed separately, from rows whose Column4 is
            // "IGST".
            double num2 = CommanFunctions.SumColumnWhere(this.searchGrid, "gst_amt", "gsttype", "GST");
            this.lblcgst.Text = CommanFunctions.ToIndianCurrencyFormat(num2 / 2.0);
            this.lblsgst.Text = CommanFunctions.ToIndianCurrencyFormat(num2 / 2.0);
            this.lbligst.Text = CommanFunctions.ToIndianCurrencyFormat(CommanFunctions.SumColumnWhere(this.searchGrid, "gst_amt"
                                                                                                           , "Column4", "IGST"));
            this.lbltaxable.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(this.CalculateAndDisplaySum("taxable", this.searchGrid)));
            // calculateAmount runs last so the payment fields use the totals set above.
            this.calculateAmount();
        }
        private void txtmobile_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Looks up an account only when the mobile box holds exactly 10 characters, matching
        /// either the Mobile or the Phone column. A match fills the name and account ID and loads
        /// the outstanding balance. No match clears both, so an earlier customer's ID is not kept.
        /// When EnterUseNumber is set, the lookup is skipped once and the flag is cleared.
        /// </summary>
        private void txtcustomerName_Enter(object sender, EventArgs e)
        {
            if (!EnterUseNumber)
            {
                if (this.txtmobile.Text != string.Empty && this.txtmobile.Text.Length == 10)
                {
                    string mobile = this.txtmobile.Text.Replace("'", "''");
                    string query = "SELECT Ac_ID,Account_Name,Mobile from tb_AcMaster Where Mobile = '" + mobile + "' OR Phone = '" + mobile + "'";
                    DataRow singleRow = this.cf.GetSingleRow(query);
                    if (singleRow != null)
                    {
                        this.txtcustomerName.Text = singleRow["Account_Name"].ToString();
                        this.txtacID.Text = singleRow["Ac_ID"].ToString();
                        this.txtcustomerName.Focus();
                        getOutstanding(this.txtacID.Text);
                        return;
                    }
                    this.txtacID.Text = string.Empty;
                    this.txtcustomerName.Text = "";
                    this.txtcustomerName.Focus();
                }
            }
            else
            {
                EnterUseNumber = false;
            }
        }
        private void txtPaybleAmount_TextChanged(object sender, EventArgs e)
        {
            this.txtCreditAmount.Text = this.txtPaybleAmount.Text;
        }
        /// <summary>
        /// Ctrl+F opens the transaction picker and, on OK, loads the chosen transaction. The grid
        /// is cleared first so old rows don't mix with the loaded lines. Header, lines, points and
        /// payments are then loaded, and the form enters edit mode: button3 and button4 (the delete
        /// button) are shown and button2 is hidden. The early returns skip the Ctrl+S check below.
        /// </summary>
        private void frmSalesMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F && e.Control)
            {
                try
                {
                    frmViewTr frmViewTr = new frmViewTr(2);
                    frmViewTr.ShowDialog();
                    if (frmViewTr.DialogResult == DialogResult.OK)
                    {
                        this.lbltrNO.Text = frmViewTr.trID;
                        this.searchGrid.Rows.Clear();
                        this.Edit_GetTransactionDetails(frmViewTr.trID);
                        this.Edit_GetPerticulars(frmViewTr.trID);
                        this.Edit_getPointsDetails();
                        this.Edit_getPaymentGetails();
                        this.isEditing = true;
                        this.button3.Visible = true;
                        this.button4.Visible = true;
                        this.button2.Visible = false;
                        if (this.Edit_saleManCheck())
                        {
                            this.chkSaleMan.Checked = true;
                            return;
                        }
                        this.chkSaleMan.Checked = false;
                        return;
                    }
                }
                catch
                {
                    return;
                }
            }
            // Ctrl+S saves by clicking button1, so it runs the same code as a mouse click.
            if (e.KeyCode == Keys.S && e.Control)
            {
                this.button1.PerformClick();
            }
        }
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// Only while useBarcode is true, keys other than digits, '.', '/' and control keys such as
        /// Backspace are discarded. Otherwise any key is accepted.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.useBarcode)
            {
                try
                {
                    if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' &&
                        e.KeyChar != '/' && e.KeyChar != '\b')
                    {
                        e.Handled = true;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Shows or hides the stock ID columns to match the checkbox.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox4.Checked)
            {
                this.searchGrid.Columns["stockid"].Visible = true;
                this.searchGrid.Columns["substockid"].Visible = true;
                return;
            }
            this.searchGrid.Columns["stockid"].Visible = false;
            this.searchGrid.Columns["substockid"].Visible = false;
        }
        /// <summary>
        /// AllCells sizes each column to its content, so the grid may scroll sideways; Fill
        /// stretches the columns to the grid's width.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.checkBox5.Checked)
                {
                    this.searchGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                }
                else
                {
                    this.searchGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                }
            }
            catch
            {
            }
        }
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            this.calculateAmount();
        }

        /// <summary>
        /// Enter moves focus to the next control by sending a Tab key.
        /// </summary>
        private void txtExchange_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
        }
        /// <summary>
        /// Allows digits, '.' and control keys only, so letters typed into the exchange amount are
        /// discarded.
        /// </summary>
        private void txtExchange_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '\b')
                {
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// The bank list appears whenever the online amount box has any text, including "0"; only
        /// an empty box hides it.
        /// </summary>
        private void txtOnline_TextChanged(object sender, EventArgs e)
        {
            if (this.txtOnline.Text != string.Empty)
            {
                this.cmbBank.Visible = true;
            }
            else
            {
                this.cmbBank.Visible = false;
            }
            this.calculateAmount();
        }
        /// <summary>
        /// Stores the date-of-birth option as row srno 4 of tb_CheckboxSale ('1' or '0') and
        /// mirrors it in addDOB. Before isLoaded is set, toggling the box neither writes to the
        /// table nor changes addDOB.
        /// </summary>
        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoaded)
            {
                if (this.checkBox6.Checked)
                {
                    string query = "UPDATE tb_CheckboxSale SET Checked = '1' where srno = 4";
                    this.cf.insertdata(query);
                    this.addDOB = true;
                    return;
                }
                string query2 = "UPDATE tb_CheckboxSale SET Checked = '0' where srno = 4";
                this.cf.insertdata(query2);
                this.addDOB = false;
            }
        }
        private void label18_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
