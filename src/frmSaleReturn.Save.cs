/*
 * Saves a sale-return entry from the form. The button handler either reports completion to a
 * caller, refuses a second return for the same reference, or hands off to a rebuild path. For a
 * new entry, buidQueries reads totals from form fields and every row of searchGrid and
 * dataGridView1. It appends the SQL for the transaction header, line items, stock summary, grid
 * rows, commission rows, stock updates, ledger lines, a return record and coupon changes to the
 * shared QueryList. All of these run in one cf.InsertMultipleQuery call. After a successful save
 * it may send a WhatsApp message built by BuildMessage, then logs and resets the form; on failure
 * or an exception QueryList is cleared.
 */
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace SyviRen
{
    public partial class frmSaleReturn : Form
    {
        /// <summary>
        /// Chooses among three outcomes: finishing for a calling screen, blocking a duplicate
        /// return, or building the save (new entry) versus RebuildQueries (isSaleReturn true).
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // When opened from Ledger or Report, nothing is saved; the click only raises
            // OnReturnValue with "Finish", and returns even if nobody subscribed.
            if (fromPage == "Ledger" || fromPage == "Report")
            {
                this.OnReturnValue?.Invoke("Finish");
                return;
            }


                if (isSaleReturn == false)
            {
                // Looks for an existing Sale Return whose Ref_id matches the typed reference;
                // single quotes are doubled so a quote in the text stays inside the SQL literal.
                string qq = "SELECT * from tb_transactions where trType = 'Sale Return' and Ref_id = '" + textBox1.Text.Replace("'", "''") + "'";
                DataRow drr = cf.GetSingleRow(qq);
                // A matching row stops the save with an error dialog; queries are built only when
                // none exists.
                if(drr != null)
                {
                    frmMsgError frm = new frmMsgError("Sale Return already exist, please use Register to modify return entry");
                    frm.ShowDialog();

                }
                else
                {

                    buidQueries();
                }

            }
            else
            {
                RebuildQueries();
            }

        }
        /// <summary>
        /// Builds every statement for a new return into QueryList and submits them together, so
        /// nothing reaches the database until InsertMultipleQuery near the end.
        /// </summary>
        private async void buidQueries()
        {

            // SQQL is reused for each statement and added to QueryList right after it is built.
            string SQQL = "";
            try
            {
                // summarySerial gives the first stock-summary sr_no and is bumped once per grid
                // row, e.g. "40" with three rows gives 40, 41, 42; non-numeric text throws and
                // ends in the catch below.
                int summrysrNo = Convert.ToInt32(summarySerial);
                string trid = lbltrNO.Text;
                string Ref_id = lblBillNo.Text;
                string Ac_id = lblAcID.Text;
                string Acc_Name = lblPartName.Text;
                string Total_Amount = totalAmount.ToString();
                string Net_Amount = totalAmount.ToString();
                string Taxable_Amount = totalTaxbleAmt.ToString();
                // Decimal Math.Round rounds to a whole number, halves to even: GST 25 gives 12.5,
                // then 12, so cgst plus sgst is 24, not 25; GST 27 gives 13.5, then 14.
                decimal gstByTwo = Math.Round(totalGstAmount / 2);
                string cgst = gstByTwo.ToString();
                string sgst = gstByTwo.ToString();
                string totalGst = totalGstAmount.ToString();
                string Round_off = lblroundOff.Text;
                string Gross_Amount = totalCrAmount.ToString();
                string trType = "Sale Return";
                string trMode = "";
                // Any pay-mode text other than Cash or Exchange, including empty, is stored as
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
                // The date is written month/day/year and wrapped in # so it can go into SQL
                // unquoted as a date literal; later inserts reuse this same string.
                string trDate = '#' + dtp1.Value.ToString("MM/dd/yyyy") + '#';
                // Header row: Total_Amount and Net_Amount both take totalAmount, cgst and sgst
                // both take gstByTwo, and Res3 stores txtCashcr2 converted from Indian currency
                // format to a number.
                SQQL = "INSERT INTO tb_transactions (Tr_no,Tr_id,Ref_id,Ac_id,Acc_Name,Total_Amount,Net_Amount,Taxable_Amount,cgst,sgst,totalGst,Round_off,Gross_Amount,trType,trMode,trDate,Res3) VALUES('" + lblTransactionNumber.Text + "','" + trid + "','" + Ref_id + "','" + lblAcID.Text + "','" + lblPartName.Text + "','" + totalAmount.ToString() + "','" + Net_Amount + "','" + Taxable_Amount + "','" + gstByTwo + "','" + gstByTwo + "','" + totalGstAmount.ToString() + "','" + lblroundOff.Text + "','" + Gross_Amount + "','" + trType + "','" + trMode + "'," + trDate + ",'" + CommanFunctions.FromIndianCurrencyFormat(txtCashcr2.Text).ToString() + "')";
                QueryList.Add(SQQL);

                // Each searchGrid row adds line-item, stock-summary and grid inserts, an optional
                // commission insert and a stock update. A null cell makes ToString throw and
                // aborts the whole save before anything is written.
                for (int i = 0; i < searchGrid.Rows.Count; i++)
                {
                    string itemID = searchGrid.Rows[i].Cells["itemId"].Value.ToString();
                    // The description is quote-doubled once here because it is embedded in several
                    // statements below.
                    string itemDescription = searchGrid.Rows[i].Cells["itemdescription"].Value.ToString().Replace("'", "''");
                    string stockid = searchGrid.Rows[i].Cells["stockid"].Value.ToString();
                    string substockid = searchGrid.Rows[i].Cells["substockid"].Value.ToString();
                    string hsn = searchGrid.Rows[i].Cells["hsn"].Value.ToString();
                    string rate = searchGrid.Rows[i].Cells["sellrate"].Value.ToString();
                    string qtyy = searchGrid.Rows[i].Cells["Qty"].Value.ToString();


                    string total = searchGrid.Rows[i].Cells["total"].Value.ToString();
                    string saleRates = searchGrid.Rows[i].Cells["sellrate"].Value.ToString();

                    string taxable = searchGrid.Rows[i].Cells["taxable"].Value.ToString();
                    string mrpp = searchGrid.Rows[i].Cells["mrp"].Value.ToString();

                    string cgstPEr = "";
                    string dis_pers = searchGrid.Rows[i].Cells["Column2"].Value.ToString();
                    // The GST percent is halved to two decimals for the CGST/SGST split (18
                    // becomes 9, 5 becomes 2.5). The amount is halved and rounded to a whole
                    // number with halves to even (45 gives 22.5, then 22).
                    double gstPercentage = Convert.ToDouble(searchGrid.Rows[i].Cells["gst_per"].Value.ToString());
                    double cgstPercentage = Math.Round(gstPercentage / 2, 2);
                    cgstPEr = cgstPercentage.ToString();
                    double gstAmount = Convert.ToDouble(searchGrid.Rows[i].Cells["gst_amt"].Value.ToString());
                    double cgstAmt = Math.Round(gstAmount / 2);
                    string cgstAmount = cgstAmt.ToString();

                    // IGST percent and amount are both written as "0", since the tax is split into
                    // CGST and SGST.
                    string igstper = "0";
                    string totalGSt = gstAmount.ToString();


                    string st_nos = searchGrid.Rows[i].Cells["st_no"].Value.ToString();
                    string empCOde = searchGrid.Rows[i].Cells["empCode"].Value.ToString();
                    string comision = searchGrid.Rows[i].Cells["Commission"].Value.ToString();
                    string commissionPers = searchGrid.Rows[i].Cells["commissionPer"].Value.ToString();
                    string AdjustedRates = searchGrid.Rows[i].Cells["adjustedRate"].Value.ToString();
                    string AdjustedCommission = searchGrid.Rows[i].Cells["AdjustedComminssions"].Value.ToString();

                    // The same halved percent and amount fill both the cgst and sgst columns,
                    // while totalGSt keeps the unsplit row GST.
                    SQQL = "INSERT INTO tb_trPerticular (tr_no,ref_no,item_id,item_description,stock_Id,sub_stock_id,hsn,rate,quantity,total,taxable,cgst_per,cgst_amt,sgst_per,sgst_amt,igst_per,igst_amt,totalGSt) values('" + trid + "','" + Ref_id + "','" + itemID + "','" + itemDescription + "','" + stockid + "','" + substockid + "','" + hsn + "','" + rate + "','" + qtyy + "','" + total + "','" + taxable + "','" + cgstPEr + "','" + cgstAmount + "','" + cgstPEr + "','" + cgstAmount + "','" + igstper + "','" + igstper + "','" + totalGSt + "')";
                    QueryList.Add(SQQL);

                    // The returned quantity goes in as inWard with outWard 0; the narration
                    // carries the bill number, and the godown is fixed to '1' / 'Counter'.
                    SQQL = "INSERT INTO tb_stock_summary (sr_no,stock_id,sub_stock_id,item_id,item_description,inWard,outWard,Narration,mrp,gst_per,gst_amt,gst_type,trNO,trType,trDate,refNo,Godown_id,Godown) values('" + summrysrNo.ToString() + "','" + stockid + "','" + substockid + "','" + itemID + "','" + itemDescription + "','" + qtyy + "','0','Sale Return Ref No : " + Ref_id + "','" + mrpp + "','" + gstPercentage.ToString() + "','" + gstAmount.ToString() + "','GST','" + lbltrNO.Text + "','Sale Return'," + trDate + ",'" + lblBillNo.Text + "','1','Counter')";
                    QueryList.Add(SQQL);

                    // itemNo is the 1-based row position; srNo takes GridSerial, which is the same
                    // for every row in this pass.
                    SQQL = "INSERT INTO tb_transactionGrid (srNo,trNo,trType,itemNo,Item_ID,Item_description,mrp,qty,dis_per,taxable,sell_rate,gst_per,gst_amt,gst_type,total,st_no,emp_code,stock_id,sub_stock_id,hsn,commissionPer,commission,AdjustedRate,AdjustedCommission) values('" + GridSerial + "','" + lbltrNO.Text + "','Sale Return','" + (i + 1).ToString() + "','" + itemID + "','" + itemDescription + "','" + mrpp + "','" + qtyy + "','" + dis_pers + "','" + taxable + "','" + saleRates + "','" + gstPercentage.ToString() + "','" + gstAmount.ToString() + "','GST','" + total + "','" + st_nos + "','" + empCOde + "','" + stockid + "','" + substockid + "','" + hsn + "','" + commissionPers + "','" + comision + "','" + AdjustedRates + "','" + AdjustedCommission + "')";
                    QueryList.Add(SQQL);




                    // A commission row is written only when an employee code is present.
                    // Commission and adjusted commission are stored with the opposite sign (12.5
                    // becomes -12.5), and the other numeric fields go in unquoted, so they must
                    // hold numeric text.
                    if (empCOde != String.Empty)
                    {
                        SQQL = "INSERT INTO tb_SalesMan_info (empID,refID,trNo,itemID,itemDescription,GrossAmount,trDate,commissionPercent,commissionAmount,adjustedAmt,adjustedCommission,trType) values('" + empCOde + "','" + Ref_id + "','" + trid + "','" + itemID + "','" + itemDescription + "'," + total + "," + trDate + "," + commissionPers + "," + (Convert.ToDouble(comision) * -1).ToString() + "," + AdjustedRates + "," + (Convert.ToDouble(AdjustedCommission) * -1).ToString() + ",'Sale Return')";
                        QueryList.Add(SQQL);
                    }

                    // Moves the quantity from sellOut back into InstockID for that stock/sub-stock
                    // pair, e.g. qty 2 with sellOut 10 and InstockID 5 gives 8 and 7.
                    string updateQuery = "UPDATE tb_stocks SET sellOut = sellOut - " + qtyy + ", InstockID = InstockID + " + qtyy + " WHERE stock_id = " + stockid + " AND sub_stock_id = " + substockid;
                    QueryList.Add(updateQuery);
                    summrysrNo = summrysrNo + 1;
                }
                int ledgerNO = 1;
                this.LedgerQuery(ledgerNO.ToString(), lblAcID.Text, CommanFunctions.FromIndianCurrencyFormat(txtCashCr.Text).ToString(), "0", "Return Amount");


                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    string modes = dataGridView1.Rows[i].Cells["mode"].Value.ToString();
                    string accid = dataGridView1.Rows[i].Cells["acID"].Value.ToString();
                    string amounts = dataGridView1.Rows[i].Cells["Amount"].Value.ToString();
                    if (accid != "0")
                    {

                        ledgerNO = ledgerNO + 1;
                        LedgerQuery(ledgerNO.ToString(), accid, amounts, "0", modes);
                        ledgerNO = ledgerNO + 1;
                        LedgerQuery(ledgerNO.ToString(), lblAcID.Text, "0", amounts, modes);
                    }
                }
                // A non-empty pay mode uses one number, shared by both lines of the pair; Exchange
                // uses a number but adds no lines.
                if (CmbPayMode.Text != String.Empty)
                {
                    ledgerNO = ledgerNO + 1;
                    if (CmbPayMode.Text == "Cash")
                    {
                        this.LedgerQuery(ledgerNO.ToString(), lblAcID.Text, "0", CommanFunctions.FromIndianCurrencyFormat(txtCashcr2.Text).ToString(), "Cash");
                        // Cash pairs the party with account "3". Other modes take the account from
                        // the combo's SelectedValue, so the combo must be bound to values or
                        // ToString throws.
                        this.LedgerQuery(ledgerNO.ToString(), "3", CommanFunctions.FromIndianCurrencyFormat(txtCashcr2.Text).ToString(), "0", "Cash");
                    }
                    else if (CmbPayMode.Text == "Exchange")
                    {

                    }
                    else
                    {
                        this.LedgerQuery(ledgerNO.ToString(), lblAcID.Text, "0", CommanFunctions.FromIndianCurrencyFormat(txtCashcr2.Text).ToString(), CmbPayMode.Text);
                        this.LedgerQuery(ledgerNO.ToString(), CmbPayMode.SelectedValue.ToString(), CommanFunctions.FromIndianCurrencyFormat(txtCashcr2.Text).ToString(), "0", CmbPayMode.Text);

                    }

                }



                // Accounts "9" and "10" each get gstByTwo in the second slot; the extra Math.Round
                // leaves that already whole value unchanged.
                ledgerNO = ledgerNO + 1;
                this.LedgerQuery(ledgerNO.ToString(), "9", "0", Math.Round(gstByTwo).ToString(), "");
                ledgerNO = ledgerNO + 1;
                this.LedgerQuery(ledgerNO.ToString(), "10", "0", Math.Round(gstByTwo).ToString(), "");
                // A discount line is added only when the item-discount label is non-empty.
                if (lbldisocuntonItem.Text != String.Empty)
                {
                    ledgerNO = ledgerNO + 1;
                    this.LedgerQuery(ledgerNO.ToString(), "28", CommanFunctions.FromIndianCurrencyFormat(lbldisocuntonItem.Text).ToString(), "0", "");
                }
                ledgerNO = ledgerNO + 1;
                // The last ledger line puts the txtCashcr2 amount for account "7" in the second
                // slot.
                this.LedgerQuery(ledgerNO.ToString(), "7", "0", CommanFunctions.FromIndianCurrencyFormat(txtCashcr2.Text).ToString(), "Return Amount");

                // The return amount comes from txtAmount, and the amount used comes from
                // txtCashcr2.
                string rerturnAmount = CommanFunctions.FromIndianCurrencyFormat(txtAmount.Text).ToString();
                string usingAmount = CommanFunctions.FromIndianCurrencyFormat(txtCashcr2.Text).ToString();

                string acids = "";
                // One return record per save, with acID "3" for Cash, "0" for Exchange and
                // SelectedValue otherwise; the Exchange branch writes BillingDate as dtp1.Text in
                // quotes rather than the # date.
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

                // The bill reference label doubles as the coupon code; with no matching coupon row
                // the reward step is skipped.
                string couponCode = lblrefNo.Text;
                DataRow DrCouponDetails = cf.GetSingleRow("SELECT * from tb_Coupon where couponCode = '" + couponCode + "'");
                if (DrCouponDetails != null)
                {
                    double couponAmount = Convert.ToDouble(DrCouponDetails["couponAmount"].ToString());

                    // Percent-wise: the latest setting's percent of txtCashcr2 comes off the
                    // coupon, e.g. coupon 200, amount 1,500, 10% gives 200 - 150 = 50; amount
                    // 3,000 gives -100, stored as 0. With no setting row, the coupon is left as it
                    // is.
                    if (RewardMethod == 1)
                    {
                        double rewardPercent = 0;
                        DataRow dr = cf.GetSingleRow("SELECT top 1 * from tb_reward_settings where category = 'Percent Wise' order by srno DESC");
                        if (dr != null)
                        {
                            rewardPercent = Convert.ToDouble(dr["Percent"].ToString());
                            double deductAmount = CommanFunctions.FromIndianCurrencyFormat(txtCashcr2.Text) / 100 * rewardPercent;
                            double newCouponAmount = couponAmount - deductAmount;
                            if (newCouponAmount > 0)
                            {

                                string query = "UPDATE tb_Coupon SET CouponAmount = " + newCouponAmount + " where couponCode = '" + couponCode + "'";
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
                        // Slab-wise: slab is lblAmount less txtUsedAmount less txtCashcr2, e.g.
                        // 5,000 - 500 - 1,500 = 3,000. The coupon is set to (not reduced by) the
                        // offer of the highest slab not above that, or to 0 when no slab
                        // qualifies.
                        double rewardAmount = 0;
                        double slabAmount = CommanFunctions.FromIndianCurrencyFormat(lblAmount.Text) - CommanFunctions.FromIndianCurrencyFormat(txtUsedAmount.Text) - CommanFunctions.FromIndianCurrencyFormat(txtCashcr2.Text);
                        string sqql = "SELECT TOP 1 * from tb_reward_settings where category = 'Slab Wise' and slabAmout <= " + slabAmount + " ORDER BY slabAmout DESC";
                        DataRow drr = cf.GetSingleRow(sqql);
                        if (drr != null)
                        {
                            rewardAmount = Convert.ToDouble(drr["offerAmount"].ToString());
                            string query = "UPDATE tb_Coupon SET CouponAmount = " + rewardAmount + " where couponCode = '" + couponCode + "'";
                            QueryList.Add(query);
                        }
                        else
                        {
                            string query = "UPDATE tb_Coupon SET CouponAmount = 0 where couponCode = '" + couponCode + "'";
                            QueryList.Add(query);
                        }
                    }
                }



                // All queued statements are submitted together, and its boolean result decides
                // between the success and failure paths.
                if (cf.InsertMultipleQuery(QueryList))
                {

                    // The bilingual confirmation is shown modally before any message is sent.
                    frmMsgOk frmOk = new frmMsgOk("Sale Return Recorded Successfully" + Environment.NewLine + "सेल रिटर्न दर्ज कराने मे सफल ।");
                    frmOk.ShowDialog();
                    // Messaging needs both the global flag and the form's enbaled field set to
                    // "Yes". Server "2" opens the browser sender, "1" awaits Whats_App_AlterNate2,
                    // and "3" and "4" call their senders directly; any other value sends nothing.
                    if (CommanFunctions.MessagingEnabled == "Yes")
                    {
                        if (enbaled == "Yes")
                        {
                            string msg = BuildMessage();
                            if (CommanFunctions.messagingServer == "2")
                            {
                                // The account id is passed as the first argument; WhatsAppBrowser
                                // looks up the mobile number itself from lblAcID.
                                await WhatsAppBrowser(lblAcID.Text, msg, accessid, instanceID);
                            }
                            else if (CommanFunctions.messagingServer == "1")
                            {
                                // Servers 1, 3 and 4 skip sending when the account has no mobile
                                // on record.
                                string mobiles = cf.GetSingleValue("Select mobile from tb_AcMaster where AC_ID = " + lblAcID.Text + "");
                                if (mobiles != string.Empty)
                                {
                                    await cf.Whats_App_AlterNate2(mobiles, msg, accessid, instanceID);
                                }
                            }
                            else if (CommanFunctions.messagingServer == "3")
                            {
                                string mobiles = cf.GetSingleValue("Select mobile from tb_AcMaster where AC_ID = " + lblAcID.Text + "");
                                if (mobiles != string.Empty)
                                {
                                    cf.SendWhatsApp(msg, mobiles);
                                }
                            }
                            else if (CommanFunctions.messagingServer == "4")
                            {
                                string mobiles = cf.GetSingleValue("Select mobile from tb_AcMaster where AC_ID = " + lblAcID.Text + "");
                                if (mobiles != string.Empty)
                                {
                                    cf.ViaSendWhatsApp(msg, mobiles);
                                }
                            }
                        }
                    }
                    // The log entry pairs the transaction number with the invoice reference box.
                    cf.UpdateLog("Added / Updated Sale Return Entry ", "Sale Return Entry", lblTransactionNumber.Text + "--" + txtrefNo.Text);
                    // Reset for the next entry: queued statements, the stock table, labels and
                    // amount boxes are cleared and the pay mode goes back to Cash before
                    // ClearFields and getNextValues run.
                    QueryList.Clear();
                    isSaleReturn = false;
                    dtStockList.Rows.Clear();
                    textBox1.Text = String.Empty;
                    lblPartName.Text = String.Empty; lblAcID.Text = String.Empty; lblrefNo.Text = String.Empty;
                    lblBillNo.Text = String.Empty; lblroundOff.Text = String.Empty;
                    lblAmount.Text = String.Empty; lblnoOfPerticular.Text = String.Empty; lbldiscountonBill.Text = lbldisocuntonItem.Text = lblcahRecivedonBIll.Text = String.Empty;
                    txtAmount.Text = txtTaxable.Text = txtCashCr.Text = txtTotalGSt.Text = txtCashcr2.Text = txtUsedAmount.Text = String.Empty;
                    btnPrint.Visible = false;
                    CmbPayMode.Text = "Cash";

                    ClearFields();
                    getNextValues();
                    isSaleReturn = false;

                }
                else
                {
                    // Clearing here means a retry rebuilds the list instead of appending to old
                    // statements.
                    QueryList.Clear();
                    System.Windows.Forms.MessageBox.Show("Operation Failed... Please try again");
                }
            }
            catch (Exception ex)
            {
                // Any exception while building, submitting or messaging lands here. If it happens
                // after a successful save, that data stays written but the form is not reset.
                QueryList.Clear();
                System.Windows.Forms.MessageBox.Show("Operation Failed... " + ex.Message);
            }

        }
        /// <summary>
        /// Builds a request URL with number, text, instance id and token, and shows it in a
        /// non-modal frmMessageSender. Nothing inside is awaited, and all exceptions are swallowed
        /// so messaging cannot disturb the save.
        /// </summary>
        private async Task WhatsAppBrowser(string phoneNumber, string message, string accessToken, String instanceIds)
        {
            try
            {
                string urrl = apiUrl;
                double TM = 0;
                string Mobs = "";
                // The "Cash In Hand" account is skipped, with no lookup or message.
                if (lblAcID.Text != "Cash In Hand")
                {
                    Mobs = cf.GetSingleValue("SELECT mobile from tb_AcMaster where AC_ID = " + lblAcID.Text + "");
                    if (Mobs != string.Empty)
                    {
                        // A ten-digit mobile gets the "91" prefix, making twelve digits; other
                        // lengths are used unchanged.
                        if (Mobs.Length == 10)
                        {
                            Mobs = "91" + Mobs;
                        }

                        if (Mobs.Length == 10)
                        {
                            Mobs = "91" + Mobs;
                        }

                        // Percent-encoding keeps spaces, newlines and symbols in the message
                        // intact inside the query string.
                        string encodedMessage = Uri.EscapeDataString(message);
                        string encodedMessage2 = Uri.EscapeDataString("Dear Customer");
                        string requestUrl = $"{apiUrl}?number={Mobs}&type=text&message={encodedMessage}&instance_id={instanceIds}&access_token={accessToken}";
                        string requestUrl2 = $"{apiUrl}?number={Mobs}&type=text&message={encodedMessage2}&instance_id={instanceIds}&access_token={accessToken}";
                        frmMessageSender frmm = new frmMessageSender();
                        frmm.urlstring = requestUrl;
                        frmm.Show();
                    }

                }
                else
                {

                }
            }
            catch (Exception)
            {


            }

        }
        /// <summary>
        /// Fills the message template: brace placeholders take company details, and bracket
        /// placeholders take bill fields. [TotalGST] becomes empty and [Mobile] lists both company
        /// numbers on separate lines.
        /// </summary>
        private string BuildMessage()
        {
            string Mesage = "";
            Mesage = message;

            Mesage = Mesage.Replace("{CmpName}", CommanFunctions.companyName).
            Replace("{add1}", CommanFunctions.cmpAdd1).
            Replace("{add2}", CommanFunctions.cmpAdd2).
            Replace("{add3}", CommanFunctions.cmpAdd3).
            Replace("[customer]", lblPartName.Text).
            Replace("[InvoiceNo]", txtrefNo.Text).
            Replace("[BillNo]", lblrefNo.Text).
            Replace("[TotalAmount]", txtAmount.Text).
            Replace("[Discount]", lbldisocuntonItem.Text).
            Replace("[ReturnAmount]", txtCashcr2.Text).
            Replace("[AmountReturned]", txtCashcr2.Text).
            Replace("[PaymentMethod]", CmbPayMode.Text).
            Replace("[Date]", dtp1.Text).
            Replace("[TotalGST]", "").
            Replace("[Mobile]", CommanFunctions.cmpMobile1 + Environment.NewLine + CommanFunctions.cmpMobile2);

            // The item list starts with a newline so it begins below the surrounding template
            // text.
            string stockLists = Environment.NewLine;
            for (int i = 0; i < searchGrid.Rows.Count; i++)
            {
                double gst = Math.Round(Convert.ToDouble(searchGrid.Rows[i].Cells["gst_amt"].Value.ToString()));
                double qty = Math.Round(Convert.ToDouble(searchGrid.Rows[i].Cells["Qty"].Value.ToString()));
                double singleGst = gst / qty;
                // Each line reads like "1) Shirt : Qty 2 : Total 499.5.", with the total rounded
                // to two decimals and the quantity shown as the raw cell text.
                stockLists = stockLists + (i + 1).ToString() + ") ";
                stockLists = stockLists + searchGrid.Rows[i].Cells["itemdescription"].Value.ToString() + " : ";
                stockLists = stockLists + "Qty " + searchGrid.Rows[i].Cells["Qty"].Value.ToString() + " : ";
                stockLists = stockLists + "Total " + Math.Round(Convert.ToDouble(searchGrid.Rows[i].Cells["total"].Value.ToString()), 2).ToString() + "." + Environment.NewLine;


            }
            // Every {ProductDetails} occurrence is replaced on the first call, so the second finds
            // nothing left to change.
            Mesage = Mesage.Replace("{ProductDetails}", stockLists);
            Mesage = Mesage.Replace("{ProductDetails}", stockLists);
            return Mesage;
        }
    }
}
