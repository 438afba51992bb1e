/*
 * Reopens saved purchase and purchase DC entries into this form, recalculates per-item purchase,
 * MRP and sell amounts from the text boxes, and builds or runs the statements that delete an
 * entry. A reopen runs in a fixed order. ResetAllThings clears the form. The particulars, the
 * transaction header and the charges are then loaded into perticularDt, the header fields and the
 * three charge tables. The particulars are copied into searchGrid and totals are recomputed. In
 * the purchase path, payment modes load last because credit is computed from lblGrossAmount.
 * button8's text, "Save" or "UPDATE", chooses between the insert and update paths in
 * button8_Click. Values placed into SQL text go through SqlNumber, SqlNumberList or SqlText.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Drawing.Drawing2D;

namespace SyviRen
{
    public partial class frmPurchaseMaincs : Form
    {
        /// <summary>
        /// Turns the value into an integer literal, or into the SQL word NULL when it does not
        /// parse as a long. For example, " 12 " becomes "12", "-5" stays "-5", and "7x", blank or
        /// null become "NULL". A comparison with NULL matches no rows, so a bad id makes a select
        /// load nothing and a delete remove nothing, rather than failing.
        /// </summary>
        private static string SqlNumber(string value)
        {
            long number;
            return long.TryParse(value, out number) ? number.ToString() : "NULL";
        }

        /// <summary>
        /// Passes the value through unchanged only when it is one or more digit runs separated by
        /// commas, with optional whitespace. For example, "3, 7,12" is kept as written, while
        /// "3,,7", "3;7", "-3" or null become "NULL", so IN (NULL) matches no rows.
        /// </summary>
        private static string SqlNumberList(string value)
        {
            return value != null && Regex.IsMatch(value, @"^\s*\d+(\s*,\s*\d+)*\s*$") ? value : "NULL";
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, for example
        /// O'Neil becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Highlights supb4 while the date picker has focus. The Leave handler for this picker does
        /// not reset the colour.
        /// </summary>
        private void dateTimePicker2_Enter(object sender, EventArgs e)
        {
            supb4.BackColor = Color.SteelBlue;
        }

        /// <summary>
        /// Clears the highlight on supb3 when textBox2 loses focus.
        /// </summary>
        private void textBox2_Leave_1(object sender, EventArgs e)
        {
            supb3.BackColor = Color.Transparent;

        }

        private void dateTimePicker2_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recomputes the sell price whenever the discount on MRP changes. It is skipped while
        /// ResetAllThings is blanking fields. A blank or non-numeric MRP or discount makes
        /// double.Parse throw, and the empty catch leaves the sell price as it was.
        /// </summary>
        private void txtDisOnMrp_TextChanged_1(object sender, EventArgs e)
        {
            if (!ifResetMOde)
            {
                try
                {
                    CalculateSellPrice(double.Parse(txtMRP.Text), double.Parse(txtDisOnMrp.Text));
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Enter moves focus from the reference number to the transaction date, and the next
        /// handler moves it on to the supplier box, giving a keyboard-only entry order.
        /// </summary>
        private void txtrefNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    dateTimePicker1.Focus();
                }
            }
            catch
            {
            }
        }

        private void dateTimePicker1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    textBox1.Focus();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Escape in the item description box switches tabControl2 to its second tab.
        /// </summary>
        private void cbDescription_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
            {
                tabControl2.SelectedIndex = 1;

            }
        }

        /// <summary>
        /// Enter moves on to choosing what the charge applies to. Escape abandons charge entry by
        /// closing this list, hiding the charge panel and opening the payment-mode list instead.
        /// </summary>
        private void cbTaxAcc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    cbChargeOn.Focus();
                }
                if (e.KeyCode == Keys.Escape)
                {
                    cbTaxAcc.DroppedDown = false;
                    pnlchargeContainer.Visible = false;
                    cbPaymentMode.Focus();
                    cbPaymentMode.DroppedDown = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter moves from the plus/minus choice to the charge percentage.
        /// </summary>
        private void cbplusMinus_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    txtChargePercent.Focus();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the entry named by GlobalData.ledgerValue, its transaction id, and
        /// GlobalData.ledgerRefValue, using the same load order as the Purchase branch of
        /// button7_Click. There is no try/catch here, so a failure, such as lblTotalAmt not
        /// parsing, reaches the caller.
        /// </summary>
        public void viewRecordFromLedger()
        {
            ResetAllThings();
            Edit_Fill_PerticularDT(GlobalData.ledgerValue, GlobalData.ledgerRefValue);
            Edit_Fill_Transaction(GlobalData.ledgerValue, GlobalData.ledgerRefValue);
            Edit_Fill_ChargesDT(GlobalData.ledgerValue, GlobalData.ledgerRefValue);
            Edit_Insert_Perticular();
            // Totals must be computed before TOTALamount is read from lblTotalAmt and before
            // Edit_Fill_PayMode computes credit from lblGrossAmount.
            CalculateAndDisplaySum();
            TOTALamount = decimal.Parse(lblTotalAmt.Text);
            Edit_Fill_PayMode(GlobalData.ledgerValue, GlobalData.ledgerRefValue);
            // button8_Click matches this text case-insensitively against "update", so the entry is
            // saved through the update path.
            button8.Text = "UPDATE";
            isUpdateEntry = true;

            // ResetAllThings hides button10, so it is shown again only after the reset and the
            // load.
            button10.Visible = true;
        }

        /// <summary>
        /// Lets the user pick a saved entry and loads it. Mode 1 of the picker is used for Purchase
        /// and mode 6 for Purchase DC. The empty catch means a failure part-way leaves the form
        /// partly filled, with no message.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
                if (transactionType == "Purchase")
                {

                    frmViewTr rf = new frmViewTr(1);
                    rf.ShowDialog();
                    if (rf.DialogResult == DialogResult.OK)
                    {
                        ResetAllThings();
                        #region function

                        Edit_Fill_PerticularDT(rf.trID, rf.refID);
                        Edit_Fill_Transaction(rf.trID, rf.refID);
                        Edit_Fill_ChargesDT(rf.trID, rf.refID);
                        Edit_Insert_Perticular();
                        CalculateAndDisplaySum();
                        // decimal.Parse throws if CalculateAndDisplaySum left lblTotalAmt empty,
                        // and the empty catch then skips the payment load and the switch to update
                        // mode.
                        TOTALamount = decimal.Parse(lblTotalAmt.Text);
                        Edit_Fill_PayMode(rf.trID, rf.refID);
                        button8.Text = "UPDATE";
                        isUpdateEntry = true;
                        // The log entry is written after the load so that txtTrNo and txtrefNo
                        // hold the reopened entry's numbers.
                        cf.UpdateLog("Viewed from Register Purchase Entry ", "Purchase Entry", txtTrNo.Text + "--" + txtrefNo.Text);
                        #endregion
                    }
                }


                // rf.trID may be a comma-separated list of DC numbers, which both SqlNumberList
                // and the split in Edit_Fill_ChargesDT accept. This branch does not call
                // ResetAllThings, load a header or payments, or switch button8 to update, so the
                // loaded DC rows are added to whatever the grids and charge tables already hold.
                if (transactionType == "Purchase DC")
                {
                    frmViewTr rf = new frmViewTr(6);
                    rf.ShowDialog();
                    if (rf.DialogResult == DialogResult.OK)
                    {
                        #region function

                        Edit_Fill_PerticularDT_purchaseDC(rf.trID);
                        Edit_Insert_Perticular();
                        Edit_Fill_ChargesDT(rf.trID, rf.refID);
                        CalculateAndDisplaySum();
                        TOTALamount = decimal.Parse(lblTotalAmt.Text);
                        cf.UpdateLog("Viewed from Register Purchase DC Entry ", "Purchase DC Entry", txtTrNo.Text + "--" + txtrefNo.Text);
                        #endregion
                    }
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Computes one item's purchase figures: gross = rate × quantity, discount amount = gross ×
        /// discount% / 100, taxable = gross − discount, and GST = taxable × GST% / 100. For
        /// example, quantity 10 at rate 50 gives 500. A 10% discount gives 50 and a taxable value
        /// of 450, and 5% GST then gives 22.5. With no discount, GST is taken on the full 500,
        /// giving 25. A blank or non-positive quantity or rate counts as 0. Non-numeric text
        /// throws, and the empty catch leaves the labels as far as they were updated.
        /// </summary>
        private void calucalate_Purchase_Amounts()
        {
            try
            {
                decimal purrate = 0;
                decimal qty = 0;
                if (txtqty.Text != string.Empty && Convert.ToDouble(txtqty.Text) > 0)
                {
                    qty = Convert.ToDecimal(txtqty.Text);
                }
                if (txtPrate.Text != string.Empty && Convert.ToDouble(txtPrate.Text) > 0)
                {
                    purrate = Convert.ToDecimal(txtPrate.Text);
                }

                decimal checkRate = purrate * qty;//PURCAHSE TOTAL
                decimal taxable = 0;
                decimal GST = 0;
                decimal counteramt = 0;
                // The discount amount is zeroed first so that clearing the discount percentage
                // does not leave the old amount shown.
                txtDisc1amt.Text = counteramt.ToString();
                if (txtDisc1.Text != string.Empty && Convert.ToDouble(txtDisc1.Text) > 0)
                {
                    counteramt = (checkRate / 100) * Convert.ToDecimal(txtDisc1.Text);
                    taxable = checkRate - ((checkRate / 100) * Convert.ToDecimal(txtDisc1.Text));
                    lblitemTaxable.Text = taxable.ToString();
                    txtDisc1amt.Text = counteramt.ToString();

                    if (txtGst.Text != string.Empty && Convert.ToDouble(txtGst.Text) > 0)
                    {
                        GST = (taxable / 100) * Convert.ToDecimal(txtGst.Text);
                        lblitemGst.Text = GST.ToString();
                    }
                    else
                        lblitemGst.Text = "0.00";
                }
                else
                {
                    lblitemTaxable.Text = checkRate.ToString();
                    if (txtGst.Text != string.Empty && Convert.ToDouble(txtGst.Text) > 0)
                    {
                        GST = (checkRate / 100) * Convert.ToDecimal(txtGst.Text);
                        lblitemGst.Text = GST.ToString();
                    }
                    else
                        lblitemGst.Text = "0.00";
                }
                if (txtGst.Text != string.Empty && Convert.ToDouble(txtGst.Text) > 0)
                {

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sets MRP to the rate per piece plus a margin. A positive margin percentage takes
        /// priority over a margin amount, and with neither, MRP equals the rate per piece. Results
        /// go through Math.Round on decimal, which rounds halves to even. For example, rate 84 with
        /// 25% gives a margin of 21 and an MRP of 105, and rate 100 with a margin amount of 12.5
        /// gives 112.5, which becomes 112. There is no try/catch here, so non-numeric text throws
        /// to the caller.
        /// </summary>
        private void Calculate_MRP_Amounts()
        {
            decimal per = 0;
            decimal peramt = 0;
            decimal counteramt = 0;
            decimal margin = 0;
            decimal markAmt = 0;

            if (txtMargin.Text != string.Empty && Convert.ToDecimal(txtMargin.Text) > 0)
            {

                per = Convert.ToDecimal(txtMargin.Text);
                //margin

                peramt = (Convert.ToDecimal(txtratePerpc.Text) / 100) * per;

                txtMarginAMt.Text = peramt.ToString();
                txtMRP.Text = Math.Round((Convert.ToDecimal(txtratePerpc.Text) + peramt)).ToString();
            }
            else
            {
                if (txtMarginAMt.Text != string.Empty && Convert.ToDecimal(txtMarginAMt.Text) > 0)
                {
                    markAmt = Math.Round(Convert.ToDecimal(txtratePerpc.Text) + Convert.ToDecimal(txtMarginAMt.Text));
                    txtMRP.Text = markAmt.ToString();
                }
                else
                {
                    txtMRP.Text = txtratePerpc.Text;
                }
            }

            // The discount box is rewritten from markAmt: with a positive discount it becomes
            // round(markAmt × discount / 100), otherwise round(markAmt). markAmt is set only by
            // the margin-amount branch above and is 0 after the other two.
            if (txtDisOnMrp.Text != string.Empty && Convert.ToDecimal(txtDisOnMrp.Text) > 0)
            {
                counteramt = (markAmt / 100) * Convert.ToDecimal(txtDisOnMrp.Text);
                txtDisOnMrp.Text = Math.Round(counteramt).ToString();
            }
            else
            {
                txtDisOnMrp.Text = Math.Round(markAmt).ToString();
            }

            // The sell rate is then derived from the MRP and discount just written.
            calculate_SellRate_Amounts();

        }

        /// <summary>
        /// Sell rate = round(MRP − MRP × discount / 100), with halves rounded to even. For example,
        /// MRP 105 with a 10% discount gives 105 − 10.5 = 94.5, which becomes 94. With no positive
        /// discount the sell rate equals the MRP. If MRP is blank or not positive, the sell rate is
        /// left unchanged.
        /// </summary>
        private void calculate_SellRate_Amounts()
        {
            decimal price = 0;
            decimal counteramount = 0;
            if (txtMRP.Text != string.Empty && Convert.ToDecimal(txtMRP.Text) > 0)
            {
                price = Convert.ToDecimal(txtMRP.Text);
                if (txtDisOnMrp.Text != string.Empty && Convert.ToDecimal(txtDisOnMrp.Text) > 0)
                {
                    counteramount = (price / 100) * Convert.ToDecimal(txtDisOnMrp.Text);
                    counteramount = Math.Round(price - counteramount);

                    txtSellRate.Text = counteramount.ToString();
                }
                else
                {
                    txtSellRate.Text = txtMRP.Text;
                }
            }
        }



        /// <summary>
        /// Item payable = taxable + GST, read back from the labels that calucalate_Purchase_Amounts
        /// fills, with blank or non-positive values counted as 0. The landed rate per piece is
        /// payable / quantity. For example, 450 + 22.5 = 472.5 over 10 pieces gives 47.25. A
        /// quantity of "0" throws DivideByZeroException with no catch here, and a blank quantity
        /// leaves the rate per piece unchanged.
        /// </summary>
        private void CalculateItemPayble()
        {
            decimal taxable = 0;
            if (lblitemTaxable.Text != string.Empty && Convert.ToDecimal(lblitemTaxable.Text) > 0)
                taxable = Convert.ToDecimal(lblitemTaxable.Text);


            decimal gstAmount = 0;
            if (lblitemGst.Text != string.Empty && Convert.ToDecimal(lblitemGst.Text) > 0)
                gstAmount = Convert.ToDecimal(lblitemGst.Text);

            decimal payble = taxable + gstAmount;

            lblitemPayble.Text = payble.ToString();

            if (txtqty.Text != string.Empty)
                txtratePerpc.Text = (payble / Convert.ToDecimal(txtqty.Text)).ToString();
        }

        /// <summary>
        /// Returns the form to an empty new-entry state. Callers that reopen an entry run it first
        /// so the loaders start from empty tables and grids. button8's text is not changed here, so
        /// callers set "Save" or "UPDATE" themselves.
        /// </summary>
        private void ResetAllThings()
        {
            try
            {



                ResetAll();

                // While this flag is true, handlers that check it, such as
                // txtDisOnMrp_TextChanged_1, skip recalculating as fields are blanked.
                ifResetMOde = true;
                searchGrid.Rows.Clear();
                payGrid.Rows.Clear();
                flwtotal.Controls.Clear();
                flwTaxable.Controls.Clear();
                flwNetAmt.Controls.Clear();

                lblstockID.Text = txtPayAmt.Text = lblaccID.Text = lblsupID.Text = textBox1.Text = txtTrNo.Text = txtrefNo.Text = string.Empty;

                lblGrossAmount.Text = lblnetamount.Text = lblroundOffAmount.Text = lblTotalAmt.Text = lblTaxable.Text = string.Empty;
                txtPaidAmt.Text = txtCredit.Text = "0";
                GSTTOTALamount = GROSSamount = TAXABLEamount = NETamount = roundof = decimal.Zero;
                isMultisize = false;
                // Clearing isUpdateEntry puts the form back into new-entry mode. The reopen paths
                // set it to true again after loading.
                IsNewItem = IsIgst = isUpdateEntry = false;

                // The particulars, the three charge tables, their GST rows and the payments are
                // all emptied, so a later load cannot mix with the previous entry.
                perticularDt.Rows.Clear();
                DtCharges.Rows.Clear();

                DtOnnet.Rows.Clear();
                DtonTaxable.Rows.Clear();
                DtOnTotal.Rows.Clear();
                dtGst.Rows.Clear();



                DtPayments.Rows.Clear();
                ifResetMOde = false;
                // The form returns to the first tab and hides button10, which viewRecordFromLedger
                // shows again after it loads.
                tabControl2.SelectedIndex = 0;
                button10.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Loads the stock summary rows of one transaction number, in sub_stock_id order, into
        /// perticularDt, one table row per summary row. The empty catch leaves perticularDt with
        /// the rows added before any failure.
        /// </summary>
        private void Edit_Fill_PerticularDT(string value1, string value2)
        {
            try
            {

                perticularDt.Rows.Clear();

                string query = "select * from tb_stock_summary WHERE trNO = " + SqlNumber(value1) + " ORDER BY sub_stock_id";


                DataTable dt = new DataTable();
                dt = cf.fillcombobox(query);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string srNo = dt.Rows[i]["sub_stock_id"].ToString();
                    // lblstockID is overwritten on each row, so it ends up holding the last row's
                    // stock_id.
                    string stockID = lblstockID.Text = dt.Rows[i]["stock_id"].ToString();
                    string subStockId = dt.Rows[i]["sub_stock_id"].ToString();
                    string itemId = dt.Rows[i]["item_id"].ToString();
                    string itemDescription = dt.Rows[i]["item_description"].ToString();
                    string sizeGroup = dt.Rows[i]["sizeGroup"].ToString();
                    string size = dt.Rows[i]["size"].ToString();
                    string colors = dt.Rows[i]["Colors"].ToString();
                    string purchaseRate = dt.Rows[i]["pur_rate"].ToString();
                    string qty = dt.Rows[i]["inWard"].ToString();

                    string mrp = dt.Rows[i]["mrp"].ToString();
                    string disper = dt.Rows[i]["dis_per"].ToString();
                    string disAmt = dt.Rows[i]["dis_amt"].ToString();
                    string sellPrice = dt.Rows[i]["sell_price"].ToString();

                    string instock = dt.Rows[i]["inStock"].ToString();
                    string gstPer = dt.Rows[i]["gst_per"].ToString();
                    string gstAmt = dt.Rows[i]["gst_amt"].ToString();
                    string gsttype = dt.Rows[i]["gst_type"].ToString();
                    string trNo = dt.Rows[i]["trNO"].ToString();
                    string trType = dt.Rows[i]["trType"].ToString();
                    string trDate = dt.Rows[i]["trDate"].ToString();
                    string refNo = dt.Rows[i]["refNo"].ToString();
                    string pur_total = dt.Rows[i]["pur_total"].ToString();
                    string pur_dis = dt.Rows[i]["pur_dis"].ToString();
                    string pur_dis_amt = dt.Rows[i]["pur_dis_amt"].ToString();
                    string pur_taxable = dt.Rows[i]["pur_taxable"].ToString();
                    string netAmount = dt.Rows[i]["pur_NetAmt"].ToString();
                    string cgstPer = "0";
                    string igstPer = "0";
                    string cgstAmt = "0";
                    string igstAmt = "0";
                    // Any type other than IGST is split evenly into CGST and SGST. For example,
                    // 12% and 60 become 6% and 30 each. A blank gst_per or gst_amt counts as 0.
                    if (gsttype.ToUpper() == "IGST")
                    {
                        igstPer = gstPer;
                        igstAmt = gstAmt;
                    }
                    else
                    {
                        decimal gstPerValue, gstAmtValue;
                        decimal.TryParse(gstPer, out gstPerValue);
                        decimal.TryParse(gstAmt, out gstAmtValue);
                        cgstPer = (gstPerValue / 2).ToString();
                        cgstAmt = (gstAmtValue / 2).ToString();
                    }


                    // The values must stay in perticularDt's column order. The CGST pair is passed
                    // twice because it also fills the SGST columns, and Edit_Insert_Perticular
                    // later reads them back by column name.
                    perticularDt.Rows.Add(new object[] {
                        srNo, itemId, itemDescription,sizeGroup ,
                        size, colors, purchaseRate, qty,pur_total,pur_dis,pur_dis_amt,pur_taxable,
                        cgstPer,cgstAmt, cgstPer,cgstAmt, igstPer, igstAmt, gstAmt,netAmount,mrp,disper,sellPrice,
                        stockID,subStockId
                    });
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same mapping as Edit_Fill_PerticularDT, but for a comma-separated list of DC numbers,
        /// limited to rows whose trType is Purchase DC.
        /// </summary>
        private void Edit_Fill_PerticularDT_purchaseDC(string value1)
        {
            try
            {
                perticularDt.Rows.Clear();
                string query = "select * from tb_stock_summary WHERE trNo In (" + SqlNumberList(value1) + ") and trType = 'Purchase DC' ORDER BY sub_stock_id";


                DataTable dt = new DataTable();
                dt = cf.fillcombobox(query);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string srNo = dt.Rows[i]["sub_stock_id"].ToString();
                    string stockID = lblstockID.Text = dt.Rows[i]["stock_id"].ToString();
                    string subStockId = dt.Rows[i]["sub_stock_id"].ToString();
                    string itemId = dt.Rows[i]["item_id"].ToString();
                    string itemDescription = dt.Rows[i]["item_description"].ToString();
                    string sizeGroup = dt.Rows[i]["sizeGroup"].ToString();
                    string size = dt.Rows[i]["size"].ToString();
                    string colors = dt.Rows[i]["Colors"].ToString();
                    string purchaseRate = dt.Rows[i]["pur_rate"].ToString();
                    string qty = dt.Rows[i]["inWard"].ToString();

                    string mrp = dt.Rows[i]["mrp"].ToString();
                    string disper = dt.Rows[i]["dis_per"].ToString();
                    string disAmt = dt.Rows[i]["dis_amt"].ToString();
                    string sellPrice = dt.Rows[i]["sell_price"].ToString();

                    string instock = dt.Rows[i]["inStock"].ToString();
                    string gstPer = dt.Rows[i]["gst_per"].ToString();
                    string gstAmt = dt.Rows[i]["gst_amt"].ToString();
                    string gsttype = dt.Rows[i]["gst_type"].ToString();
                    string trNo = dt.Rows[i]["trNO"].ToString();
                    string trType = dt.Rows[i]["trType"].ToString();
                    string trDate = dt.Rows[i]["trDate"].ToString();
                    string refNo = dt.Rows[i]["refNo"].ToString();
                    string pur_total = dt.Rows[i]["pur_total"].ToString();
                    string pur_dis = dt.Rows[i]["pur_dis"].ToString();
                    string pur_dis_amt = dt.Rows[i]["pur_dis_amt"].ToString();
                    string pur_taxable = dt.Rows[i]["pur_taxable"].ToString();
                    string netAmount = dt.Rows[i]["pur_NetAmt"].ToString();
                    string cgstPer = "0";
                    string igstPer = "0";
                    string cgstAmt = "0";
                    string igstAmt = "0";
                    if (gsttype.ToUpper() == "IGST")
                    {
                        igstPer = gstPer;
                        igstAmt = gstAmt;
                    }
                    else
                    {
                        // Unlike the purchase loader, decimal.Parse is used here, so a blank
                        // gst_per or gst_amt throws. The row load then stops and the exception is
                        // shown.
                        cgstPer = (decimal.Parse(gstPer) / 2).ToString();
                        cgstAmt = (decimal.Parse(gstAmt) / 2).ToString();
                    }


                    perticularDt.Rows.Add(new object[] {
                        srNo, itemId, itemDescription,sizeGroup ,
                        size, colors, purchaseRate, qty,pur_total,pur_dis,pur_dis_amt,pur_taxable,
                        cgstPer,cgstAmt, cgstPer,cgstAmt, igstPer, igstAmt, gstAmt,netAmount,mrp,disper,sellPrice,
                        stockID,subStockId
                    });
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Loads the saved charges of one or more transactions into the table matching what each
        /// charge applies to, and rebuilds their GST rows in dtGst.
        /// </summary>
        private void Edit_Fill_ChargesDT(string value1, string Value2)
        {
            try
            {
                // tr_id is compared as text here, one parameter per id of a comma-separated list,
                // while the other loaders compare it as a number.
                string[] ids = (value1 ?? string.Empty).Split(',');
                // For example, "5, 9" becomes IN (@t0,@t1) with the values "5" and "9", after the
                // trim below.
                string query = "select * from tb_trTaxes where tr_id IN (" + string.Join(",", ids.Select((v, n) => "@t" + n)) + ")";
                DataTable dt = cf.ExecuteParameterizedQuery(query, Enumerable.Range(0, ids.Length).ToDictionary(n => "@t" + n, n => (object)ids[n].Trim()));
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string tr_id = dt.Rows[i]["tr_id"].ToString();
                        string ac_id = dt.Rows[i]["ac_id"].ToString();
                        string ref_id = dt.Rows[i]["ref_id"].ToString();
                        string charge_Name = dt.Rows[i]["charge_Name"].ToString();
                        string charge_on = dt.Rows[i]["charge_on"].ToString();
                        string charge_type = dt.Rows[i]["Tr_type"].ToString();
                        string per = dt.Rows[i]["per"].ToString();
                        string amt = dt.Rows[i]["amt"].ToString();
                        string cgstPer = dt.Rows[i]["cgst_per"].ToString();
                        string cgstAmt = dt.Rows[i]["cgst_amt"].ToString();
                        string sgstPer = dt.Rows[i]["sgst_per"].ToString();
                        string sgstAmt = dt.Rows[i]["sgst_amt"].ToString();
                        string igstPer = dt.Rows[i]["igst_per"].ToString();
                        string igstAmt = dt.Rows[i]["igst_amt"].ToString();
                        string gstAmt = dt.Rows[i]["totalGst"].ToString();

                        string plusminus = "+ Plus";
                        string amtwithsign = amt;
                        // The charge's total tax rate is twice the CGST rate when that exceeds the
                        // IGST rate, otherwise the stored IGST text. For example, CGST 9 and IGST
                        // 0 give "18.00". Rates that do not parse count as 0.
                        string taxper = "0";
                        double cgstRate, igstRate;
                        double.TryParse(cgstPer, out cgstRate);
                        double.TryParse(igstPer, out igstRate);
                        if (cgstRate > igstRate)
                        {
                            taxper = (cgstRate * 2).ToString("F2");
                        }
                        else
                        {
                            taxper = igstPer;
                        }

                        // A Tr_type of "Paid" adds to the bill. Any other value deducts, and the
                        // signed amount gets a leading minus, for example "50" becomes "-50".
                        if (charge_type == "Paid")
                        {
                            plusminus = "+ Plus";
                        }
                        else
                        {
                            plusminus = "- Minus";
                            amtwithsign = "-" + amtwithsign;
                        }


                        // Each charge goes into the table for the base it applies to. A charge_on
                        // value outside these three is not loaded. Each gets the next serial in
                        // its table.
                        if (charge_on == "Total Amount")
                        {

                            DtOnTotal.Rows.Add(new object[] { nextSerial(DtOnTotal), ac_id, charge_Name, plusminus,per, amt, amtwithsign, taxper, cgstPer, cgstAmt,
                        sgstPer,sgstAmt, igstPer, igstAmt, gstAmt });

                        }
                        else if (charge_on == "Net Amount")
                        {
                            DtOnnet.Rows.Add(new object[] { nextSerial(DtOnnet), ac_id, charge_Name, plusminus,per, amt, amtwithsign, taxper, cgstPer, cgstAmt,
                        sgstPer,sgstAmt, igstPer, igstAmt, gstAmt });



                        }
                        else if (charge_on == "Total Taxable")
                        {
                            DtonTaxable.Rows.Add(new object[] { nextSerial(DtonTaxable), ac_id, charge_Name, plusminus,per, amt, amtwithsign, taxper, cgstPer, cgstAmt,
                        sgstPer,sgstAmt, igstPer, igstAmt, gstAmt });


                        }

                        // The charge's GST goes back into dtGst, as button2_Click puts it there for
                        // a new charge, under the charge's serial in its table.
                        int onIndex = Array.IndexOf(new[] { "Total Amount", "Net Amount", "Total Taxable" }, charge_on);
                        if (onIndex >= 0 && Convert.ToDouble(gstAmt) != 0)
                        {
                            DataTable charges = new[] { DtOnTotal, DtOnnet, DtonTaxable }[onIndex];
                            // The serial comes from the row just added, which is the last one in
                            // that table, so the GST row stays linked to its charge.
                            object srNoGst = charges.Rows[charges.Rows.Count - 1]["srNO"];
                            // Deductions carry a minus sign on their GST amounts. A nonzero IGST
                            // gives a single IGST row, otherwise the CGST and SGST halves are
                            // kept. Row layout: serial, label, sign, CGST %, CGST amount, SGST %,
                            // SGST amount, IGST %, IGST amount, total.
                            string sign = plusminus == "+ Plus" ? "" : "-";
                            if (Convert.ToDouble(igstAmt) != 0)
                                dtGst.Rows.Add(srNoGst, "IGST (" + charge_Name + ")", plusminus, "0", 0, "0", 0, igstPer, sign + igstAmt, sign + igstAmt);
                            else
                                dtGst.Rows.Add(srNoGst, "GST (" + charge_Name + ")", plusminus, cgstPer, sign + cgstAmt, sgstPer, sign + sgstAmt, "0", 0, sign + gstAmt);
                        }
                    }

                }




            }
            catch
            {

            }
        }

        /// <summary>
        /// Fills the header fields of the entry with this Tr_id. The supplier's Ac_id goes into
        /// both lblaccID and lblsupID, and button8_Click requires lblaccID to be filled. If no row
        /// matches, the fields stay as the reset left them. DateTime.Parse uses the current
        /// culture, and if it fails the empty catch keeps the fields already set.
        /// </summary>
        private void Edit_Fill_Transaction(string value1, string value2)
        {
            try
            {
                string query = ("select Tr_no,Tr_id,Ref_id,Ac_id,Acc_Name,Total_Amount,Net_Amount,Taxable_Amount,Gross_Amount,trDate,purchaseRefNo from tb_transactions where Tr_id= " + SqlNumber(value1) + "");
                DataTable dt = new DataTable();
                dt = cf.fillcombobox(query);
                if (dt.Rows.Count > 0)
                {
                    transaction_No = txttransactionNumber.Text = dt.Rows[0]["Tr_no"].ToString();
                    lblaccID.Text = dt.Rows[0]["Ac_id"].ToString();
                    textBox1.Text = dt.Rows[0]["Acc_Name"].ToString();
                    txtrefNo.Text = dt.Rows[0]["Ref_id"].ToString();
                    txtTrNo.Text = dt.Rows[0]["Tr_id"].ToString();
                    lblsupID.Text = dt.Rows[0]["Ac_id"].ToString();
                    DateTime checkdate = DateTime.Parse(dt.Rows[0]["trDate"].ToString());
                    dateTimePicker1.Value = checkdate;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Adds each saved payment to DtPayments and to payGrid, with zero-based serials in the
        /// grid, then shows paid = sum of payments and credit = gross − paid. For example, a gross
        /// of 1000 with payments totalling 600 gives a credit of 400.
        /// </summary>
        private void Edit_Fill_PayMode(string value1, string value2)
        {

            try
            {
                string query = "select * from tb_paymentMode where tr_id =" + SqlNumber(value1) + "";
                DataTable dt = new DataTable();
                dt = cf.fillcombobox(query);

                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {

                        string srno = i.ToString();
                        string ac_id = dt.Rows[i]["ac_id"].ToString();
                        string paymode = dt.Rows[i]["paymode"].ToString();
                        string amount = dt.Rows[i]["amount"].ToString();
                        DtPayments.Rows.Add(new object[] { ac_id, paymode, amount });
                        payGrid.Rows.Add(new object[] { srno, ac_id, paymode, amount });
                    }
                }
                decimal paidamt = CalculateColumnSum(DtPayments, "amt");
                txtPaidAmt.Text = paidamt.ToString();
                // lblGrossAmount must already hold a number from CalculateAndDisplaySum. If it is
                // empty, the parse throws after the payment rows were added, and the exception is
                // shown.
                decimal credit = decimal.Parse(lblGrossAmount.Text) - paidamt;
                txtCredit.Text = credit.ToString();
                txtPayAmt.Text = string.Empty;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Rebuilds one searchGrid row for each perticularDt row, joining the split GST back into
        /// one figure. Percent is twice cgstPer, or igstPer when that is nonzero, and the amount is
        /// built the same way from cgst and igst. For example, cgstPer 6 and cgst 30 give 12% and
        /// 60. Blank or zero cells leave "0", and a non-numeric cell throws, so the grid keeps the
        /// rows added so far.
        /// </summary>
        private void Edit_Insert_Perticular()
        {
            try
            {
                for (int i = 0; i < perticularDt.Rows.Count; i++)
                {
                    string srno = perticularDt.Rows[i]["srNo"].ToString();
                    string item_id = perticularDt.Rows[i]["item_id"].ToString();
                    string item_Description = perticularDt.Rows[i]["item_Description"].ToString();
                    string colors = perticularDt.Rows[i]["colors"].ToString();
                    string qty = perticularDt.Rows[i]["Qty"].ToString();
                    string purchaseRate = perticularDt.Rows[i]["purchaseRate"].ToString();
                    string dis1Percent = perticularDt.Rows[i]["dis1Percent"].ToString();
                    string dis1Amt = perticularDt.Rows[i]["dis1Amt"].ToString();
                    string gstPercent = "0";
                    string gstAmount = "0";
                    string taxable = perticularDt.Rows[i]["taxable"].ToString();
                    string totalGst = perticularDt.Rows[i]["totalGst"].ToString();
                    string netAmount = perticularDt.Rows[i]["NetAmount"].ToString();
                    if (perticularDt.Rows[i]["cgstPer"].ToString() != string.Empty)
                    {
                        if (double.Parse(perticularDt.Rows[i]["cgstPer"].ToString()) != 0)
                        {
                            gstPercent = (double.Parse(perticularDt.Rows[i]["cgstPer"].ToString()) * 2).ToString();
                        }
                    }
                    if (perticularDt.Rows[i]["igstPer"].ToString() != string.Empty)
                    {
                        if (double.Parse(perticularDt.Rows[i]["igstPer"].ToString()) != 0)
                        {
                            gstPercent = (double.Parse(perticularDt.Rows[i]["igstPer"].ToString())).ToString();
                        }
                    }
                    if (perticularDt.Rows[i]["cgst"].ToString() != string.Empty)
                    {
                        if (double.Parse(perticularDt.Rows[i]["cgst"].ToString()) != 0)
                        {
                            gstAmount = (double.Parse(perticularDt.Rows[i]["cgst"].ToString()) * 2).ToString();
                        }
                    }
                    if (perticularDt.Rows[i]["igst"].ToString() != string.Empty)
                    {
                        if (double.Parse(perticularDt.Rows[i]["igst"].ToString()) != 0)
                        {
                            gstAmount = double.Parse(perticularDt.Rows[i]["igst"].ToString()).ToString();
                        }
                    }
                    searchGrid.Rows.Add(new object[] { srno, item_id, item_Description, colors, qty, purchaseRate, dis1Percent, dis1Amt, gstPercent, taxable, gstAmount, netAmount });
                }

            }

            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString());
            }
        }

        private void Update_Delete(string value1, string value2)
        {
            try
            {

            }
            catch
            {

            }
        }
        /// <summary>
        /// Returns true when the entry's stock has sold units or a Purchase Return. Only the
        /// stock_id of the first tb_trPerticular row for this transaction number is checked. With
        /// no such row the result is false, and any exception makes it true, so a failed check
        /// counts as sold.
        /// </summary>
        private bool checkItemSale_Or_Not()
        {
            bool flag = false;
            try
            {
                string query = "SELECT top 1 * from tb_trPerticular where tr_no =" + SqlNumber(txtTrNo.Text) + "";
                DataRow dR = cf.GetSingleRow(query);
                if (dR != null)
                {
                    string stocID = dR["stock_id"].ToString();
                    string query1 = "SELECT * from tb_stocks where sellOut > 0 and stock_id = " + stocID + "";
                    DataTable dt = cf.fillcombobox(query1);
                    if (dt.Rows.Count > 0)
                    {
                        flag = true;

                    }
                    string query2 = "SELECT * from tb_stock_summary where stock_id = " + stocID + " and trType ='Purchase Return'";
                    DataTable dt1 = cf.fillcombobox(query2);
                    if (dt1.Rows.Count > 0)
                    {
                        flag = true;
                    }
                }

            }
            catch
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Builds the delete statements for a transaction without running them; the caller runs
        /// them. Stock quantities are reversed from the particular rows as they are when the list
        /// is built, so the list must be built before the statements run, since one of them deletes
        /// those rows. On a failure the list holds only the statements added before it.
        /// </summary>
        private List<string> DeleteOPeration(string value1, string value2)
        {
            List<string> queries = new List<string>();
            try
            {
                string access = CommanFunctions.access;
                string Stock_Mapping = "DELETE FROM tb_stock_summary WHERE trNO = " + SqlNumber(value1) + " and refNo = '" + SqlText(value2) + "'";

                queries.Add(Stock_Mapping);


                //Reset Stock Quantites
                DataTable dt = cf.fillcombobox("SELECT * from tb_trPerticular where tr_no =" + SqlNumber(value1) + "");
                if (dt.Rows.Count > 0)
                {

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string quantity = dt.Rows[i]["quantity"].ToString();
                        string stockid = dt.Rows[i]["stock_id"].ToString();
                        string sub_stock_id = dt.Rows[i]["sub_stock_id"].ToString();
                        // Each particular row subtracts its quantity from both stock counters. For
                        // example, a row of 12 produces quantity = quantity - 12 and InstockID =
                        // InstockID - 12 for that stock and sub-stock.
                        string planningQry = "UPDATE tb_stocks SET  quantity = quantity - " + quantity + ", InstockID = InstockID - " + quantity + " WHERE stock_id = " + stockid + " and sub_stock_id = " + sub_stock_id + "";
                        queries.Add(planningQry);
                    }
                }

                string Tr1 = "DELETE FROM tb_transactions WHERE Tr_id = " + SqlNumber(value1) + "";
                queries.Add(Tr1);
                string Tr2 = "DELETE FROM tb_trPerticular WHERE tr_no = " + SqlNumber(value1) + " and ref_no = '" + SqlText(value2) + "'";
                queries.Add(Tr2);
                string Tr3 = "DELETE FROM tb_Ledger WHERE  trNo = " + SqlNumber(value1) + " and RefNo = '" + SqlText(value2) + "'";
                queries.Add(Tr3);
                // tr_id is matched as quoted text here, as Edit_Fill_ChargesDT also does for this
                // table.
                string Tr4 = "DELETE FROM tb_trTaxes WHERE tr_id = '" + SqlText(value1) + "' and ref_id = '" + SqlText(value2) + "'";
                queries.Add(Tr4);
                string Tr5 = "DELETE FROM tb_paymentMode WHERE tr_id = " + SqlNumber(value1) + " and ref_id = '" + SqlText(value2) + "'";
                queries.Add(Tr5);
            }
            catch (Exception)
            {
            }
            return queries;
        }

        /// <summary>
        /// Runs one statement on a connection and transaction owned by the caller, which must open
        /// the connection and commit or roll back. The affected-row count is not checked.
        /// </summary>
        private void DeleteExpectedRows(OleDbConnection connection, OleDbTransaction transaction, string deleteQuery)
        {
            using (OleDbCommand command = new OleDbCommand(deleteQuery, connection, transaction))
            {
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Checks, in order, the supplier id, the supplier name, the transaction number and the
        /// item rows, stopping at the first one missing. It then saves through the insert path when
        /// button8 reads exactly "Save", or through the update path when it reads "update" in any
        /// case. Exceptions from saving are shown in a message box.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            if (lblaccID.Text == string.Empty)
            {
                frmMsgError frm = new frmMsgError("Please select supplier account to proceed" + Environment.NewLine + "क्रिपया सप्लायर अकाउंट चुने ");
                frm.ShowDialog();
                textBox1.Focus();
            }

            else if (textBox1.Text == string.Empty)
            {
                frmMsgError frm = new frmMsgError("Please select supplier account to proceed" + Environment.NewLine + "क्रिपया सप्लायर अकाउंट चुने ");
                frm.ShowDialog();
                textBox1.Focus();
            }
            else if (txtTrNo.Text == string.Empty)
            {
                MessageBox.Show("Something Went wrong, Tr No is missimg, Please try again later", "Missing Tr No", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            else if (searchGrid.Rows.Count <= 0)
            {
                frmMsgError frm = new frmMsgError("Please add items to proceed" + Environment.NewLine + "क्रिपया आयटम कि जाणकारी दर्ज किजीये");
                frm.ShowDialog();
                cbDescription.Focus();

            }

            else
            {
                try
                {

                    if (button8.Text == "Save")
                    {
                        if (transactionType == "Purchase")
                        {
                            if (!isFromDc)
                            {
                                insertPerticulars();
                                // The log is written before ResetAllThings, which blanks txtTrNo
                                // and txtrefNo, the fields the log text is built from.
                                cf.UpdateLog("Insert/ Purchase ", "Purchase Entry", txtTrNo.Text + "--" + txtrefNo.Text);
                                ResetAllThings();
                                // These run after the reset, which clears txtTrNo and the other id
                                // fields.
                                getID();
                                getStockID();
                                getTRID();
                                getNextSerial();
                                cbChargeOn.SelectedIndex = cbplusMinus.SelectedIndex = 0;
                            }

                            else
                            {
                                // A purchase converted from DC entries is saved through its own
                                // routine, and no log entry is written for it here.
                                insertPerticulars_from_DC();
                                ResetAllThings();
                                getID();
                                getStockID();
                                getTRID();
                                getNextSerial();
                                cbChargeOn.SelectedIndex = cbplusMinus.SelectedIndex = 0;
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
                        // Entries opened from Ledger, Stock Report or Report are saved and control
                        // is handed back through OnReturnValue with "Finish", without resetting
                        // the form. Other update entries reset the form and return button8 to
                        // "Save".
                        if (fromPage != "Ledger" && fromPage != "Stock Report" && fromPage != "Report")
                        {
                            if (transactionType == "Purchase")
                            {
                                insertPerticulars();
                                cf.UpdateLog("Update Purchase ", "Purchase Entry", txtTrNo.Text + "--" + txtrefNo.Text);
                                ResetAllThings();
                                getID();
                                getStockID();
                                getTRID();
                                getNextSerial();
                                cbChargeOn.SelectedIndex = cbplusMinus.SelectedIndex = 0;
                                // After the update the form is back in new-entry mode, so the next
                                // click saves a new entry.
                                button8.Text = "Save";
                            }
                            else if (transactionType == "Purchase DC")
                            {

                            }




                        }
                        else
                        {
                            insertPerticulars();
                            OnReturnValue?.Invoke("Finish");

                        }
                    }

                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }
    }
}
