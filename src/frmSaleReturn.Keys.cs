/*
 * Handles the sale return form's keyboard shortcuts and its item-picking button, which build a
 * return from a sale bill's items and save it. Ctrl+F reopens a saved return from a register
 * dialog and puts the form into editing mode (isSaleReturn). Ctrl+S does one of three things: it
 * hands "Finish" back to the caller, calls buidQueries after checking that no return exists for
 * the same reference, or calls RebuildQueries for a return being edited. button6 follows one of
 * three paths: items of a typed bill number, a bill picked from a dialog (which switches to its
 * existing return if there is one), or more items added to an open return, with duplicates skipped
 * by stock and sub-stock id. Each load path fills searchGrid while isloaded is false, then sets it
 * true and calls getLeftLabelValues and then LoadEvent2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmSaleReturn : Form
    {
        /// <summary>
        /// Escapes text for use inside a single-quoted SQL literal by doubling each apostrophe, so
        /// a number typed as 12'3 becomes 12''3. Null is treated as an empty string instead of
        /// throwing.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Ctrl+F and Ctrl+S are tested in separate ifs, and one KeyCode can match only one of
        /// them, so each key press runs at most one branch.
        /// </summary>
        private void frmSaleReturn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F && e.Control)
            {
                // Fields are cleared and isSaleReturn is set before the dialog opens. A cancelled
                // dialog therefore leaves an empty form, which the else branch puts back into
                // new-entry mode.
                ClearFields();
                isSaleReturn = true;
                frmViewTr f = new frmViewTr(3);
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                {
                    // The returned transaction id goes into textBox1, where Ctrl+S and button6
                    // later read it. isloaded stays false while GetReturnDetails and fillGrid
                    // repopulate the form, and the side totals and LoadEvent2 run only after it
                    // turns true.
                    textBox1.Text = f.trID;
                    searchGrid.Rows.Clear();
                    isloaded = false;
                    GetReturnDetails(f.trID);
                    fillGrid(f.trID);
                    isloaded = true;
                    getLeftLabelValues();
                    LoadEvent2();
                    cf.UpdateLog("Open Sale Return Entry from Register ", "Sale Return Entry", lblTransactionNumber.Text + "--" + txtrefNo.Text);
                    btnPrint.Visible = true;
                }
                else
                    isSaleReturn = false;
            }

            if (e.KeyCode == Keys.S && e.Control)
            {
                // When the form was opened from a ledger or report, Ctrl+S only hands "Finish"
                // back through OnReturnValue (nothing happens if no handler is attached) and never
                // reaches either save path.
                if (fromPage == "Ledger" || fromPage == "Report")
                {
                    OnReturnValue?.Invoke("Finish");
                }
                else
                {
                    // In new-entry mode, saving is refused if any Sale Return row already
                    // references the number in textBox1. The text is passed through SqlText
                    // because it is spliced into the query.
                    if (!isSaleReturn)
                    {
                        string query = "SELECT * from tb_transactions where trType = 'Sale Return' and Ref_id = '" + SqlText(textBox1.Text) + "'";
                        DataRow dr = cf.GetSingleRow(query);
                        if (dr != null)
                        {
                            frmMsgError f = new frmMsgError("Sale Return already exist, please use Register to modify return entry");
                            f.ShowDialog();
                        }
                        else
                            buidQueries();
                    }
                    else
                        RebuildQueries();
                }
            }
        }


        /// <summary>
        /// Picks one of three paths from the current state: a new entry with a bill number already
        /// typed, a new entry with an empty box that needs a bill picked, or an open return that
        /// gets more items from its original bill.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (!isSaleReturn)
            {
                if (textBox1.Text != string.Empty)
                {
                    frmShowSaleItems f = new frmShowSaleItems();
                    // The picker is given the typed number, and nothing loads unless it returns
                    // OK. The grid is cleared first, so the picked rows replace any earlier
                    // selection.
                    f.trNo = textBox1.Text;
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        searchGrid.Rows.Clear();
                        isloaded = false;
                        DataTable dt = f.dtItem;
                        if (dt.Rows.Count > 0)
                        {
                            DataRow dr1 = cf.GetSingleRow("SELECT * from tb_transactions where Tr_id = " + SqlNumber(textBox1.Text) + "");
                            if (dr1 != null)
                            {
                                lblrefNo.Text = dr1["Ref_id"].ToString();
                                lblBillNo.Text = dr1["Tr_id"].ToString();
                                lblPartName.Text = dr1["Acc_Name"].ToString();
                                lblAcID.Text = dr1["Ac_ID"].ToString();
                                lblAmount.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(dr1["Total_Amount"].ToString()));
                            }
                            // Each picked row is copied as-is in the grid's column order, unlike
                            // the add-more path, which formats numeric cells to two decimals.
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                string col1 = dt.Rows[i]["col1"].ToString();
                                string item_id = dt.Rows[i]["item_id"].ToString();
                                string itemdescription = dt.Rows[i]["itemdescription"].ToString();
                                string color = dt.Rows[i]["color"].ToString();
                                string mrp = dt.Rows[i]["mrp"].ToString();
                                string Qty = dt.Rows[i]["Qty"].ToString();
                                string discountPer = dt.Rows[i]["discountPer"].ToString();
                                string dis_amt = dt.Rows[i]["dis_amt"].ToString();
                                string sellrate = dt.Rows[i]["sellrate"].ToString();
                                string taxable = dt.Rows[i]["taxable"].ToString();
                                string gst_per = dt.Rows[i]["gst_per"].ToString();
                                string gst_amt = dt.Rows[i]["gst_amt"].ToString();
                                string total = dt.Rows[i]["total"].ToString();
                                string gsttype = dt.Rows[i]["gsttype"].ToString();
                                string st_no = dt.Rows[i]["st_no"].ToString();
                                string empCode = dt.Rows[i]["empCode"].ToString();
                                string stock_id = dt.Rows[i]["stock_id"].ToString();
                                string sub_stock_id = dt.Rows[i]["sub_stock_id"].ToString();
                                string hsn = dt.Rows[i]["hsn"].ToString();
                                string commissionPer = dt.Rows[i]["commissionPer"].ToString();
                                string commission = dt.Rows[i]["Commission"].ToString();
                                string adjustedRate = dt.Rows[i]["adjustedRate"].ToString();
                                string AdjustedComminssions = dt.Rows[i]["AdjustedComminssions"].ToString();

                                searchGrid.Rows.Add(col1, item_id, itemdescription, color, mrp, Qty, discountPer, dis_amt, sellrate, taxable, gst_per, gst_amt, total, gsttype, st_no, empCode, stock_id, sub_stock_id, hsn, commissionPer, commission, adjustedRate, AdjustedComminssions);
                            }
                        }
                        // Runs even when the picker returned no rows, so the totals are
                        // recalculated on an empty grid.
                        isloaded = true;
                        getLeftLabelValues();
                        LoadEvent2();
                    }
                }
                else
                {
                    // The register dialog is opened with argument 2 and told it serves a sale
                    // return. It reports back whether the chosen sale already has a return
                    // (isReturned) and, if so, that return's id.
                    frmViewTr fv = new frmViewTr(2);
                    fv.isFromReturn = "Sale Return";
                    fv.ShowDialog();
                    if (fv.DialogResult == DialogResult.OK)
                    {
                        // A sale that already has a return is switched to editing that return
                        // rather than starting a second one.
                        if (fv.isReturned)
                        {
                            frmMsgError msg = new frmMsgError("Sale Return already exist for selected transaction");
                            msg.ShowDialog();
                            isSaleReturn = true;
                            textBox1.Text = fv.SaleReturnTrID;
                            searchGrid.Rows.Clear();
                            isloaded = false;
                            GetReturnDetails(fv.SaleReturnTrID);
                            fillGrid(fv.SaleReturnTrID);
                            isloaded = true;
                            getLeftLabelValues();
                            LoadEvent2();

                            // PerformClick re-enters this handler with isSaleReturn now true, so
                            // it goes straight to the add-items branch and reopens the item picker
                            // for the original bill. The log call below runs only after that
                            // picker closes.
                            button6.PerformClick();
                            cf.UpdateLog("Open Sale Return Entry from Register ", "Sale Return Entry", lblTransactionNumber.Text + "--" + txtrefNo.Text);
                            btnPrint.Visible = true;
                        }
                        else
                        {
                            isloaded = false;
                            // The chained assignment puts the picked id both in textBox1 and in
                            // rtrNo. This path does not clear the grid, so rows from an earlier
                            // load stay.
                            string rtrNo = textBox1.Text = fv.trID;
                            frmShowSaleItems f = new frmShowSaleItems();
                            f.trNo = rtrNo;
                            f.ShowDialog();
                            if (f.DialogResult == DialogResult.OK)
                            {
                                DataTable dt = f.dtItem;
                                if (dt.Rows.Count > 0)
                                {
                                    DataRow dr = cf.GetSingleRow("SELECT * from tb_transactions where Tr_id = " + SqlNumber(textBox1.Text) + "");
                                    if (dr != null)
                                    {
                                        lblrefNo.Text = dr["Ref_id"].ToString();
                                        lblBillNo.Text = dr["Tr_id"].ToString();
                                        lblPartName.Text = dr["Acc_Name"].ToString();
                                        // Only this path fills the bill discount, reward points
                                        // and item count. The typed-number path sets just the
                                        // reference, bill number, party, account and amount.
                                        lblAcID.Text = dr["Ac_ID"].ToString();
                                        lblAmount.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(dr["Total_Amount"].ToString()));
                                    }
                                    // The original bill's discount, used reward points and number
                                    // of item lines are looked up by its trNo. Each label is
                                    // written only when its query returns a non-empty value;
                                    // otherwise it keeps what it showed.
                                    string disOnBill = cf.GetSingleValue("SELECT DR from tb_Ledger where AC_ID = 28 and trNo = " + SqlNumber(textBox1.Text) + "");
                                    string rewardpoints = "0";
                                    rewardpoints = cf.GetSingleValue("SELECT usedPoints from tb_Reward_Points where trNo = " + SqlNumber(textBox1.Text) + "");
                                    if (rewardpoints != string.Empty)
                                    {
                                        lblrewardPoints.Text = rewardpoints;
                                    }
                                    string perticalerCount = cf.GetSingleValue("SELECT Count(*) as RecordCount from tb_transactionGrid where trNo = " + SqlNumber(textBox1.Text) + "");
                                    if (disOnBill != string.Empty)
                                    {
                                        if (Convert.ToDouble(disOnBill) > 0)
                                        {
                                            // The discount is rounded to two places before
                                            // formatting, so 150.456 becomes 150.46.
                                            lbldiscountonBill.Text = CommanFunctions.ToIndianCurrencyFormat(Math.Round(Convert.ToDouble(disOnBill), 2));
                                        }
                                        else
                                        {
                                            lbldiscountonBill.Text = CommanFunctions.ToIndianCurrencyFormat(Math.Round(Convert.ToDouble(disOnBill), 2));
                                        }
                                    }
                                    if (perticalerCount != string.Empty)
                                    {
                                        lblnoOfPerticular.Text = perticalerCount;
                                    }
                                    // The picked rows are copied unchanged, the same as on the
                                    // typed-number path.
                                    for (int i = 0; i < dt.Rows.Count; i++)
                                    {
                                        string col1 = dt.Rows[i]["col1"].ToString();
                                        string item_id = dt.Rows[i]["item_id"].ToString();
                                        string itemdescription = dt.Rows[i]["itemdescription"].ToString();
                                        string color = dt.Rows[i]["color"].ToString();
                                        string mrp = dt.Rows[i]["mrp"].ToString();
                                        string Qty = dt.Rows[i]["Qty"].ToString();
                                        string discountPer = dt.Rows[i]["discountPer"].ToString();
                                        string dis_amt = dt.Rows[i]["dis_amt"].ToString();
                                        string sellrate = dt.Rows[i]["sellrate"].ToString();
                                        string taxable = dt.Rows[i]["taxable"].ToString();
                                        string gst_per = dt.Rows[i]["gst_per"].ToString();
                                        string gst_amt = dt.Rows[i]["gst_amt"].ToString();
                                        string total = dt.Rows[i]["total"].ToString();
                                        string gsttype = dt.Rows[i]["gsttype"].ToString();
                                        string st_no = dt.Rows[i]["st_no"].ToString();
                                        string empCode = dt.Rows[i]["empCode"].ToString();
                                        string stock_id = dt.Rows[i]["stock_id"].ToString();
                                        string sub_stock_id = dt.Rows[i]["sub_stock_id"].ToString();
                                        string hsn = dt.Rows[i]["hsn"].ToString();
                                        string commissionPer = dt.Rows[i]["commissionPer"].ToString();
                                        string commission = dt.Rows[i]["Commission"].ToString();
                                        string adjustedRate = dt.Rows[i]["adjustedRate"].ToString();
                                        string AdjustedComminssions = dt.Rows[i]["AdjustedComminssions"].ToString();

                                        searchGrid.Rows.Add(col1, item_id, itemdescription, color, mrp, Qty, discountPer, dis_amt, sellrate, taxable, gst_per, gst_amt, total, gsttype, st_no, empCode, stock_id, sub_stock_id, hsn, commissionPer, commission, adjustedRate, AdjustedComminssions);
                                    }
                                }
                                // Reached only after an OK from the picker. Cancelling leaves
                                // isloaded false, as it was set at the start of this branch.
                                isloaded = true;
                                getLeftLabelValues();
                                LoadEvent2();
                            }
                        }
                    }
                }
            }
            else
            {
                //here user can add new sale items or its a case when user is already filling return entry and havent saved return items

                frmShowSaleItems f = new frmShowSaleItems();
                // Items are offered from the bill the open return belongs to, read from lblBillNo
                // rather than textBox1, which holds the return's own id.
                f.trNo = lblBillNo.Text;
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                {
                    isloaded = false;
                    DataTable dt = f.dtItem;
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            string stockId = dt.Rows[i]["stock_id"].ToString();
                            string subStockId = dt.Rows[i]["sub_stock_id"].ToString();
                            string rtrQty = dt.Rows[i]["qty"].ToString();


                            // A picked item counts as already present when both its stock_id and
                            // sub_stock_id match a grid row. The quantity only chooses which
                            // message appears, and a duplicate is never added again, even with a
                            // different quantity.
                            bool found = false;
                            // Check if the stockId and subStockId combination exists in Grid
                            foreach (DataGridViewRow row in searchGrid.Rows)
                            {
                                // Skips the grid's blank new-row placeholder, whose cells carry no
                                // values.
                                if (row.IsNewRow) continue;
                                string existingStockId = row.Cells["stockid"].Value?.ToString();
                                string existingSubStockId = row.Cells["substockid"].Value?.ToString();
                                string existingQty = row.Cells["qty"].Value?.ToString() ?? "0";

                                if (stockId == existingStockId && subStockId == existingSubStockId)
                                {
                                    found = true;
                                    // For example, 2 picked against 3 in the grid shows the
                                    // warning to check the quantity, while 2 against 2 shows the
                                    // plain notice.
                                    if (Convert.ToDouble(rtrQty) != Convert.ToDouble(existingQty))
                                        MessageBox.Show("Item already added to return list, please check qty carefully in case of return qty");
                                    else
                                        MessageBox.Show("Item Already added to Return List");
                                    break;
                                }
                            }
                            if (!found)
                            {
                                searchGrid.Rows.Add(dt.Rows[i]["col1"].ToString(), dt.Rows[i]["item_id"].ToString(),
                                dt.Rows[i]["itemdescription"].ToString(), dt.Rows[i]["color"].ToString(),
                                dt.Rows[i]["mrp"].ToString(), dt.Rows[i]["Qty"].ToString(),
                                Convert.ToDouble(dt.Rows[i]["discountPer"].ToString()).ToString("F2"),
                                Convert.ToDouble(dt.Rows[i]["dis_amt"].ToString()).ToString("F2"),
                                Convert.ToDouble(dt.Rows[i]["sellrate"].ToString()).ToString("F2"),
                                Convert.ToDouble(dt.Rows[i]["taxable"].ToString()).ToString("F2"),
                                Convert.ToDouble(dt.Rows[i]["gst_per"].ToString()).ToString("F2"),
                                Convert.ToDouble(dt.Rows[i]["gst_amt"].ToString()).ToString("F2"),
                                Convert.ToDouble(dt.Rows[i]["total"].ToString()).ToString("F2"),
                                dt.Rows[i]["gsttype"].ToString(), dt.Rows[i]["st_no"].ToString(),
                                dt.Rows[i]["empCode"].ToString(), dt.Rows[i]["stock_id"].ToString(),
                                dt.Rows[i]["sub_stock_id"].ToString(), dt.Rows[i]["hsn"].ToString(),
                                Convert.ToDouble(dt.Rows[i]["commissionPer"].ToString()).ToString("F2"),
                                Convert.ToDouble(dt.Rows[i]["Commission"].ToString()).ToString("F2"),
                                Convert.ToDouble(dt.Rows[i]["adjustedRate"].ToString()).ToString("F2"),
                                Convert.ToDouble(dt.Rows[i]["AdjustedComminssions"].ToString()).ToString("F2"));
                            }
                            // These run inside the loop, once for each picked item including
                            // duplicates, so from the second item on, rows are added while
                            // isloaded is already true. If the picker returns no rows, isloaded
                            // stays false.
                            isloaded = true;
                            getLeftLabelValues();
                            LoadEvent2();
                        }


                    }
                }



            }
        }

        private void button6_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is released only on explicit disposal. When
            // disposing is false, only the base form's cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }




    }
}
