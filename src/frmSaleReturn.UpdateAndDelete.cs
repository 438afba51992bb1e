/*
 * Edits and deletes a saved sale return as one batch of SQL text. The shared QueryList is filled
 * with statements and then run in a single cf.InsertMultipleQuery call. RebuildQueries first
 * undoes the earlier stock effect held in dtStockList and deletes every row tied to lbltrNO. It
 * then re-inserts the transaction, item, stock, salesman, ledger, return and coupon rows from the
 * current grids and labels. DeleteQuery runs the same undo and deletions with no re-insert. After
 * a successful batch the form is cleared and getNextValues refreshes the numbering, while the
 * load, print-preview and drawing helpers support the receipt.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmSaleReturn : Form
    {
        #region Query Rebuilding

        private async void RebuildQueries()
        {
            string SQQL = "";
            try
            {
                for (int IIndex = 0; IIndex < dtStockList.Rows.Count; IIndex++)
                {
                    string qtyyReturn = dtStockList.Rows[IIndex]["qty"].ToString();
                    string stockids = dtStockList.Rows[IIndex]["stockid"].ToString();
                    string substockids = dtStockList.Rows[IIndex]["substockid"].ToString();

                    SQQL = "UPDATE tb_stocks SET sellOut = sellOut + " + qtyyReturn + ", InstockID = InstockID - " + qtyyReturn + " WHERE stock_id = " + stockids + " and sub_stock_id = " + substockids + " ";
                    QueryList.Add(SQQL);
                }

                // Every deletion is keyed on lbltrNO. tb_transactions, tb_trPerticular and
                // tb_salesman_info are matched on the number alone, while the summary, ledger and
                // grid tables also require the Sale Return type.
                SQQL = "DELETE from tb_transactions where Tr_id = " + lbltrNO.Text + "";
                QueryList.Add(SQQL);
                SQQL = "DELETE from tb_trPerticular where tr_no = " + lbltrNO.Text + "";
                QueryList.Add(SQQL);
                SQQL = "DELETE from tb_stock_summary where trNO = " + lbltrNO.Text + " and trType = 'Sale Return'";
                QueryList.Add(SQQL);
                SQQL = "DELETE from tb_Ledger where trNo = " + lbltrNO.Text + " and TrascType = 'Sale Return'";
                QueryList.Add(SQQL);
                SQQL = "DELETE from tb_transactionGrid where trNo = " + lbltrNO.Text + " and trType = 'Sale Return'";
                QueryList.Add(SQQL);
                SQQL = "DELETE from tb_salesman_info where trNo = " + lbltrNO.Text + "";
                QueryList.Add(SQQL);
                int summrysrNo = Convert.ToInt32(summarySerial);

                #region Vouchers

                string trid = lbltrNO.Text;
                string Ref_id = lblBillNo.Text;
                string Ac_id = lblAcID.Text;
                string Acc_Name = lblPartName.Text;
                string Total_Amount = totalAmount.ToString();
                string Net_Amount = totalAmount.ToString();
                string Taxable_Amount = totalTaxbleAmt.ToString();
                // Half the GST is rounded to a whole number with the default to-even rounding, and
                // that same half is used for both CGST and SGST. For example, 25.30 gives 12.65
                // and then 13, while 25 gives 12.5 and then 12.
                decimal gstByTwo = Math.Round(totalGstAmount / 2);
                string cgst = gstByTwo.ToString();
                string sgst = gstByTwo.ToString();
                string totalGst = totalGstAmount.ToString();
                string Round_off = lblroundOff.Text;
                string Gross_Amount = totalCrAmount.ToString();
                string trType = "Sale Return";
                string trMode = "";
                // Any pay mode other than Cash or Exchange, including an empty one, is stored as
                // Online.
                if (CmbPayMode.Text == "Cash")
                {
                    trMode = "Cash";
                }
                else if (CmbPayMode.Text == "Exchange")
                {
                    trMode = "Exchange";
                }
                else
                {
                    trMode = "Online";
                }
                // The date is written as a #MM/dd/yyyy# literal for the OleDb SQL. It is placed
                // unquoted in the statements that use it.
                string trDate = "#" + dtp1.Value.ToString("MM/dd/yyyy") + "#";

                // Tr_no takes the per-type number from lblTransactionNumber and Tr_id takes
                // lbltrNO. Apostrophes in the party name are doubled. Res3 stores the txtCashcr2
                // amount formatted to two decimals.
                SQQL = "INSERT INTO tb_transactions (Tr_no,Tr_id,Ref_id,Ac_id,Acc_Name,Total_Amount,Net_Amount,Taxable_Amount,cgst,sgst,totalGst,Round_off,Gross_Amount,trType,trMode,trDate,Res3) Values" +
                    "('" + lblTransactionNumber.Text + "','" + trid + "','" + Ref_id + "','" + lblAcID.Text + "','" + lblPartName.Text.Replace("'", "''") + "','"
                    + totalAmount + "','" + Net_Amount + "','" + Taxable_Amount + "','" + gstByTwo + "','" + gstByTwo + "','" + totalGstAmount.ToString() + "','" + lblroundOff.Text + "','"
                    + Gross_Amount + "','" + trType + "','" + trMode + "'," + trDate + ",'" + CommanFunctions.FromIndianCurrencyFormat(txtCashcr2.Text).ToString("F2") + "')";
                QueryList.Add(SQQL);

                #endregion
                #region saleTransaction

                // Each grid row queues an item row, a stock summary row and a transaction-grid
                // row. It also queues a salesman row when an employee is set, plus a stock update.
                // A null cell makes ToString throw, which sends control to the catch with nothing
                // saved.
                for (int iii = 0; iii < searchGrid.Rows.Count; iii++)
                {
                    string itemID = searchGrid.Rows[iii].Cells["itemId"].Value.ToString();
                    string itemDescription = searchGrid.Rows[iii].Cells["itemdescription"].Value.ToString().Replace("'", "''");
                    string stockid = searchGrid.Rows[iii].Cells["stockid"].Value.ToString();
                    string substockid = searchGrid.Rows[iii].Cells["substockid"].Value.ToString();
                    string hsn = searchGrid.Rows[iii].Cells["hsn"].Value.ToString();
                    string rate = searchGrid.Rows[iii].Cells["sellrate"].Value.ToString();
                    string qtyy = searchGrid.Rows[iii].Cells["Qty"].Value.ToString();
                    string total = searchGrid.Rows[iii].Cells["total"].Value.ToString();
                    string saleRates = searchGrid.Rows[iii].Cells["sellrate"].Value.ToString();
                    string taxable = searchGrid.Rows[iii].Cells["taxable"].Value.ToString();
                    string mrpp = searchGrid.Rows[iii].Cells["mrp"].Value.ToString();
                    string cgstPEr = "";
                    // The GST percent is split evenly into CGST and SGST and rounded to two
                    // decimals. For example, 18 gives 9 and 5 gives 2.5, while IGST is always
                    // written as 0.
                    double gstPercentage = Convert.ToDouble(searchGrid.Rows[iii].Cells["gst_per"].Value.ToString());
                    double cgstPercentage = Math.Round((gstPercentage) / 2,2);
                    cgstPEr = cgstPercentage.ToString();

                    double gstAmount = Convert.ToDouble(searchGrid.Rows[iii].Cells["gst_amt"].Value.ToString());
                    // The row's GST amount is halved and rounded to a whole number with to-even
                    // rounding. For example, 9.5 gives 4.75 and then 5, while 9 gives 4.5 and then
                    // 4.
                    double cgstAmt = Math.Round((gstAmount) / 2);
                    string cgstAmount = cgstAmt.ToString();
                    string igstper = "0";
                  
                    string totalGSt = gstAmount.ToString();
                    string st_nos = searchGrid.Rows[iii].Cells["st_no"].Value.ToString();

                    string empCOde = searchGrid.Rows[iii].Cells["empCode"].Value.ToString();
                    string comision = searchGrid.Rows[iii].Cells["Commission"].Value.ToString();
                    string commissionPers = searchGrid.Rows[iii].Cells["commissionPer"].Value.ToString();
                    string AdjustedRates = searchGrid.Rows[iii].Cells["adjustedRate"].Value.ToString();
                    string AdjustedCommission = searchGrid.Rows[iii].Cells["AdjustedComminssions"].Value.ToString();

                    // The same percent and amount go into both the CGST and SGST columns. igst_amt
                    // reuses igstper, so it is also 0.
                    SQQL = "INSERT INTO tb_trPerticular (tr_no,ref_no,item_id,item_description,stock_Id,sub_stock_id,hsn,rate,quantity,total,taxable,cgst_per,cgst_amt,sgst_per,sgst_amt,igst_per,igst_amt,totalGSt) values" +
                        "('" + trid + "','" + Ref_id + "','" + itemID + "','" + itemDescription + "','" + stockid +
                        "','" + substockid + "','" + hsn + "','" + rate + "','" + qtyy + "','" + total + "','" + taxable +
                        "','" + cgstPEr + "','" + cgstAmount + "','" + cgstPEr + "','" + cgstAmount + "','" + igstper + "','" + igstper +
                        "','" + totalGSt + "')";
                    QueryList.Add(SQQL);


                    #endregion
                    #region Stock_Summery

                    // The returned quantity is booked as inward with outward 0, and the narration
                    // carries the bill reference. The godown is always id 1, Counter.
                    SQQL = "INSERT INTO tb_stock_summary (sr_no,stock_id,sub_stock_id,item_id,item_description,inWard,outWard,Narration,mrp,gst_per,gst_amt,gst_type,trNO,trType,trDate,refNo,Godown_id,Godown) values" +
                        "('" + summrysrNo.ToString() + "','" + stockid + "','" + substockid + "','" + itemID + "','" + itemDescription + "','" + qtyy + "','0','Sale Return Ref No : " + Ref_id + "',"
                        + "'" + mrpp + "','" + gstPercentage.ToString() + "','" + gstAmount.ToString() + "','GST','" + lbltrNO.Text + "','Sale Return'," + trDate + ",'" + lblBillNo.Text + "','1','Counter')";
                    QueryList.Add(SQQL);

                    #endregion
                    #region Trasaction_Grid

                    // Every row of this return gets the same srNo, GridSerial. Rows are told apart
                    // by itemNo, the 1-based row position.
                    SQQL = "INSERT INTO tb_transactionGrid (srNo,trNo,trType,itemNo,Item_ID,Item_description,mrp,qty,taxable,sell_rate,gst_per,gst_amt,gst_type,total,st_no,emp_code,stock_id,sub_stock_id,hsn,commissionPer,commission,AdjustedRate,AdjustedCommission) values(" +
                        "'" + GridSerial + "','" + lbltrNO.Text + "','Sale Return','" + (iii + 1) + "','" + itemID + "','" + itemDescription + "','" + mrpp + "','" + qtyy + "','" + taxable + "','" + saleRates + "','" +
                        gstPercentage + "','" + gstAmount.ToString() + "','GST','" + total + "','" + st_nos + "','" + empCOde + "','" + stockid + "','" + substockid + "','" + hsn + "','" + commissionPers + "','" + comision + "','" + AdjustedRates + "','" + AdjustedCommission + "')";
                    QueryList.Add(SQQL);
                    // A salesman row is written only when an employee code is present. Commission
                    // and adjusted commission are negated so the return offsets the sale, for
                    // example 12.5 stored as -12.5. The numeric columns are unquoted, so empty
                    // cells would produce invalid SQL.
                    if (empCOde != string.Empty)
                    {
                        SQQL = "INSERT INTO tb_SalesMan_info (empID,refID,trNo,itemID,itemDescription,GrossAmount,trDate,commissionPercent,commissionAmount,adjustedAmt,adjustedCommission,trType) values('" + empCOde + "','" + Ref_id + "','" + trid + "','" + itemID + "','" + itemDescription + "'," + total + "," + trDate + "," + commissionPers + "," + ((Convert.ToDouble(comision) * -1)).ToString() + "," + AdjustedRates + "," + ((Convert.ToDouble(AdjustedCommission) * -1)).ToString() + ",'Sale Return')";
                        QueryList.Add(SQQL);
                    }
                    // This puts the current return quantity back into stock: sellOut goes down by
                    // qtyy and InstockID goes up by the same amount.
                    string updateQuery = "UPDATE tb_stocks SET sellOut = sellOut - " + qtyy + ", InstockID = InstockID + " + qtyy + " WHERE stock_id = " + stockid + " AND sub_stock_id = " + substockid;
                    QueryList.Add(updateQuery);
                    summrysrNo = summrysrNo + 1;
                }
                #endregion
                #region Ledger

                // Ledger serials start at 1 with the party credit of txtCashCr. Each later entry
                // bumps ledgerNO first.
                int ledgerNO = 1;
                // Credit 
                LedgerQuery("1", lblAcID.Text, CommanFunctions.FromIndianCurrencyFormat(txtCashCr.Text).ToString(), "0", "Return Amount");

                // Exchange
                for (int ii = 0; ii < dataGridView1.Rows.Count; ii++)
                {
                    // Each exchange row with a non-zero account adds two entries, each with its
                    // own serial. The row's account is credited and the party is debited. Two such
                    // rows take serials 2 to 5.
                    string modes = dataGridView1.Rows[ii].Cells["mode"].Value.ToString();
                    string accid = dataGridView1.Rows[ii].Cells["acID"].Value.ToString();
                    string amounts = dataGridView1.Rows[ii].Cells["Amount"].Value.ToString();
                    if (accid != "0")
                    {
                        ledgerNO = ledgerNO + 1;
                       
                        LedgerQuery(ledgerNO.ToString(), accid, amounts, "0",modes);
                        ledgerNO = ledgerNO + 1;
                        
                        LedgerQuery(ledgerNO.ToString(), lblAcID.Text, "0", amounts, modes);
                    }
                };

                // Debit 
                if (CmbPayMode.Text != string.Empty)
                {
                    // Both entries of a pay mode share one serial. In Cash mode the party is
                    // debited and account 3 is credited with the txtCashcr2 amount. Exchange adds
                    // no entries, and any other mode credits the account id held in
                    // CmbPayMode.SelectedValue.
                    ledgerNO = ledgerNO + 1;

                    if (CmbPayMode.Text == "Cash")
                    {
                        LedgerQuery(ledgerNO.ToString(), lblAcID.Text, "0", CommanFunctions.FromIndianCurrencyFormat(txtCashcr2.Text).ToString(), "Cash");
                        LedgerQuery(ledgerNO.ToString(), "3", CommanFunctions.FromIndianCurrencyFormat(txtCashcr2.Text).ToString(), "0", "Cash");
                    }
                    else if (CmbPayMode.Text == "Exchange")
                    {

                    }
                    else
                    {
                        LedgerQuery(ledgerNO.ToString(), lblAcID.Text, "0", CommanFunctions.FromIndianCurrencyFormat(txtCashcr2.Text).ToString(), CmbPayMode.Text);
                        LedgerQuery(ledgerNO.ToString(), CmbPayMode.SelectedValue.ToString(), CommanFunctions.FromIndianCurrencyFormat(txtCashcr2.Text).ToString(), "0", CmbPayMode.Text);
                    }
                }

                ledgerNO = ledgerNO + 1;
                LedgerQuery(ledgerNO.ToString(), "9", "0", Math.Round(gstByTwo).ToString(), ""); // input  CGST

                ledgerNO = ledgerNO + 1;
                LedgerQuery(ledgerNO.ToString(), "10", "0", Math.Round(gstByTwo).ToString(), ""); // input  SGST

                // The item-discount entry is written only when the discount label is non-empty.
                if (lbldisocuntonItem.Text != string.Empty)
                {
                    ledgerNO = ledgerNO + 1;
                    LedgerQuery(ledgerNO.ToString(), "28", CommanFunctions.FromIndianCurrencyFormat(lbldisocuntonItem.Text).ToString(), "0", "");
                }

                ledgerNO = ledgerNO + 1;
                LedgerQuery(ledgerNO.ToString(), "7", "0", CommanFunctions.FromIndianCurrencyFormat(txtCashCr.Text).ToString(), "");
                #endregion

                #region Sale Return Transaction
                // One tb_SaleReturnTransaction row records the returned amount from txtAmount and
                // the used amount from txtCashcr2. The acID column is "3" for Cash, "0" for
                // Exchange, and otherwise the combo's SelectedValue. In the Exchange branch
                // BillingDate is the quoted dtp1.Text instead of the # literal.
                string rerturnAmount = CommanFunctions.FromIndianCurrencyFormat(txtAmount.Text).ToString();
                string usingAmount = CommanFunctions.FromIndianCurrencyFormat(txtCashcr2.Text).ToString();
                string acids = "";
                if (CmbPayMode.Text == "Cash")
                {
                    acids = "3";
                    SQQL = "INSERT INTO tb_SaleReturnTransaction (trno,refNo,ReturnAmount,usedAmount,usedMode,refRefno,BillingDate,acID) values('" + lbltrNO.Text + "','" + lblBillNo.Text + "','" + rerturnAmount + "','" + usingAmount + "','" + CmbPayMode.Text + "','" + lblrefNo.Text + "'," + trDate + ",'3')";
                    QueryList.Add(SQQL);
                }
                else if (CmbPayMode.Text == "Exchange")
                {
                    acids = "0";
                    SQQL = "INSERT INTO tb_SaleReturnTransaction (trno,refNo,ReturnAmount,usedAmount,usedMode,refRefno,BillingDate,acID) values('" + lbltrNO.Text + "','" + lblBillNo.Text + "','" + rerturnAmount + "','" + usingAmount + "','" + CmbPayMode.Text + "','" + lblrefNo.Text + "','" + dtp1.Text + "','0')";
                    QueryList.Add(SQQL);
                }
                else
                {
                    acids = CmbPayMode.SelectedValue.ToString();
                    SQQL = "INSERT INTO tb_SaleReturnTransaction (trno,refNo,ReturnAmount,usedAmount,usedMode,refRefno,BillingDate,acID) values('" + lbltrNO.Text + "','" + lblBillNo.Text + "','" + rerturnAmount + "','" + usingAmount + "','" + CmbPayMode.Text + "','" + lblrefNo.Text + "'," + trDate + ",'" + CmbPayMode.SelectedValue.ToString() + "')";
                    QueryList.Add(SQQL);
                }
                #endregion
                #region Reward Calculation
                // The coupon is looked up immediately, but its update is only queued. The balance
                // therefore changes only if the whole batch succeeds, and nothing changes when no
                // coupon matches.
                string couponCode = lblrefNo.Text.Replace("'", "''");

                DataRow DrCouponDetails = cf.GetSingleRow("SELECT * from tb_Coupon where couponCode = '" + couponCode + "'");
                if (DrCouponDetails != null)
                {
                    double couponAmount = Convert.ToDouble(DrCouponDetails["couponAmount"].ToString());
                    
                    // In method 1 a percentage of the used amount is taken off the coupon, with a
                    // floor of zero. For example, coupon 500, used 2000 and 5% give a deduction of
                    // 100, leaving 400. A deduction of 600 would set it to 0. With no Percent Wise
                    // settings row, no update is queued.
                    if (RewardMethod == 1)
                    {
                        double rewardPercent = 0;
                        DataRow dr = cf.GetSingleRow("SELECT top 1 * from tb_reward_settings where category = 'Percent Wise' order by srno DESC");
                        if (dr != null)
                        {
                            rewardPercent = Convert.ToDouble(dr["Percent"].ToString());
                            double deductAmount = (CommanFunctions.FromIndianCurrencyFormat(txtCashcr2.Text) / 100) * rewardPercent;
                            double newCouponAmount = couponAmount - deductAmount;
                            if (newCouponAmount > 0)
                            {
                                string query = "UPDATE tb_Coupon SET CouponAmount = " + newCouponAmount.ToString() + " where couponCode = '" + couponCode + "'";
                                QueryList.Add(query);   
                            }
                            else
                            {
                                string query = "UPDATE tb_Coupon SET CouponAmount = 0 where couponCode = '" + couponCode + "'";
                                QueryList.Add(query);
                            }
                        }
                        
                    }
                    else if (RewardMethod == 2)
                    {
                        double rewardAmount = 0;
                        double slabAmount = CommanFunctions.FromIndianCurrencyFormat(lblAmount.Text) - CommanFunctions.FromIndianCurrencyFormat(txtUsedAmount.Text) - CommanFunctions.FromIndianCurrencyFormat(txtCashcr2.Text);
                        string sqql = "SELECT TOP 1 * from tb_reward_settings where category = 'Slab Wise' and slabAmout <= " + slabAmount.ToString() + " ORDER BY slabAmout DESC";
                        DataRow drr = cf.GetSingleRow(sqql);

                        if (drr != null)
                        {
                            rewardAmount = Convert.ToDouble(drr["offerAmount"].ToString());
                            string query = "UPDATE tb_Coupon SET CouponAmount = " + rewardAmount.ToString() + " where couponCode = '" + couponCode + "'";
                            QueryList.Add(query);
                        }
                        else
                        {
                            string query = "UPDATE tb_Coupon SET CouponAmount = 0 where couponCode = '" + couponCode + "'";
                            QueryList.Add(query);
                        }
                    }
                }
                #endregion
                // The print preview, messaging and logging below run only after the batch reports
                // success.
                if (cf.InsertMultipleQuery(QueryList))
                {
                    frmMsgOk ok = new frmMsgOk("Sale Return Recorded Successfully" + Environment.NewLine + "सेल रिटर्न दर्ज कराने मे सफल ।");
                    ok.ShowDialog();
                    printRecieptSize();
                    if (enbaled == "Yes")
                    {
                        string msg = BuildMessage();
                        // Server "2" sends by account id, and server "1" first looks up the mobile
                        // number and skips an empty one. Servers "3" and "4" send without that
                        // check and are not awaited. Any other value sends nothing.
                        if (CommanFunctions.messagingServer == "2")
                        {
                            await WhatsAppBrowser(lblAcID.Text, msg, accessid, instanceID);
                        }
                        else if (CommanFunctions.messagingServer == "1")
                        {
                            string mobiles = cf.GetSingleValue("Select mobile from tb_AcMaster where AC_ID = " + lblAcID.Text + "");
                            if(mobiles!=string.Empty)
                            {
                                await cf.Whats_App_AlterNate2(mobiles, msg, accessid, instanceID);
                            }
                        }
                        else if (CommanFunctions.messagingServer == "3")
                        {
                            string mobiles = cf.GetSingleValue("Select mobile from tb_AcMaster where AC_ID = " + lblAcID.Text + "");
                            cf.SendWhatsApp(msg,mobiles);
                        }
                        else if (CommanFunctions.messagingServer == "4")
                        {
                            string mobiles = cf.GetSingleValue("Select mobile from tb_AcMaster where AC_ID = " + lblAcID.Text + "");
                            cf.ViaSendWhatsApp(msg, mobiles);
                        }
                    }
                    // The log is written before the reset because it reads lblTransactionNumber,
                    // which getNextValues overwrites. The same applies to messaging, which reads
                    // lblAcID before it is cleared.
                    cf.UpdateLog("Updated Sale Return Entry ", "Sale Return Entry", (lblTransactionNumber.Text + "--" + txtrefNo.Text));
                    QueryList.Clear();
                    isSaleReturn = false;
                    dtStockList.Rows.Clear();
                    textBox1.Text = string.Empty;
                    lblPartName.Text = string.Empty;
                    lblAcID.Text = string.Empty;
                    lblrefNo.Text = string.Empty;
                    lblBillNo.Text = string.Empty;
                    lblroundOff.Text = string.Empty;
                    lblAmount.Text = string.Empty;
                    lblnoOfPerticular.Text = string.Empty;
                    lblcahRecivedonBIll.Text = lbldisocuntonItem.Text = lbldiscountonBill.Text = string.Empty;
                    txtAmount.Text = txtTaxable.Text = txtCashCr.Text = txtTotalGSt.Text = txtCashcr2.Text = txtUsedAmount.Text = string.Empty;
                    // After an edit the pay mode returns to Exchange. DeleteQuery instead ends
                    // with no selection.
                    CmbPayMode.Text = "Exchange";
                    ClearFields();
                    // Fresh numbers are fetched so the next entry does not reuse lbltrNO or the
                    // serials.
                    getNextValues();
                    btnPrint.Visible = false;
                    isSaleReturn = false;
                }
                else
                {
                    // On failure the list is emptied but dtStockList and the form keep their data,
                    // so saving again rebuilds every statement.
                    QueryList.Clear();
                    MessageBox.Show("Operation Failed... Please try again");
                }
            }
            catch (Exception ex)
            {
                // Bad conversions and null cells throw before anything is written. An exception
                // from printing or messaging after a successful batch also lands here, so the
                // saved entry's fields are left on screen.
                QueryList.Clear();
                MessageBox.Show(ex.Message);
            }
        }

        #endregion
        #region RewardPoints 
        // Get Reward Points of this Bill
        private double getRewardAmount(double billAmount, double RewardAmount, double totalAmount)
        {
            // The reward is scaled in proportion to the bill: percent = RewardAmount / billAmount
            // × 100, then applied to totalAmount. For example, bill 2000 with reward 100 is 5%,
            // and 5% of 600 is 30. A billAmount of 0 gives infinity or NaN, not an exception, so
            // the catch does not run.
            double rewardAmount = 0;
            try
            {
                // Get Actual Reward percent 
                double percent = (RewardAmount / billAmount) * 100;
                // Get Total Reward Amount in This Bill
                rewardAmount = (percent / 100) * totalAmount;
            }
            catch
            {

            }
            return rewardAmount;
        }

        #endregion

        #region Delteting Query

        /// <summary>
        /// Uses the same stock undo and deletions as RebuildQueries, adds removal of the
        /// tb_SaleReturnTransaction row, and inserts nothing. The whole list runs as one
        /// InsertMultipleQuery call.
        /// </summary>
        private void DeleteQuery()
        {
            string SQQL = "";
            try
            {
                for (int IIndex = 0; IIndex < dtStockList.Rows.Count; IIndex++)
                {
                    string qtyyReturn = dtStockList.Rows[IIndex]["qty"].ToString();
                    string stockids = dtStockList.Rows[IIndex]["stockid"].ToString();
                    string substockids = dtStockList.Rows[IIndex]["substockid"].ToString();

                    SQQL = "UPDATE tb_stocks SET sellOut = sellOut + " + qtyyReturn + ", InstockID = InstockID - " + qtyyReturn + " WHERE stock_id = " + stockids + " and sub_stock_id = " + substockids + " ";
                    QueryList.Add(SQQL);
                }

                SQQL = "DELETE from tb_transactions where Tr_id = " + lbltrNO.Text + "";
                QueryList.Add(SQQL);
                SQQL = "DELETE from tb_trPerticular where tr_no = " + lbltrNO.Text + "";
                QueryList.Add(SQQL);
                SQQL = "DELETE from tb_stock_summary where trNO = " + lbltrNO.Text + " and trType = 'Sale Return'";
                QueryList.Add(SQQL);
                SQQL = "DELETE from tb_Ledger where trNo = " + lbltrNO.Text + " and TrascType = 'Sale Return'";
                QueryList.Add(SQQL);
                SQQL = "DELETE from tb_transactionGrid where trNo = " + lbltrNO.Text + " and trType = 'Sale Return'";
                QueryList.Add(SQQL);
                SQQL = "DELETE from tb_SaleReturnTransaction WHERE trno = " + lbltrNO.Text + "";
                QueryList.Add(SQQL);
                SQQL = "DELETE from tb_salesman_info where trNo = " + lbltrNO.Text + "";
                QueryList.Add(SQQL);

                if (cf.InsertMultipleQuery(QueryList))
                {
                    frmMsgOk ok = new frmMsgOk("Sale Return Recorded Successfully" + Environment.NewLine + "सेल रिटर्न दर्ज कराने मे सफल ।");
                    ok.ShowDialog();
                    cf.UpdateLog("Deleted Sale Return Entry ", "Sale Return Entry", (lblTransactionNumber.Text + "--" + txtrefNo.Text));
                    // Callers that opened the form from a ledger or report get "Finish" through
                    // OnReturnValue. The null-conditional call skips this when there is no
                    // subscriber.
                    if (fromPage == "Ledger" || fromPage == "Stock Report" || fromPage == "Report")
                    {
                        OnReturnValue?.Invoke("Finish");
                    }
                    QueryList.Clear();
                    isSaleReturn = false;
                    dtStockList.Rows.Clear();
                    textBox1.Text = string.Empty;
                    lblPartName.Text = string.Empty;
                    lblAcID.Text = string.Empty;
                    lblrefNo.Text = string.Empty;
                    lblBillNo.Text = string.Empty;
                    lblroundOff.Text = string.Empty;
                    lblAmount.Text = string.Empty;
                    lblnoOfPerticular.Text = string.Empty;
                    lblcahRecivedonBIll.Text = lbldisocuntonItem.Text = lbldiscountonBill.Text = string.Empty;
                    txtAmount.Text = txtTaxable.Text = txtCashCr.Text = txtTotalGSt.Text = txtCashcr2.Text = txtUsedAmount.Text = string.Empty;
                    btnPrint.Visible = false;
                    CmbPayMode.Text = "Cash";
                    ClearFields();
                    getNextValues();
                    isSaleReturn = false;
                    // Setting SelectedIndex to -1 after the text leaves the pay-mode combo with
                    // nothing chosen.
                    CmbPayMode.SelectedIndex = -1;
                }
                else
                {
                    MessageBox.Show("Operation Failed... Please try again");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Queues one tb_Ledger row. The CR and DR strings are inserted unchanged, and both RefNo
        /// and trNo get lbltrNO. The narration becomes "Sale Return -&lt;trNo&gt;-&lt;narrate&gt;",
        /// and the date is recomputed from dtp1 on each call.
        /// </summary>
        private void LedgerQuery(string srno, string acID, string CR, string DR, string narrate)
        {
            string trDate = "#" + dtp1.Value.ToString("MM/dd/yyyy") + "#";
            string SQQL = "INSERT INTO tb_Ledger (SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo) values('" + srno + "','Sale Return'," + trDate + ",'" + lbltrNO.Text + "','" + acID + "','" + DR + "','" + CR + "','Sale Return -" + lbltrNO.Text + "-"+ narrate+"','Yes','Sale Return','" + lbltrNO.Text + "')";
            QueryList.Add(SQQL);
        }

        /// <summary>
        /// Each value comes from cf.GetNextValue over a MAX query. Tr_no is taken only over Sale
        /// Return rows, while Tr_id, srNo and sr_no span all rows of their tables.
        /// </summary>
        private void getNextValues()
        {
            lblTransactionNumber.Text = transactionNumber = cf.GetNextValue("SELECT MAX(Tr_no) from tb_transactions where trType = 'Sale Return'");
            lbltrNO.Text = cf.GetNextValue("SELECT MAX(Tr_id) from tb_transactions");
            GridSerial = cf.GetNextValue("SELECT MAX(srNo) from tb_transactionGrid");
            summarySerial = cf.GetNextValue("SELECT MAX(sr_no) from tb_stock_summary");
        }

        /// <summary>
        /// Settings, print wiring, the stock table and numbering are prepared before an existing
        /// return is loaded. When opened from Ledger or Report, the return named by
        /// GlobalData.ledgerValue fills the grid while isloaded is held false. It is set back to
        /// true afterwards.
        /// </summary>
        private void frmSaleReturn_Load(object sender, EventArgs e)
        {
            getRewardMethod();

            // The PrintPage handler is attached on each Load. Loading the same form instance twice
            // would run it twice per page.
            printDocuments.PrintPage += new PrintPageEventHandler(this.PrintDocuments_PrintPage);
            BuildStockDT();
            getNextValues();
            setPayModes();
            getMessageSettings();
            if (fromPage == "Ledger" || fromPage == "Report")
            {
                ClearFields();
                isSaleReturn = true;

                textBox1.Text = GlobalData.ledgerValue;
                searchGrid.Rows.Clear();
                isloaded = false;
                GetReturnDetails(GlobalData.ledgerValue);
                fillGrid(GlobalData.ledgerValue);
                isloaded = true;
                getLeftLabelValues();
                LoadEvent2();
                btnPrint.Visible = true;
                if (fromPage == "Report")
                    button2.Visible = true;

                if (fromPage == string.Empty || fromPage == null)
                {
                    button6.Focus();
                }
            }
        }

        private void GetReturnBill()
        {

        }

        /// <summary>
        /// The printer name comes from print setting 16. It is used unless it is empty or "not
        /// set", compared case-insensitively, in which case the document's current printer stays.
        /// With no setting row, the earlier printername value is kept. The preview is modal, so the
        /// caller waits until it closes.
        /// </summary>
        private void printRecieptSize()
        {
            string val = "SELECT SetValues FROM tb_prints_settings WHERE srno = 16";
            DataTable dtval = cf.fillcombobox(val);
            if (dtval.Rows.Count > 0)
            {
                printername = (dtval.Rows[0][0].ToString());
            }
            if (!string.IsNullOrEmpty(printername) && !printername.ToLower().Equals("not set"))
            {
                printDocuments.PrinterSettings.PrinterName = printername;
            }
            PrintPreviewDialog ppd = new PrintPreviewDialog()
            {
                Document = printDocuments
            };
            ppd.ShowDialog();
        }


        #region CompanySettings

        /// <summary>
        /// Copies the company header fields from one settings row into form fields for later
        /// printing. A missing column throws.
        /// </summary>
        private void GetCompanyDetails(DataRow dr)
        {
            companyName = dr["comapanyName"].ToString();
            mobileNumber1 = dr["mobile1"].ToString();
            mobileNumber2 = dr["mobile2"].ToString();
            gstin = dr["gstin"].ToString();
            PanNumber = dr["pan"].ToString();
            adress1 = dr["address1"].ToString();
            adress2 = dr["address2"].ToString();
            adress3 = dr["address3"].ToString();
            adrees4 = dr["address4"].ToString();
            printHead = dr["PrintTopLine"].ToString();
        }
        #endregion
        #region Printing

        /// <summary>
        /// Blank text is skipped without moving y. Otherwise the text is centred and wrapped within
        /// printableWidth, and y advances by the measured height plus 1, so successive calls stack
        /// lines downward.
        /// </summary>
        private void DrawCenteredText(Graphics g, string text, Font font, Brush brush, float printableWidth, ref float y)
        {
            if (string.IsNullOrWhiteSpace(text)) return;
            RectangleF textArea = new RectangleF(0, y, printableWidth, 1000);
            StringFormat sf = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Near
            };
            g.DrawString(text, font, brush, textArea, sf);
            SizeF textSize = g.MeasureString(text, font, (int)printableWidth);
            y += textSize.Height + 1;
        }

        /// <summary>
        /// x is set so the text ends 5 units short of printableWidth. The text is not wrapped and y
        /// is not advanced, so it can share a line with left-aligned text.
        /// </summary>
        private void DrawRightAligned(Graphics g, string text, Font font, Brush brush, float printableWidth, float y)
        {
            SizeF textSize = g.MeasureString(text, font);
            float x = printableWidth - textSize.Width - 5;
            g.DrawString(text, font, brush, x, y);
        }

        /// <summary>
        /// The width is the case's inch figure times the device's horizontal DPI, so at 100 DPI "3
        /// Inch" gives about 315 units. Unknown sizes fall back to the "3 Inch" width.
        /// </summary>
        private float GetPrintableWidth(string receiptSize, Graphics g)
        {
            float dpiX = g.DpiX;
            switch (receiptSize)
            {
                case "3 Inch":
                    return 3.1496062992126f * dpiX;
                case "4 Inch":
                    return 4.094488188976f * dpiX;
                case "4.33 Inch":
                    return 4.330708661f * dpiX;
                default:
                    return 3.1496062992126f * dpiX;
            }
        }

        /// <summary>
        /// Draws a solid 1-unit black rule from x = 0 to width at height y. The pen is disposed
        /// after each call.
        /// </summary>
        private void DrawLine(Graphics g, float y, float width)
        {
            using (Pen pen = new Pen(Color.Black, 1))
            {
                g.DrawLine(pen, 0, y, width, y);
            }
        }

        /// <summary>
        /// Same as DrawLine but with a dotted pen.
        /// </summary>
        private void DrawDotLine(Graphics g, float y, float width)
        {
            using (Pen pen = new Pen(Color.Black, 1))
            {
                pen.DashStyle = DashStyle.Dot;
                g.DrawLine(pen, 0, y, width, y);
            }
        }
        #endregion
    }
}
