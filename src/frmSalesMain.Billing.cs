/*
 * Runs the sales billing screen. Scanned barcodes become stock lots in searchGrid, and each line
 * is priced with GST inside the rate. The bill totals become payable, paid and credit amounts,
 * with reward coupons held within limits. Saving writes the header, lines, stock movement, ledger,
 * payments, salesman commission and coupons inside one OleDb transaction. Opening a saved bill
 * with loadBill sets isEditing, so the next save first runs the delete statements from
 * BuildDeleteQueries and then writes the bill again under its own numbers. Amounts pass between
 * methods as text in the form's boxes and are read back through Amount.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmSalesMain : Form
    {
        /// <summary>
        /// Raised with "Finish" when button1 is pressed while the form is open from a report page;
        /// nothing else on this form raises it.
        /// </summary>
        public event Action<string> OnReturnValue;
        /// <summary>
        /// The values "Stock Report", "Ledger" and "Report" make the load show a saved bill for
        /// reading and turn button1 into Close. Any other value, including the empty default, is a
        /// normal billing screen.
        /// </summary>
        public string fromPage = "";
        CommanFunctions cf = new CommanFunctions();
        /// <summary>
        /// The single print document for the form; frmSalesMain_Load attaches its PrintPage
        /// handler, and printBill previews and prints through it.
        /// </summary>
        PrintDocument printDocuments = new PrintDocument();
        /// <summary>
        /// Holds the statements from BuildDeleteQueries. saveBill runs them first inside its
        /// transaction and clears the list after they run or when the save fails.
        /// </summary>
        List<string> QueryList = new List<string>();
        /// <summary>
        /// The coupons redeemed on the bill; saveBill marks each one Used under the bill's
        /// reference number whenever points are above zero. clearBill replaces it with an empty
        /// table.
        /// </summary>
        DataTable DtCouponCodes = new DataTable();
        /// <summary>
        /// Copied from CommanFunctions.saleTemplateID on load; printBill uses it to choose the A4,
        /// half-A4 or print-document path.
        /// </summary>
        string TemplateID = "";
        string RecieptSize = "3 Inch";
        string companyName = string.Empty;
        string mobileNumber1 = string.Empty;
        string mobileNumber2 = string.Empty;
        string gstin = string.Empty;
        string PanNumber = string.Empty;
        string adress1 = string.Empty;
        string adress2 = string.Empty;
        string adress3 = string.Empty;
        string adrees4 = string.Empty;
        string printHead = string.Empty;
        string qrUrl = string.Empty;
        string tandC = string.Empty;
        /// <summary>
        /// Saved as Round_Off on the bill header. A positive value is posted on the credit side of
        /// the round-off ledger entry and a negative one on the debit side.
        /// </summary>
        decimal roundof = 0;
        /// <summary>
        /// True once a saved bill is on screen (loadBill) and false after clearBill. It decides
        /// whether saveBill rewrites an old bill or takes fresh numbers, and whether availableStock
        /// adds back the stock the bill already took.
        /// </summary>
        bool isEditing = false;
        /// <summary>
        /// Set only after the load has filled the combo boxes and flags.
        /// </summary>
        bool isLoaded = false;
        bool EnterUseNumber = false;
        bool useBarcode = true;
        bool addDOB = false;
        /// <summary>Next Tr_id (UTNO), the next sale number (Tr_no) and the next line and stock-summary serials.</summary>
        string UTNO = "";
        string saleNo = "";
        string GridSerial = "";
        string summarySerial = "";
        /// <summary>
        /// Percent of the bill total that coupons may cover in calculateAmount; 0 turns this limit
        /// off.
        /// </summary>
        double minimumPAID = 0;
        /// <summary>
        /// Largest coupon amount calculateAmount allows on one bill; 0 turns this limit off.
        /// </summary>
        double maxReward = 0;
        /// <summary>
        /// Only 1 and 2 earn a reward coupon in saveBill; any other value earns none.
        /// </summary>
        int RewardMethod = 0;

        public frmSalesMain()
        {
            InitializeComponent();
        }

        private void frmSalesMain_Load(object sender, EventArgs e)
        {
            // The page handler is chosen once per form from the sell print category, so every
            // print from this screen uses the same layout.
            if (CommanFunctions.SellPrintCategory == "Thermal 2")
            {
                printDocuments.PrintPage += new PrintPageEventHandler(this.PrintDocuments_PrintPageReserved);
            }
            else
            {
                printDocuments.PrintPage += new PrintPageEventHandler(this.PrintDocuments_PrintPage1);
            }
            // setRewardLimit runs before any amount is worked out, and getNextSerials runs before
            // lbltrNO is shown, because the label takes UTNO.
            TemplateID = CommanFunctions.saleTemplateID;
            setRewardLimit();
            getNextSerials();
            lbltrNO.Text = UTNO;
            cf.PopulateComboBox("SELECT Ac_ID,Account_Name from tb_AcMaster where Under = 'Bank Accounts'", cmbBank, "Ac_ID", "Account_Name");
            cf.PopulateComboBox("SELECT Ac_ID,Account_Name from tb_AcMaster where Under = 'Employee Account'", cmbSalesMan, "Ac_ID", "Account_Name");
            // Row 4 of the sale checkbox table stores the flag as the text "1" when it is on.
            addDOB = cf.GetSingleValue("SELECT Checked from tb_CheckboxSale where srno = 4") == "1";
            checkBox6.Checked = addDOB;
            isLoaded = true;
            // Opened from the day book or a report: the bill is shown for reading, printing or
            // deleting; the Save button becomes Close and hands "Finish" back.
            if (fromPage == "Stock Report" || fromPage == "Ledger" || fromPage == "Report")
            {
                // lbltrNO must hold the bill number before loadBill, because its points, payment
                // and salesman readers take the number from the label rather than from the
                // argument.
                lbltrNO.Text = GlobalData.ledgerValue;
                loadBill(GlobalData.ledgerValue);
                searchGrid.ReadOnly = true;
                textBox1.Enabled = false;
                button1.Text = "Close";
            }
        }

        /// <summary>Fills the screen from a saved bill (Ctrl+F and the report pages).</summary>
        private void loadBill(string trID)
        {
            // The order matters. The transaction details fill txtrefNo, which
            // Edit_getPointsDetails needs, and the lines are loaded before the payments run
            // calculateAmount over the refilled totals.
            searchGrid.Rows.Clear();
            Edit_GetTransactionDetails(trID);
            Edit_GetPerticulars(trID);
            Edit_getPointsDetails();
            Edit_getPaymentGetails();
            chkSaleMan.Checked = Edit_saleManCheck();
            // Set after loading, so the screen now counts as an opened bill: saving rewrites it,
            // and button2 is swapped for button3 and button4.
            isEditing = true;
            button3.Visible = true;
            button4.Visible = true;
            button2.Visible = false;
        }

        private void getNextSerials()
        {
            // Each value is read from the current table maximums, so two screens saving at once
            // can be handed the same numbers.
            UTNO = cf.GetNextValue("SELECT MAX(Tr_id) from tb_transactions");
            saleNo = cf.GetNextValue("SELECT MAX(Tr_no) from tb_transactions where trType = 'Sale'");
            GridSerial = cf.GetNextValue("SELECT MAX(srNo) from tb_transactionGrid");
            summarySerial = cf.GetNextValue("SELECT MAX(sr_no) from tb_stock_summary");
            // The reference number takes the sale number only when the box is empty, so a typed or
            // loaded reference is kept.
            if (txtrefNo.Text == string.Empty)
            {
                txtrefNo.Text = saleNo;
            }
        }

        /// <summary>Same job as cf.SumColumnValues, with the arguments the other way round.</summary>
        private decimal CalculateAndDisplaySum(string columnName, DataGridView dgv)
        {
            // Note the argument order: this helper takes the column name first, while
            // cf.SumColumnValues takes the grid first.
            return cf.SumColumnValues(dgv, columnName);
        }

        /// <summary>Reads an amount box; blank or unreadable text counts as 0.</summary>
        private static double Amount(string text)
        {
            double value;
            // Strips the rupee sign and grouping commas, so text from ToIndianCurrencyFormat reads
            // back as a number. For example "₹1,23,456.50" gives 123456.5, while an empty box or
            // null gives 0.
            return double.TryParse((text ?? "").Replace("₹", "").Replace(",", "").Trim(), out value) ? value : 0;
        }

        private static double Cell(DataGridViewRow row, string column)
        {
            // An empty or null cell becomes an empty string and so counts as 0.
            return Amount(Convert.ToString(row.Cells[column].Value));
        }

        private DataTable Query(string sql, params object[] values)
        {
            // Values are named @p0, @p1 and so on in argument order. The SQL uses ? marks, which
            // are filled by position, so the values must come in the same order as the marks.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            for (int i = 0; i < values.Length; i++)
            {
                parameters.Add("@p" + i, values[i]);
            }
            return cf.ExecuteParameterizedQuery(sql, parameters);
        }

        /// <summary>
        /// Payable = rounded total − bill discount − coupons; paid = cash + online + exchange; the
        /// rest is credit. Coupons are held within the reward limit (percent of the bill and amount).
        /// </summary>
        private void calculateAmount()
        {
            double total = Amount(lbltotalAmt.Text);
            double points = Amount(txtpoints.Text);
            // The coupon limit starts at the whole total and is lowered by each active cap. For
            // example, total 1000, minimumPAID 10 and maxReward 50 give min(1000, 100, 50) = 50,
            // so 80 typed points are cut back to 50 in the box.
            double limit = total;
            if (minimumPAID > 0)
            {
                limit = Math.Min(limit, Math.Round(total * minimumPAID / 100, 2));
            }
            if (maxReward > 0)
            {
                limit = Math.Min(limit, maxReward);
            }
            if (points > limit)
            {
                points = limit;
                txtpoints.Text = points.ToString();
            }
            // With total 1000, discount 20 and points 50, payable is 930. Cash 500 plus online 300
            // makes paid 800, so credit is 130.
            double payable = Math.Round(total - Amount(txtDiscount.Text) - points, 2);
            double paid = Math.Round(Amount(txtCash.Text) + Amount(txtOnline.Text) + Amount(txtExchange.Text), 2);
            txtPaybleAmount.Text = CommanFunctions.ToIndianCurrencyFormat(payable);
            txtPaidAmount.Text = CommanFunctions.ToIndianCurrencyFormat(paid);
            // A negative credit means more was received than is payable; button1 refuses to save
            // in that case.
            txtCreditAmount.Text = CommanFunctions.ToIndianCurrencyFormat(Math.Round(payable - paid, 2));
        }

        /// <summary>The customer's sales to date, what they owe and their unused coupons.</summary>
        private void getOutstanding(string acID)
        {
            try
            {
                // A blank or non-numeric id throws here. The empty catch then leaves the three
                // labels as they were.
                long ac = Convert.ToInt64(acID);
                double sales = Amount(Convert.ToString(Query("SELECT SUM(Gross_Amount) FROM tb_transactions WHERE trType = 'Sale' AND Ac_id = ?", ac).Rows[0][0]));
                DataRow balance = Query("SELECT SUM(DR), SUM(CR) FROM tb_Ledger WHERE AC_ID = ?", ac).Rows[0];
                DataRow opening = Query("SELECT Opening_Balance, CRDR FROM tb_AcMaster WHERE Ac_ID = ?", ac).Rows[0];
                double openingAmount = Amount(Convert.ToString(opening[0]));
                // An opening balance marked Cr counts against what the customer owes, so it is
                // made negative.
                if (Convert.ToString(opening[1]).ToLower() == "cr")
                {
                    openingAmount = -openingAmount;
                }
                // For example, an opening balance of 500 Cr gives -500; with ledger debits of 3000
                // and credits of 2000 the credit shown is 500.
                double credit = openingAmount + Amount(Convert.ToString(balance[0])) - Amount(Convert.ToString(balance[1]));
                // Only coupons whose Status is null or empty count as unused; redeemed ones carry
                // Used.
                double coupons = Amount(Convert.ToString(Query("SELECT SUM(couponAmount) FROM tb_Coupon WHERE acID = ? AND (Status IS NULL OR Status = '')", ac).Rows[0][0]));
                lblSaleTillDate.Text = "Sale : " + CommanFunctions.ToIndianCurrencyFormat(sales);
                lblCreditAmount.Text = "Credit : " + CommanFunctions.ToIndianCurrencyFormat(credit);
                lblsalePoints.Text = "Coupons : " + CommanFunctions.ToIndianCurrencyFormat(coupons);
            }
            catch
            {
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with non-blank text adds an item; the box is then emptied and focused for
            // the next scan.
            if (e.KeyCode == Keys.Return && textBox1.Text.Trim() != string.Empty)
            {
                addItem(textBox1.Text.Trim());
                textBox1.Text = string.Empty;
                textBox1.Focus();
            }
        }

        /// <summary>Stock still free for a lot: tb_Stocks.InstockID plus, on an opened bill, what that bill already took.</summary>
        private double availableStock(string stockid, string substockid)
        {
            // Throws when the lot has no tb_Stocks row, because Rows[0] does not exist.
            double instock = Amount(Convert.ToString(Query("SELECT InstockID FROM tb_Stocks WHERE stock_id = ? AND sub_stock_id = ?", Convert.ToInt64(stockid), Convert.ToInt64(substockid)).Rows[0][0]));
            // While a saved bill is open, its own quantities still count as sold until the save
            // puts them back. For example, InstockID 3 plus 2 already on this bill gives 5 for
            // this bill.
            if (isEditing)
            {
                instock += Amount(Convert.ToString(Query("SELECT SUM(qty) FROM tb_transactionGrid WHERE trNo = ? AND trType = 'Sale' AND stock_id = ? AND sub_stock_id = ?", Convert.ToInt64(lbltrNO.Text), Convert.ToInt64(stockid), Convert.ToInt64(substockid)).Rows[0][0]));
            }
            return instock;
        }

        /// <summary>
        /// A barcode "stock/substock" (or a bare stock id) adds the lot with quantity 1, or one more
        /// of it when it is already on the bill. Unknown codes and lots with no stock left are refused.
        /// </summary>
        private void addItem(string code)
        {
            try
            {
                // "12/3" splits into stock 12, substock 3; "12" leaves substockId at 0 and is
                // looked up by stock id alone.
                string[] parts = code.Split('/');
                long stockId;
                long subStockId = 0;
                // More than two parts, or any part that is not a whole number, is treated as an
                // unknown code.
                if (parts.Length > 2 || !long.TryParse(parts[0], out stockId) || (parts.Length == 2 && !long.TryParse(parts[1], out subStockId)))
                {
                    new frmMsgError("Item not found for this barcode : " + code).ShowDialog();
                    return;
                }
                string sql = "SELECT s.stock_id, s.sub_stock_id, s.item_id, s.item_description, s.[size], s.Colors, s.mrp, s.dis_per, s.sell_price, s.gst_per, s.gst_type, k.InstockID FROM tb_stock_summary s INNER JOIN tb_Stocks k ON (s.stock_id = k.stock_id AND s.sub_stock_id = k.sub_stock_id) WHERE s.stock_id = ? AND s.trType IN ('Purchase','Opening Stock','Purchase DC','Purchase Delivery Challan')";
                // The lot must come from a purchase, opening stock or purchase challan row.
                // Ordering by sub_stock_id makes a bare stock id try its oldest lot first.
                DataTable lots = parts.Length == 2 ? Query(sql + " AND s.sub_stock_id = ? ORDER BY s.sub_stock_id", stockId, subStockId) : Query(sql + " ORDER BY s.sub_stock_id", stockId);
                if (lots.Rows.Count == 0)
                {
                    new frmMsgError("Item not found for this barcode : " + code).ShowDialog();
                    return;
                }
                // A bare stock id takes the first of its lots that still has stock.
                DataRow lot = lots.Rows[0];
                // onBill is reset for each candidate, so after the loop it belongs to the lot that
                // was last tried.
                DataGridViewRow onBill = null;
                double available = 0;
                foreach (DataRow candidate in lots.Rows)
                {
                    onBill = null;
                    foreach (DataGridViewRow row in searchGrid.Rows)
                    {
                        // If the same lot appears on more than one grid row, the last matching row
                        // is the one used.
                        if (Convert.ToString(row.Cells["stockid"].Value) == candidate["stock_id"].ToString() && Convert.ToString(row.Cells["substockid"].Value) == candidate["sub_stock_id"].ToString())
                        {
                            onBill = row;
                        }
                    }
                    lot = candidate;
                    // Free stock is the lot's stock less what the grid already holds. For example,
                    // 5 in stock with 5 on the bill gives 0, and the loop moves to the next lot.
                    available = availableStock(candidate["stock_id"].ToString(), candidate["sub_stock_id"].ToString()) - (onBill == null ? 0 : Cell(onBill, "Qty"));
                    if (available >= 1)
                    {
                        break;
                    }
                }
                // If no lot reached 1, nothing on the grid changes.
                if (available < 1)
                {
                    new frmMsgError("No stock left for this item : " + code).ShowDialog();
                    return;
                }
                if (onBill != null)
                {
                    // A lot already on the bill gets one more rather than a second row, and its
                    // line is worked out again.
                    onBill.Cells["Qty"].Value = Cell(onBill, "Qty") + 1;
                    calculateRow(onBill);
                }
                else
                {
                    double mrp = Amount(lot["mrp"].ToString());
                    double rate = Amount(lot["sell_price"].ToString());
                    // A lot with no selling price is sold at its MRP.
                    if (rate == 0)
                    {
                        rate = mrp;
                    }
                    string empCode = string.Empty;
                    double commissionPer = 0;
                    // The salesman's commission percent is copied onto the line when the line is
                    // added, so changing the salesman later does not change existing lines.
                    if (chkSaleMan.Checked && cmbSalesMan.SelectedValue != null)
                    {
                        empCode = cmbSalesMan.SelectedValue.ToString();
                        commissionPer = Amount(Convert.ToString(Query("SELECT Commission_Per FROM tb_AcMaster WHERE Ac_ID = ?", Convert.ToInt64(empCode)).Rows[0][0]));
                    }
                    // Any GST type other than "IGST" is stored as "GST", and saveBill splits that
                    // tax into CGST and SGST.
                    string gstType = lot["gst_type"].ToString() == "IGST" ? "IGST" : "GST";
                    // Values follow the grid's column order. The serial is the row count plus one,
                    // and the zero placeholders for discount, taxable, GST and total are filled by
                    // calculateRow just after.
                    int index = searchGrid.Rows.Add((searchGrid.Rows.Count + 1).ToString(), lot["item_id"].ToString(), lot["item_description"].ToString(),
                        lot["Colors"].ToString(), mrp, 1, Amount(lot["dis_per"].ToString()), 0, rate, 0, Amount(lot["gst_per"].ToString()), 0, 0, gstType,
                        lot["stock_id"] + "/" + lot["sub_stock_id"], empCode, lot["stock_id"].ToString(), lot["sub_stock_id"].ToString(), string.Empty, commissionPer, 0, 0, 0, gstType);
                    calculateRow(searchGrid.Rows[index]);
                }
                // Calls the grid's rows-removed handler directly with a null event argument, after
                // the line has been changed.
                searchGrid_RowsRemoved(searchGrid, null);
            }
            catch (Exception ex)
            {
                // Any failure, including a database error, is shown in a message and the grid
                // keeps what it had before the failing step.
                new frmMsgError(ex.Message).ShowDialog();
            }
        }

        /// <summary>
        /// Works a line out from qty and rate. The rate includes GST, so taxable = total × 100 /
        /// (100 + GST %) and the GST is the rest; the discount is what the line saves against MRP.
        /// </summary>
        private void calculateRow(DataGridViewRow row)
        {
            // For example, qty 2 at rate 525 with 5% GST gives total 1050, taxable 1050 × 100 /
            // 105 = 1000 and GST 50. With MRP 600 the discount is 2 × 75 = 150, and a 2%
            // commission is 21.
            double qty = Cell(row, "Qty");
            double total = Math.Round(qty * Cell(row, "sellrate"), 2);
            double taxable = Math.Round(total * 100 / (100 + Cell(row, "gst_per")), 2);
            double commission = Math.Round(total * Cell(row, "commissionPer") / 100, 2);
            row.Cells["total"].Value = total;
            row.Cells["taxable"].Value = taxable;
            row.Cells["gst_amt"].Value = Math.Round(total - taxable, 2);
            row.Cells["dis_amt"].Value = Math.Round(qty * (Cell(row, "mrp") - Cell(row, "sellrate")), 2);
            row.Cells["Commission"].Value = commission;
            // The adjusted rate and commission start equal to the line's own values; saveBill
            // replaces them with the line's share after the bill discount and coupons.
            row.Cells["adjustedRate"].Value = total;
            row.Cells["AdjustedComminssions"].Value = commission;
        }

        /// <summary>A changed quantity is checked against the stock, then the line and totals are worked out again.</summary>
        private void searchGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = searchGrid.Rows[e.RowIndex];
            // Edits to any column other than Qty are left as typed and nothing is worked out
            // again.
            if (searchGrid.Columns[e.ColumnIndex].Name != "Qty")
            {
                return;
            }
            // The old quantity comes from the total, which still holds the previous qty × rate.
            // For example, a total of 1050 at rate 525 gives 2; with a zero rate it falls back to
            // 1.
            double oldQty = Cell(row, "sellrate") == 0 ? 1 : Math.Round(Cell(row, "total") / Cell(row, "sellrate"), 3);
            double qty = Cell(row, "Qty");
            // Throws if the row has no stock or substock id in its cells.
            double available = availableStock(row.Cells["stockid"].Value.ToString(), row.Cells["substockid"].Value.ToString());
            // The new quantity is compared with the lot's whole free stock, and a refused value is
            // put back to the old quantity.
            if (qty <= 0 || qty > available)
            {
                new frmMsgError("Quantity must be more than 0 and not more than the stock left (" + available + ")").ShowDialog();
                row.Cells["Qty"].Value = oldQty;
                return;
            }
            calculateRow(row);
            searchGrid_RowsRemoved(searchGrid, null);
        }

        private void chkSaleMan_CheckedChanged(object sender, EventArgs e)
        {
            // The salesman list is shown only while the box is ticked; addItem reads it only when
            // ticked.
            cmbSalesMan.Visible = chkSaleMan.Checked;
        }

        private void Edit_GetTransactionDetails(string trID)
        {
            // Only a sale row matches; if none is found the screen keeps its current header
            // values.
            DataTable dt = Query("SELECT * FROM tb_transactions WHERE Tr_id = ? AND trType = 'Sale'", Convert.ToInt64(trID));
            if (dt.Rows.Count == 0)
            {
                return;
            }
            DataRow row = dt.Rows[0];
            txtrefNo.Text = row["Ref_id"].ToString();
            saleNo = row["Tr_no"].ToString();
            dtp1.Value = Convert.ToDateTime(row["trDate"]);
            // Account 3 is the walk-in party that saveBill uses when no customer is given, so it
            // is shown as a blank customer.
            txtacID.Text = row["Ac_id"].ToString() == "3" ? string.Empty : row["Ac_id"].ToString();
            txtcustomerName.Text = row["Acc_Name"].ToString();
            txtmobile.Text = row["contact"].ToString();
            // Amount then ToString drops any stored formatting, so calculateAmount can read the
            // discount back.
            txtDiscount.Text = Amount(row["discount"].ToString()).ToString();
            if (txtacID.Text != string.Empty)
            {
                getOutstanding(txtacID.Text);
            }
        }

        /// <summary>The bill's lines from tb_transactionGrid, in the grid's column order.</summary>
        private void Edit_GetPerticulars(string trID)
        {
            // Lines come back in their saved itemNo order, so the grid serials match the bill.
            DataTable dt = Query("SELECT * FROM tb_transactionGrid WHERE trNo = ? AND trType = 'Sale' ORDER BY itemNo", Convert.ToInt64(trID));
            foreach (DataRow r in dt.Rows)
            {
                // gst_type is added twice because the grid has two columns that take it, the
                // fourteenth and the last.
                searchGrid.Rows.Add(r["itemNo"].ToString(), r["Item_ID"].ToString(), r["Item_description"].ToString(), r["Colors"].ToString(), Amount(r["mrp"].ToString()),
                    Amount(r["qty"].ToString()), Amount(r["dis_per"].ToString()), Amount(r["dis_amt"].ToString()), Amount(r["sell_rate"].ToString()), Amount(r["taxable"].ToString()),
                    Amount(r["gst_per"].ToString()), Amount(r["gst_amt"].ToString()), Amount(r["total"].ToString()), r["gst_type"].ToString(), r["st_no"].ToString(),
                    r["emp_code"].ToString(), r["stock_id"].ToString(), r["sub_stock_id"].ToString(), r["hsn"].ToString(), Amount(r["commissionPer"].ToString()),
                    Amount(r["commission"].ToString()), Amount(r["AdjustedRate"].ToString()), Amount(r["AdjustedCommission"].ToString()), r["gst_type"].ToString());
            }
            // Refreshes the totals once after all lines are in, rather than once per line.
            searchGrid_RowsRemoved(searchGrid, null);
        }

        /// <summary>The coupons redeemed on the bill (by its reference number) and their amount.</summary>
        private void Edit_getPointsDetails()
        {
            // Coupons are matched by the bill's reference number, which saveBill stores as
            // ReedeemNo, so txtrefNo must already be loaded.
            DtCouponCodes = Query("SELECT couponCode, couponAmount FROM tb_Coupon WHERE ReedeemNo = ?", txtrefNo.Text);
            double points = Amount(Convert.ToString(Query("SELECT SUM(usedPoints) FROM tb_Reward_Points WHERE trNo = ?", Convert.ToInt64(lbltrNO.Text)).Rows[0][0]));
            txtpoints.Text = points.ToString();
            // The points panel shows only when the bill used some points.
            pnlpoints.Visible = points > 0;
        }

        private void Edit_getPaymentGetails()
        {
            // Boxes start at zero so a payment mode that has no saved row reads as nothing paid.
            txtCash.Text = txtExchange.Text = "0";
            txtOnline.Text = string.Empty;
            DataTable dt = Query("SELECT ac_id, paymode, amount FROM tb_paymentMode WHERE tr_id = ?", Convert.ToInt64(lbltrNO.Text));
            foreach (DataRow r in dt.Rows)
            {
                string amount = Amount(r["amount"].ToString()).ToString();
                // Only Cash, Online and Exchange rows are read back; the credit amount is worked
                // out again by calculateAmount.
                if (r["paymode"].ToString() == "Cash")
                {
                    txtCash.Text = amount;
                }
                else if (r["paymode"].ToString() == "Online")
                {
                    txtOnline.Text = amount;
                    // The online row's ac_id is the bank account, so the bank list is set to it.
                    cmbBank.SelectedValue = r["ac_id"];
                }
                else if (r["paymode"].ToString() == "Exchange")
                {
                    txtExchange.Text = amount;
                }
            }
            calculateAmount();
        }

        private bool Edit_saleManCheck()
        {
            // Any salesman row for the bill ticks the salesman box.
            return Amount(Convert.ToString(Query("SELECT COUNT(*) FROM tb_salesman_info WHERE trNo = ? AND trType = 'Sale'", Convert.ToInt64(lbltrNO.Text)).Rows[0][0])) > 0;
        }

        /// <summary>
        /// Takes the bill in lbltrNO apart: the stock it took goes back, the coupons it redeemed are
        /// free again, and its rows go from every table the save writes, except its own coupon once
        /// another bill has redeemed it. The statements run through
        /// cf.InsertMultipleQuery (text only), so the bill number and the stock ids and quantities are
        /// read back as numbers before they are written into them.
        /// </summary>
        private void BuildDeleteQueries()
        {
            // Clears first, so only this bill's statements are queued.
            QueryList.Clear();
            long trNo = Convert.ToInt64(lbltrNO.Text);
            DataTable lines = Query("SELECT qty, stock_id, sub_stock_id FROM tb_transactionGrid WHERE trNo = ? AND trType = 'Sale'", trNo);
            foreach (DataRow line in lines.Rows)
            {
                // Written with the invariant culture, so the decimal point in the SQL text is
                // always a dot.
                string qty = Amount(line["qty"].ToString()).ToString(CultureInfo.InvariantCulture);
                // Reverses the stock change saveBill makes for each line: sold-out goes down and
                // in-stock goes up by the same quantity.
                QueryList.Add("UPDATE tb_Stocks SET sellOut = sellOut - " + qty + ", InstockID = InstockID + " + qty + " WHERE stock_id = " + Convert.ToInt64(line["stock_id"]) + " AND sub_stock_id = " + Convert.ToInt64(line["sub_stock_id"]));
            }
            // These two coupon statements find the bill's Ref_id through tb_transactions, so they
            // must run before that row is deleted further down.
            QueryList.Add("UPDATE tb_Coupon SET Status = '', ReedeemNo = '' WHERE ReedeemNo IN (SELECT Ref_id FROM tb_transactions WHERE Tr_id = " + trNo + " AND trType = 'Sale')");
            // Deletes the coupon this bill earned (its code is the bill's reference) unless it is
            // marked Used. A used coupon stays, and saveBill then skips writing it again.
            QueryList.Add("DELETE FROM tb_Coupon WHERE couponCode IN (SELECT Ref_id FROM tb_transactions WHERE Tr_id = " + trNo + " AND trType = 'Sale') AND (Status IS NULL OR Status <> 'Used')");
            QueryList.Add("DELETE FROM tb_Reward_Points WHERE trNo = " + trNo);
            // From here on each table's rows for the bill are removed by its number, so the save
            // can write them again under the same numbers.
            QueryList.Add("DELETE FROM tb_transactions WHERE Tr_id = " + trNo);
            QueryList.Add("DELETE FROM tb_trPerticular WHERE tr_no = " + trNo);
            QueryList.Add("DELETE FROM tb_stock_summary WHERE trNO = " + trNo + " AND trType = 'Sale'");
            QueryList.Add("DELETE FROM tb_Ledger WHERE trNo = " + trNo + " AND TrascType = 'Sale'");
            QueryList.Add("DELETE FROM tb_transactionGrid WHERE trNo = " + trNo + " AND trType = 'Sale'");
            QueryList.Add("DELETE FROM tb_paymentMode WHERE tr_id = " + trNo);
            QueryList.Add("DELETE FROM tb_salesman_info WHERE trNo = " + trNo + " AND trType = 'Sale'");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // In report mode the button only hands "Finish" back and saves nothing.
            if (fromPage == "Ledger" || fromPage == "Stock Report" || fromPage == "Report")
            {
                this.OnReturnValue?.Invoke("Finish");
                return;
            }
            if (searchGrid.Rows.Count == 0)
            {
                new frmMsgError("Please add items to the bill before saving").ShowDialog();
                return;
            }
            // Amounts are worked out again before the checks, so the credit read below matches the
            // current boxes.
            calculateAmount();
            if (Amount(txtCreditAmount.Text) < 0)
            {
                new frmMsgError("Received amount is more than the payable amount").ShowDialog();
                return;
            }
            // A bill with credit left needs a customer account, because the walk-in party cannot
            // carry a balance.
            if (Amount(txtCreditAmount.Text) > 0 && txtacID.Text == string.Empty)
            {
                new frmMsgError("Please fill customer details for a credit sale").ShowDialog();
                return;
            }
            if (Amount(txtOnline.Text) > 0 && cmbBank.SelectedValue == null)
            {
                new frmMsgError("Please select the bank for the online payment").ShowDialog();
                return;
            }
            // The success message, log entry, print and clear happen only after a committed save;
            // a failed save keeps the bill on screen.
            if (saveBill())
            {
                new frmMsgOk("Bill Saved Successfully" + Environment.NewLine + "बिल सेव कर दिया गया ").ShowDialog();
                // The log is written before clearBill, so it records this bill's numbers rather
                // than the next ones.
                cf.UpdateLog(isEditing ? "Sale Bill Updated" : "Sale Bill Added", "Sale Entry", lbltrNO.Text + "--" + txtrefNo.Text);
                printBill();
                clearBill();
            }
        }

        /// <summary>
        /// Writes the bill in one transaction: header, lines, stock out, ledger, payments, salesman
        /// commission and coupons. An opened bill is first taken apart (BuildDeleteQueries) and
        /// written again under its own numbers.
        /// </summary>
        private bool saveBill()
        {
            if (isEditing)
            {
                // An opened bill keeps its Tr_id and sale number. New line and summary serials are
                // read before the queued deletes run, so they come after the old rows' numbers.
                BuildDeleteQueries();
                GridSerial = cf.GetNextValue("SELECT MAX(srNo) from tb_transactionGrid");
                summarySerial = cf.GetNextValue("SELECT MAX(sr_no) from tb_stock_summary");
            }
            else
            {
                QueryList.Clear();
                // A new bill takes fresh numbers at save time, and lbltrNO is set to the new
                // Tr_id.
                getNextSerials();
                lbltrNO.Text = UTNO;
            }
            long trNo = Convert.ToInt64(lbltrNO.Text);
            string refNo = txtrefNo.Text;
            DateTime trDate = dtp1.Value.Date;
            bool walkIn = txtacID.Text == string.Empty;
            // With no customer, the bill is booked to party 3 under the name "Cash" unless a name
            // was typed.
            long party = walkIn ? 3 : Convert.ToInt64(txtacID.Text);
            string partyName = txtcustomerName.Text != string.Empty ? txtcustomerName.Text : "Cash";
            double total = Amount(lbltotalAmt.Text);
            double discount = Amount(txtDiscount.Text);
            double points = Amount(txtpoints.Text);
            double payable = Amount(txtPaybleAmount.Text);
            double cash = Amount(txtCash.Text);
            double online = Amount(txtOnline.Text);
            double exchange = Amount(txtExchange.Text);
            double paid = Amount(txtPaidAmount.Text);
            double credit = Amount(txtCreditAmount.Text);
            // Taxable comes from the grid lines, and GST is summed apart for GST and IGST lines.
            double taxable = (double)cf.SumColumnValues(searchGrid, "taxable");
            double gst = CommanFunctions.SumColumnWhere(searchGrid, "gst_amt", "gsttype", "GST");
            double igst = CommanFunctions.SumColumnWhere(searchGrid, "gst_amt", "gsttype", "IGST");
            // SGST takes whatever CGST leaves, so the two always add up to the GST. For example,
            // 50 gives 25 and 25.
            double cgst = Math.Round(gst / 2, 2);
            double sgst = Math.Round(gst - cgst, 2);
            double roundOff = (double)roundof;
            // A bank is read only when there is an online amount; button1 has already refused a
            // save without one.
            string bank = online > 0 ? cmbBank.SelectedValue.ToString() : string.Empty;
            List<string> modes = new List<string>();
            // The mode list is joined with "+", for example "Cash+Credit", into the header's
            // trMode.
            if (cash > 0) modes.Add("Cash");
            if (online > 0) modes.Add("Online");
            if (exchange > 0) modes.Add("Exchange");
            if (credit > 0) modes.Add("Credit");
            // The reward coupon this bill earns, as the reward method says (1 percent, 2 slab). It
            // lives in this year's database, so it runs to the end of the financial year.
            double reward = 0;
            // Walk-in bills never earn a reward coupon.
            if (!walkIn && RewardMethod == 1)
            {
                DataRow setting = cf.GetSingleRow("SELECT top 1 * from tb_reward_settings where category = 'Percent Wise' order by srno DESC");
                if (setting != null)
                {
                    // The latest percent setting applies. For example, payable 930 at 2% gives a
                    // coupon of 18.6.
                    reward = Math.Round(payable * Amount(setting["Percent"].ToString()) / 100, 2);
                }
            }
            else if (!walkIn && RewardMethod == 2)
            {
                // The highest slab not above the payable applies. For example, slabs of 500 and
                // 1000 with payable 930 pick the 500 slab's offer.
                DataTable slab = Query("SELECT TOP 1 offerAmount FROM tb_reward_settings WHERE category = 'Slab Wise' AND slabAmout <= ? ORDER BY slabAmout DESC", payable);
                if (slab.Rows.Count > 0)
                {
                    reward = Amount(slab.Rows[0][0].ToString());
                }
            }
            int startYear;
            // The database file name's part before the first dash is read as the start year Y, and
            // the coupon runs to 31 March of Y + 1. If that part is not a number, the coupon runs
            // one year from the bill date.
            DateTime expiry = int.TryParse(CommanFunctions.DataBaseFileName.Split('-')[0], out startYear) ? new DateTime(startYear + 1, 3, 31) : trDate.AddYears(1);
            // A coupon of this bill that another bill redeemed is kept as it is, not written again.
            bool couponUsed = Query("SELECT couponCode FROM tb_Coupon WHERE couponCode = ? AND Status = 'Used'", refNo).Rows.Count > 0;

            // All writes share one connection and one transaction, so a failure at any step leaves
            // none of them in place.
            using (OleDbConnection conn = new OleDbConnection(CommanFunctions.access))
            {
                conn.Open();
                OleDbTransaction transaction = conn.BeginTransaction();
                try
                {
                    // The queued deletes of an opened bill run first, so the old rows are gone
                    // before the new ones go in.
                    foreach (string query in QueryList)
                    {
                        Execute(conn, transaction, query);
                    }
                    QueryList.Clear();
                    // Net_Amount and Gross_Amount both take the payable. Res4 holds the discount
                    // as a percent of the total, for example 50 on 1000 gives 5, and it is 0 when
                    // the total is 0.
                    Execute(conn, transaction, "INSERT INTO tb_transactions (Tr_no,Tr_id,Ref_id,Ac_id,Acc_Name,contact,address,Total_Amount,Net_Amount,Taxable_Amount,Charges,cgst,sgst,igst,totalGst,Round_Off,Gross_Amount,paid,Remaining,trType,trMode,trDate,discount,Res4,cashPay,onlinePay,pointsUsed) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)",
                        Convert.ToInt64(saleNo), trNo, refNo, party, partyName, txtmobile.Text, string.Empty, total, payable, taxable, 0, cgst, sgst, igst, gst + igst, roundOff, payable,
                        paid, credit, "Sale", string.Join("+", modes), trDate, discount, total > 0 ? Math.Round(discount * 100 / total, 2) : 0, cash, online, points);
                    // Line and summary rows take consecutive serials from these bases, one per
                    // grid row.
                    long gridSerial = Convert.ToInt64(GridSerial);
                    long summarySr = Convert.ToInt64(summarySerial);
                    for (int i = 0; i < searchGrid.Rows.Count; i++)
                    {
                        DataGridViewRow row = searchGrid.Rows[i];
                        long stockid = Convert.ToInt64(row.Cells["stockid"].Value);
                        long substockid = Convert.ToInt64(row.Cells["substockid"].Value);
                        string description = Convert.ToString(row.Cells["itemdescription"].Value);
                        string hsn = Convert.ToString(row.Cells["hsn"].Value);
                        string gstType = Convert.ToString(row.Cells["gsttype"].Value);
                        string empCode = Convert.ToString(row.Cells["empCode"].Value);
                        double qty = Cell(row, "Qty");
                        double lineTotal = Cell(row, "total");
                        double lineGst = Cell(row, "gst_amt");
                        double gstPer = Cell(row, "gst_per");
                        bool isIgst = gstType == "IGST";
                        // A GST line's tax is split in half, with the second half taking the
                        // remainder; an IGST line has no split.
                        double halfGst = isIgst ? 0 : Math.Round(lineGst / 2, 2);
                        // The line's share of the bill discount and coupons, as a sale return refunds it.
                        double adjusted = total > 0 ? Math.Round(lineTotal * payable / total, 2) : lineTotal;
                        double commissionPer = Cell(row, "commissionPer");
                        // For example, a 600 line on a bill of total 1000 and payable 930 gets an
                        // adjusted amount of 558, and a 2% commission on that is 11.16.
                        double adjustedCommission = Math.Round(adjusted * commissionPer / 100, 2);
                        // The grid cells take the adjusted values before the inserts, so the grid
                        // shows what is saved.
                        row.Cells["adjustedRate"].Value = adjusted;
                        row.Cells["AdjustedComminssions"].Value = adjustedCommission;
                        // The GST percent is halved into CGST and SGST for GST lines, for example
                        // 5% gives 2.5 and 2.5; IGST lines carry the whole percent and amount as
                        // IGST.
                        Execute(conn, transaction, "INSERT INTO tb_trPerticular (tr_no,ref_no,item_id,item_description,stock_Id,sub_stock_id,hsn,rate,quantity,total,dis_per,dis_amt,taxable,cgst_per,cgst_amt,sgst_per,sgst_amt,igst_per,igst_amt,totalGSt) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)",
                            trNo, refNo, Convert.ToString(row.Cells["itemId"].Value), description, stockid, substockid, hsn, Cell(row, "sellrate"), qty, lineTotal, Cell(row, "Column2"),
                            Cell(row, "dis_amt"), Cell(row, "taxable"), isIgst ? 0 : gstPer / 2, halfGst, isIgst ? 0 : gstPer / 2, isIgst ? 0 : Math.Round(lineGst - halfGst, 2),
                            isIgst ? gstPer : 0, isIgst ? lineGst : 0, lineGst);
                        // itemNo is the grid position plus one; Edit_GetPerticulars orders by it
                        // when the bill is loaded.
                        Execute(conn, transaction, "INSERT INTO tb_transactionGrid (srNo,trNo,trType,itemNo,Item_ID,Item_description,Colors,mrp,qty,dis_per,dis_amt,taxable,sell_rate,gst_per,gst_amt,gst_type,total,st_no,emp_code,stock_id,sub_stock_id,hsn,commissionPer,commission,AdjustedRate,AdjustedCommission) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)",
                            gridSerial + i, trNo, "Sale", i + 1, Convert.ToString(row.Cells["itemId"].Value), description, Convert.ToString(row.Cells["color"].Value), Cell(row, "mrp"), qty,
                            Cell(row, "Column2"), Cell(row, "dis_amt"), Cell(row, "taxable"), Cell(row, "sellrate"), gstPer, lineGst, gstType, lineTotal, Convert.ToString(row.Cells["st_no"].Value),
                            empCode, stockid, substockid, hsn, commissionPer, Cell(row, "Commission"), adjusted, adjustedCommission);
                        // Each line is written as an outward movement of its quantity from godown
                        // 1, "Counter".
                        Execute(conn, transaction, "INSERT INTO tb_stock_summary (sr_no,stock_id,sub_stock_id,item_id,item_description,inWard,outWard,Narration,mrp,gst_per,gst_amt,gst_type,trNO,trType,trDate,refNo,Godown_id,Godown) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)",
                            summarySr + i, stockid, substockid, Convert.ToString(row.Cells["itemId"].Value), description, 0, qty, "Sale Ref No : " + refNo, Cell(row, "mrp"), gstPer, lineGst, gstType,
                            trNo, "Sale", trDate, refNo, 1, "Counter");
                        // The stock change here is the one BuildDeleteQueries reverses when the
                        // bill is rewritten or deleted.
                        Execute(conn, transaction, "UPDATE tb_Stocks SET sellOut = sellOut + ?, InstockID = InstockID - ? WHERE stock_id = ? AND sub_stock_id = ?", qty, qty, stockid, substockid);
                        // Only lines with a salesman code get a commission row.
                        if (empCode != string.Empty)
                        {
                            Execute(conn, transaction, "INSERT INTO tb_SalesMan_info (empID,refID,trNo,itemID,itemDescription,GrossAmount,trDate,commissionPercent,commissionAmount,adjustedAmt,adjustedCommission,trType) VALUES (?,?,?,?,?,?,?,?,?,?,?,?)",
                                Convert.ToInt64(empCode), refNo, trNo, Convert.ToString(row.Cells["itemId"].Value), description, lineTotal, trDate, commissionPer, Cell(row, "Commission"), adjusted, adjustedCommission, "Sale");
                        }
                    }

                    // Ledger: the party owes the payable, the discounts are debited to 28, and the sale
                    // is credited to sales (7), GST (12/13, IGST 11) and round-off (20). Cash (3) and the
                    // bank receive what was paid; exchange and credit stay on the party's account. A
                    // walk-in sale (no customer) is the cash account's own.
                    int srNo = 0;
                    // The lambda takes credit before debit, but the SQL wants DR before CR, so the
                    // two are swapped in the parameter list. SrNo counts the entries from 1.
                    Action<long, double, double, string> ledger = (acID, cr, dr, narration) =>
                        Execute(conn, transaction, "INSERT INTO tb_Ledger (SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo) VALUES (?,?,?,?,?,?,?,?,?,?,?)",
                            ++srNo, "Sale", trDate, trNo.ToString(), acID, dr, cr, "Sale -" + refNo + "-" + narration, "Yes", "Sale", trNo);
                    if (walkIn)
                    {
                        // On a walk-in sale the cash account takes the payable less the online
                        // part, which goes to the bank below.
                        ledger(3, 0, Math.Round(payable - online, 2), "Sale");
                    }
                    else
                    {
                        // The customer is debited the whole payable, and each cash or online
                        // payment then credits it back.
                        ledger(party, 0, payable, "Sale");
                        if (cash > 0)
                        {
                            ledger(3, 0, cash, "Cash");
                            ledger(party, cash, 0, "Cash");
                        }
                    }
                    if (online > 0)
                    {
                        ledger(Convert.ToInt64(bank), 0, online, "Online");
                        if (!walkIn)
                        {
                            ledger(party, online, 0, "Online");
                        }
                    }
                    // Sales are credited with the taxable amount only; the GST heads take the tax.
                    ledger(7, taxable, 0, "Sale");
                    if (cgst > 0) ledger(12, cgst, 0, "CGST");
                    if (sgst > 0) ledger(13, sgst, 0, "SGST");
                    if (igst > 0) ledger(11, igst, 0, "IGST");
                    // A positive round-off is a credit on the round-off account and a negative one
                    // a debit of its size.
                    if (roundOff != 0) ledger(20, roundOff > 0 ? roundOff : 0, roundOff < 0 ? -roundOff : 0, "Round Off");
                    // This entry is written when there is a discount or points, with the discount
                    // as its amount; the points follow as their own entry.
                    if (discount > 0 || points > 0) ledger(28, 0, discount, "Discount");
                    if (points > 0) ledger(28, 0, points, "Reward Coupon");

                    // One payment row per mode with an amount. Edit_getPaymentGetails reads the
                    // Cash, Online and Exchange rows back.
                    if (cash > 0) Execute(conn, transaction, "INSERT INTO tb_paymentMode (ac_id,paymode,amount,tr_id,ref_id) VALUES (?,?,?,?,?)", 3, "Cash", cash, trNo, refNo);
                    if (online > 0) Execute(conn, transaction, "INSERT INTO tb_paymentMode (ac_id,paymode,amount,tr_id,ref_id) VALUES (?,?,?,?,?)", Convert.ToInt64(bank), "Online", online, trNo, refNo);
                    // Exchange rows carry account 0, since no account is tied to them.
                    if (exchange > 0) Execute(conn, transaction, "INSERT INTO tb_paymentMode (ac_id,paymode,amount,tr_id,ref_id) VALUES (?,?,?,?,?)", 0, "Exchange", exchange, trNo, refNo);
                    if (credit > 0) Execute(conn, transaction, "INSERT INTO tb_paymentMode (ac_id,paymode,amount,tr_id,ref_id) VALUES (?,?,?,?,?)", party, "Credit", credit, trNo, refNo);

                    // Points used are recorded against the bill, and each coupon in DtCouponCodes
                    // is marked Used under the bill's reference.
                    if (points > 0)
                    {
                        Execute(conn, transaction, "INSERT INTO tb_Reward_Points (trNo,usedPoints) VALUES (?,?)", trNo, points);
                        foreach (DataRow coupon in DtCouponCodes.Rows)
                        {
                            Execute(conn, transaction, "UPDATE tb_Coupon SET Status = 'Used', ReedeemNo = ? WHERE couponCode = ?", refNo, coupon["couponCode"].ToString());
                        }
                    }
                    // The earned coupon's code is the bill reference. ValidityDays counts whole
                    // days from the bill date to the expiry.
                    if (reward > 0 && !couponUsed)
                    {
                        Execute(conn, transaction, "INSERT INTO tb_Coupon (couponCode,acID,couponDate,expiryDate,ValidityDays,couponAmount,BillAmount,PaidAmount,Status,ReedeemNo) VALUES (?,?,?,?,?,?,?,?,?,?)",
                            refNo, party, trDate, expiry, (int)(expiry - trDate).TotalDays, reward, payable, paid, string.Empty, string.Empty);
                    }
                    // Reaching the commit means every statement ran; the connection closes when
                    // the using block ends.
                    transaction.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    // On any failure nothing is kept, and QueryList is emptied so a later save of
                    // an opened bill builds its deletes again.
                    transaction.Rollback();
                    QueryList.Clear();
                    new frmMsgError("Bill not saved : " + ex.Message).ShowDialog();
                    return false;
                }
            }
        }

        private static void Execute(OleDbConnection conn, OleDbTransaction transaction, string sql, params object[] values)
        {
            // OleDb fills ? marks by position, so the values must come in the order of the marks;
            // the @p names are only labels.
            using (OleDbCommand cmd = new OleDbCommand(sql, conn, transaction))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Clears the screen for the next bill under the next numbers.</summary>
        private void clearBill()
        {
            // Resets the edit state and coupon list first, so the next save is treated as a new
            // bill.
            searchGrid.Rows.Clear();
            isEditing = false;
            DtCouponCodes = new DataTable();
            chkRewardPoints.Checked = false;
            txtmobile.Text = txtcustomerName.Text = txtacID.Text = txtrefNo.Text = string.Empty;
            lblSaleTillDate.Text = lblCreditAmount.Text = lblsalePoints.Text = string.Empty;
            // Amount boxes go back to "0" and online to empty, both of which Amount reads as zero.
            txtCash.Text = txtExchange.Text = txtpoints.Text = txtDiscount.Text = "0";
            txtOnline.Text = string.Empty;
            txtExchangeBillNo.Text = string.Empty;
            dtp1.Value = DateTime.Today;
            // txtrefNo was emptied above, so getNextSerials gives the new bill its sale number as
            // the reference.
            getNextSerials();
            lbltrNO.Text = UTNO;
            // Runs after the boxes are reset, so payable, paid and credit show the empty bill.
            calculateAmount();
            button2.Visible = true;
            button3.Visible = false;
            button4.Visible = false;
            textBox1.Focus();
        }

        /// <summary>
        /// Prints the bill on screen as the print settings say: templates 88/888 (A4) and 99 (half
        /// A4) build their own invoice; the others go through the print document, previewed, on the
        /// receipt printer the settings name.
        /// </summary>
        private void printBill()
        {
            try
            {
                // Templates 88 and 888 use PrintA4, and 99 uses PrintA4Half. Every other template
                // goes through the print document and its handler chosen at load.
                if (TemplateID == "88" || TemplateID == "888")
                {
                    PrintA4();
                    return;
                }
                if (TemplateID == "99")
                {
                    PrintA4Half();
                    return;
                }
                // Row 16 of the print settings names the printer. An empty value or "not set"
                // leaves the document on its current printer.
                string printername = cf.GetSingleValue("SELECT SetValues FROM tb_prints_settings WHERE srno = 16");
                if (!string.IsNullOrEmpty(printername) && !printername.ToLower().Equals("not set"))
                {
                    printDocuments.PrinterSettings.PrinterName = printername;
                }
                // The preview dialog shows the document, and printing happens from the dialog.
                PrintPreviewDialog ppd = new PrintPreviewDialog()
                {
                    Document = printDocuments
                };
                ppd.ShowDialog();
            }
            catch (Exception ex)
            {
                new frmMsgError("Printing failed : " + ex.Message).ShowDialog();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Hands the form's KeyDown handler a Ctrl+F key event, as if the keys were pressed.
            frmSalesMain_KeyDown(this, new KeyEventArgs(Keys.Control | Keys.F));
        }

        private void button3_Click(object sender, EventArgs e)
        {
            printBill();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            clearBill();
        }

        private void GetCompanyDetails(DataRow dr)
        {
            // A DBNull column turns into an empty string through ToString, so every field is left
            // non-null.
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
            qrUrl = dr["qr"].ToString();
            tandC = dr["tandc"].ToString();
        }

        private void DrawCenteredText(Graphics g, string text, Font font, Brush brush, float printableWidth, ref float y)
        {
            // Blank or whitespace text draws nothing and leaves y where it was.
            if (string.IsNullOrWhiteSpace(text)) return;
            RectangleF textArea = new RectangleF(0, y, printableWidth, 1000);
            StringFormat sf = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Near
            };
            // The text is centered across the full width from x 0; the 1000-unit height only
            // bounds the drawing area.
            g.DrawString(text, font, brush, textArea, sf);
            // The height is measured at the same width, so wrapped text moves y down by all its
            // lines, plus 1 for spacing.
            SizeF textSize = g.MeasureString(text, font, (int)printableWidth);
            y += textSize.Height + 1;
        }

        private void DrawRightAligned(Graphics g, string text, Font font, Brush brush, float printableWidth, float y)
        {
            SizeF textSize = g.MeasureString(text, font);
            // The text's right edge sits 5 units inside the printable width. y is not moved, so
            // callers draw the left part of the same line separately.
            float x = printableWidth - textSize.Width - 5;
            g.DrawString(text, font, brush, x, y);
        }

        private float GetPrintableWidth(string receiptSize, Graphics g)
        {
            // The width is inches times the horizontal DPI. For example, the 3 Inch size at 100
            // DPI gives about 315; an unknown size uses the 3 Inch width.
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
    }
}
