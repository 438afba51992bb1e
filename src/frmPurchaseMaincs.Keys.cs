/*
 * Keyboard handling for the purchase entry form. The inventory text boxes drop ten punctuation
 * characters as they are typed. Ctrl+F opens a transaction picker and loads the chosen purchase or
 * purchase DC back into the form. Ctrl+S checks the supplier, transaction number and item grid,
 * then saves or updates depending on the text of button8. The shared fields transactionType,
 * isFromDc and fromPage, together with that button text, decide which branch runs; after a save
 * the form is reset and fresh IDs are fetched.
 */
namespace SyviRen
{
    using System;
    using System.Data.OleDb;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Timers;
    using System.Windows.Forms;
    using ZXing;
    using ZXing.Common;

    public partial class frmPurchaseMaincs : Form
    {
        /// <summary>
        /// Returns null or whitespace input unchanged. Otherwise the whole string is lowercased
        /// first, so that ToTitleCase also recases words typed in capitals: "BLUE shirt" becomes
        /// "blue shirt" and then "Blue Shirt". The current culture's casing rules apply.
        /// </summary>
        public static string CapitalizeFirstLetter(string input)
        {
            if (string.IsNullOrWhiteSpace(input))
                return input;

            TextInfo textInfo = CultureInfo.CurrentCulture.TextInfo;
            return textInfo.ToTitleCase(input.ToLower());
        }

        /// <summary>
        /// Setting Handled drops the typed character before it reaches the box. The five handlers
        /// below block the same ten characters in their own fields.
        /// </summary>
        private void txtInvItems_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' ||  e.KeyChar == '\'' || e.KeyChar == '"' || e.KeyChar == ';' || e.KeyChar == '?' || e.KeyChar == '+' || e.KeyChar == '\\' || e.KeyChar == '%' || e.KeyChar == '<' || e.KeyChar == '>')
                e.Handled = true;
        }

        private void txtInvBrand_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '\'' || e.KeyChar == '"' || e.KeyChar == ';' || e.KeyChar == '?' || e.KeyChar == '+' || e.KeyChar == '\\' || e.KeyChar == '%' || e.KeyChar == '<' || e.KeyChar == '>')
                e.Handled = true;
        }

        private void txtInvCategory_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '\'' || e.KeyChar == '"' || e.KeyChar == ';' || e.KeyChar == '?' || e.KeyChar == '+' || e.KeyChar == '\\' || e.KeyChar == '%' || e.KeyChar == '<' || e.KeyChar == '>')
                e.Handled = true;
        }

        private void txtInvDesignNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '\'' || e.KeyChar == '"' || e.KeyChar == ';' || e.KeyChar == '?' || e.KeyChar == '+' || e.KeyChar == '\\' || e.KeyChar == '%' || e.KeyChar == '<' || e.KeyChar == '>')
                e.Handled = true;
        }

        private void txtInvHsn_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '\'' || e.KeyChar == '"' || e.KeyChar == ';' || e.KeyChar == '?' || e.KeyChar == '+' || e.KeyChar == '\\' || e.KeyChar == '%' || e.KeyChar == '<' || e.KeyChar == '>')
                e.Handled = true;
        }

        private void txtInvFit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '\'' || e.KeyChar == '"' || e.KeyChar == ';' || e.KeyChar == '?' || e.KeyChar == '+' || e.KeyChar == '\\' || e.KeyChar == '%' || e.KeyChar == '<' || e.KeyChar == '>')
                e.Handled = true;
        }

        /// <summary>
        /// Only the Ctrl+F and Ctrl+S combinations are acted on; every other key passes through
        /// untouched.
        /// </summary>
        private void frmPurchaseMaincs_KeyDown(object sender, KeyEventArgs e)
        {
            
            // Ctrl+F loads a saved entry. The picker is opened with 1 for a purchase and 6 for a
            // purchase DC, and nothing happens unless it returns OK.
            if (e.KeyCode == Keys.F && e.Control)
            {
                try
                {
                    if (transactionType == "Purchase")
                    {
                        frmViewTr frmViewTr = new frmViewTr(1);
                        frmViewTr.ShowDialog();
                        if (frmViewTr.DialogResult == DialogResult.OK)
                        {
                            // The form is cleared before loading so the chosen entry is not mixed
                            // with what was on screen. The particulars table must be filled before
                            // Edit_Insert_Perticular runs. The sum must be displayed before
                            // lblTotalAmt is parsed, because TOTALamount is read back from that
                            // label.
                            ResetAllThings();
                            Edit_Fill_PerticularDT(frmViewTr.trID, frmViewTr.refID);
                            Edit_Fill_Transaction(frmViewTr.trID, frmViewTr.refID);
                            Edit_Fill_ChargesDT(frmViewTr.trID, frmViewTr.refID);
                            Edit_Insert_Perticular();
                            CalculateAndDisplaySum();
                            // If the label does not hold a number, Decimal.Parse throws; the catch
                            // below shows the message and the rest of the load is skipped.
                            TOTALamount = Decimal.Parse(lblTotalAmt.Text);
                            Edit_Fill_PayMode(frmViewTr.trID, frmViewTr.refID);
                            // The text "UPDATE" sends the next Ctrl+S into the update branch,
                            // which compares the button text in lowercase.
                            this.button8.Text = "UPDATE";
                            isUpdateEntry = true;
                            button10.Visible = true;
                        }
                    }
                    if (transactionType == "Purchase DC")
                    {
                        frmViewTr frmViewTr = new frmViewTr(6);
                        frmViewTr.ShowDialog();
                        if (frmViewTr.DialogResult == DialogResult.OK)
                        {
                            // Particulars for a purchase DC are looked up by trID alone. This
                            // branch does not reset the form or change the button text, so the
                            // next Ctrl+S still takes the Save path.
                            Edit_Fill_PerticularDT_purchaseDC(frmViewTr.trID);
                            Edit_Insert_Perticular();
                            Edit_Fill_ChargesDT(frmViewTr.trID, frmViewTr.refID);
                            CalculateAndDisplaySum();
                            TOTALamount = Decimal.Parse(lblTotalAmt.Text);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
           
            // Ctrl+S runs the checks in order, and the first failure shows its message and stops
            // the save. A missing account ID and an empty account box give the same message and
            // both return focus to textBox1.
            if (e.KeyCode == Keys.S && e.Control)
            {
                if (lblaccID.Text == string.Empty)
                {
                    frmMsgError mmm = new frmMsgError("Please select supplier account to proceed" + Environment.NewLine + "क्रिपया सप्लायर अकाउंट चुने ");
                    mmm.ShowDialog();
                    textBox1.Focus();
                }
                else if (textBox1.Text == string.Empty)
                {
                    frmMsgError mmm = new frmMsgError("Please select supplier account to proceed" + Environment.NewLine + "क्रिपया सप्लायर अकाउंट चुने ");
                    mmm.ShowDialog();
                    textBox1.Focus();
                }
                else if (txtTrNo.Text == string.Empty)
                {
                    MessageBox.Show("Something Went wrong, Tr No is missimg, Please try again later", "Missing Tr No", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (searchGrid.Rows.Count <= 0)
                {
                    frmMsgError mmm = new frmMsgError("Please add items to proceed" + Environment.NewLine + "क्रिपया आयटम कि जाणकारी दर्ज किजीये");
                    mmm.ShowDialog();
                    cbDescription.Focus();
                }
               
                else
                {
                    try
                    {
                        // The button text is the mode flag. "Save" is compared exactly, while the
                        // update test ignores case because Ctrl+F writes "UPDATE".
                        if (button8.Text == "Save")
                        {
                            if (transactionType == "Purchase")
                            {
                                // When isFromDc is set, the DC-based insert runs and no log line
                                // is written for it.
                                if (isFromDc)
                                {
                                    this.insertPerticulars_from_DC();
                                    ResetAllThings();
                                    // After the reset, new record, stock and transaction IDs and
                                    // the next serial are fetched, and both charge combos go back
                                    // to their first item, ready for the next entry.
                                    getID();
                                    getStockID();
                                    getTRID();
                                    getNextSerial();
                                    this.cbChargeOn.SelectedIndex = 0;
                                    this.cbplusMinus.SelectedIndex = 0;
                                }
                                else
                                {
                                    insertPerticulars();
                                    // The log is written before ResetAllThings, so txtTrNo and
                                    // txtrefNo still hold the saved entry's numbers.
                                    cf.UpdateLog("Insert/ Purchase ", "Purchase Entry", txtTrNo.Text + "--" + txtrefNo.Text);
                                    ResetAllThings();
                                    getID();
                                    getStockID();
                                    getTRID();
                                    getNextSerial();
                                    this.cbChargeOn.SelectedIndex = 0;
                                    this.cbplusMinus.SelectedIndex = 0;
                                }
                            }
                            else if (transactionType == "Purchase DC")
                            {
                                insertPerticulars_PurchaseDC();
                                cf.UpdateLog("Insert/ Purchase DC ", "Purchase DC Entry", txtTrNo.Text + "--" + txtrefNo.Text);
                                ResetAllThings();
                                getID();
                                getStockID();
                                getTRID();
                                getNextSerial();
                            }
                        }
                        else if (button8.Text.ToLower() == "update")
                        {
                            
                            // An update opened from Ledger, Stock Report or Report skips the
                            // reset. It saves, then notifies the caller with "Finish"; the ?. call
                            // does nothing when no handler is attached.
                            if (fromPage != "Ledger" && fromPage != "Stock Report" && fromPage != "Report")
                            {
                                if (transactionType == "Purchase")
                                {
                                    this.insertPerticulars();
                                    cf.UpdateLog("Update Purchase ", "Purchase Entry", txtTrNo.Text + "--" + txtrefNo.Text);
                                    ResetAllThings();
                                    // Unlike the save paths, this update path does not call
                                    // getNextSerial. It puts the button back to "Save" so the next
                                    // Ctrl+S inserts a new entry.
                                    getID();
                                    getStockID();
                                    getTRID();
                                    this.cbChargeOn.SelectedIndex = 0;
                                    this.cbplusMinus.SelectedIndex = 0;
                                    this.button8.Text = "Save";
                                }
                                else if (transactionType == "Purchase DC")
                                {
                                    
                                }
                            }
                            else
                            {
                                this.insertPerticulars();
                                OnReturnValue?.Invoke("Finish");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the insert, log or reset calls is shown in a message
                        // box, and whatever steps followed the failing call are not run.
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }                                
            }
        }
      
        private void searchGrid_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }
        
        /// <summary>
        /// Opens the sales form modally, centred, with fromPage set to "Purchase" so that form can
        /// tell where it was opened from.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmSalesMain frmSalesMain = new frmSalesMain();
            frmSalesMain.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            frmSalesMain.StartPosition = FormStartPosition.CenterScreen;
            frmSalesMain.fromPage = "Purchase";
            frmSalesMain.ShowDialog();
        }
        private void panel10_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Pressing Enter in the payment mode combo sends a Tab, moving focus to the next control
        /// in tab order.
        /// </summary>
        private void cbPaymentMode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Disposes the designer's component container only when called from Dispose(), not from
        /// the finalizer, then lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
