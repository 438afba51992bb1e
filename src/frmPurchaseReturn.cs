/*
 * Runs a purchase-return entry screen. Lines reach searchGrid from a bill, a barcode or an item
 * search, their return quantities are adjusted, and refunds are collected in DtPayments. Adding or
 * removing rows triggers calculatColumns, and txtNetAmts_TextChanged turns the new net into paid
 * and credit figures. Saving clears QueryList, lets Build_transaction_Stock_Query and
 * Build_LedgerQuery queue every statement, and runs the list in one InsertMultipleQuery call. A
 * saved return can be loaded back into the same controls, then saved over or deleted.
 * PrintDocuments_PrintPage draws a debit note from what the controls show.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;

namespace SyviRen
{
    public partial class frmPurchaseReturn : Form
    {
        /// <summary>
        /// Only builds the controls. The DtPayments columns, the next numbers and the PrintPage
        /// handler are set up later in frmPurchaseReturn_Load, so nothing here may rely on them.
        /// </summary>
        public frmPurchaseReturn()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Raised with the text Finish after a successful save, and only when fromPage is
        /// non-empty. The opening screen then reacts instead of this form resetting itself.
        /// </summary>
        public event Action<string> OnReturnValue;
        /// <summary>
        /// Single print document for the form. Its PrintPage handler is attached once in Load, and
        /// printRecieptSize shows it in a preview dialog.
        /// </summary>
        PrintDocument printDocuments = new PrintDocument();
        CommanFunctions cf = new CommanFunctions();
        /// <summary>
        /// In-memory list of refunds for this return, one row per payment account: ac_id, mode (the
        /// account's display text) and amt. Other methods read it by index 0, 1 and 2, so the
        /// column order set in createPaymentDT must stay as it is.
        /// </summary>
        DataTable DtPayments = new DataTable();
        /// <summary>
        /// Batch of SQL statements for one save or one delete. It is cleared before each build and
        /// handed whole to InsertMultipleQuery.
        /// </summary>
        List<string> QueryList = new List<string>();
        /// <summary>
        /// Tag for the calling screen. Ledger or Report makes Load open GlobalData.ledgerValue. Any
        /// non-empty value makes a successful save raise OnReturnValue instead of clearing the
        /// form.
        /// </summary>
        public string fromPage = "";
        String GridSerial = "";
        /// <summary>
        /// Starting sr_no for tb_stock_summary rows, set by getNextValues.
        /// Build_transaction_Stock_Query parses it and gives each grid row the next number in turn.
        /// </summary>
        String summarySerial = "";

        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL literal; for example
        /// 5' pipe becomes 5'' pipe. A null value passes through as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Adds the three DtPayments columns. Load calls it once; a second call would throw,
        /// because DataTable column names must be unique.
        /// </summary>
        private void createPaymentDT()
        {
            DtPayments.Columns.Add("ac_id", typeof(int));
            DtPayments.Columns.Add("mode", typeof(string));
            DtPayments.Columns.Add("amt", typeof(decimal));
        }
        /// <summary>
        /// Works out the next return reference. Among all Ref_id values of purchase returns, it
        /// takes the one with the largest trailing number and adds one, keeping the prefix.
        /// Example: INV7, INV12 and X3 lead to INV12, so the result is INV13.
        /// </summary>
        public string GetNextRefNo()
        {
            try
            {
                string query = "SELECT Ref_id FROM tb_transactions WHERE trType = 'Purchase Return'";
                var result = cf.fillcombobox(query);


                // No purchase return exists yet, so the series starts at INV1.
                if (result.Rows.Count == 0)
                {
                    return "INV1";
                }
                var refIds = result.AsEnumerable().Select(r => r["Ref_id"].ToString()).ToList();

                // Ids with no trailing digits are ignored. OrderByDescending is stable, so when
                // two ids carry the same number, the one the query returned first wins.
                var lastRefNo = refIds.Where(id => Regex.IsMatch(id, @"\d+$"))
                                       .OrderByDescending(id => int.Parse(Regex.Match(id, @"\d+$").Value))
                                       .FirstOrDefault();

                // Every Ref_id lacked trailing digits, so the series restarts at INV1.
                if (string.IsNullOrEmpty(lastRefNo))
                {
                    return "INV1";
                }

                // match.Index is where the digits begin, so the prefix is everything before them.
                // Leading zeros are lost: R009 becomes R10.
                var match = Regex.Match(lastRefNo, @"(\d+)$");
                if (match.Success)
                {
                    string prefix = lastRefNo.Substring(0, match.Index);
                    int number = int.Parse(match.Value) + 1;
                    return $"{prefix}{number}";
                }
                return lastRefNo + "1";
            }
            catch (Exception ex)
            {
                // Any failure is written to the console and null is returned, which leaves
                // txtrefNo empty. One such failure is a trailing number too large for int.Parse.
                Console.WriteLine("Error: " + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Adds lines from a purchase bill. With no supplier chosen, frmViewTr(1) picks a
        /// transaction, frmViewPruchaseBills lists its stock lines, and the supplier is read from
        /// the first line's transaction. With a supplier already set, frmViewTr(4) receives
        /// supplierID so only that supplier's transactions are offered. Any exception ends the
        /// method with no message.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                if (lblacid.Text == String.Empty)
                {
                    frmViewTr f = new frmViewTr(1);
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        // The bill dialog gets the chosen transaction id and reference and returns
                        // the picked lines in returnDt, with stockid and substockid columns.
                        frmViewPruchaseBills f1 = new frmViewPruchaseBills();
                        f1.UTNO = f.trID;
                        f1.refNo = f.refID;
                        f1.ShowDialog();
                        if (f1.DialogResult == DialogResult.OK)
                        {
                            // In this branch the purchase reference box is replaced with the
                            // bill's reference, not appended to.
                            textBox2.Text = f1.refNo;
                            DataTable dt1 = f1.returnDt;
                            if (dt1.Rows.Count > 0)
                            {
                                // Holds the trNO of the first picked line. It stays empty if that
                                // line was already in the grid or had no stock row.
                                String UTNO = "";
                                for (Int32 i = 0; i < dt1.Rows.Count; i++)
                                {
                                    String stockid = dt1.Rows[i]["stockid"].ToString();
                                    String substockid = dt1.Rows[i]["substockid"].ToString();

                                    // Skips a stock and sub-stock pair that is already listed, so
                                    // one batch cannot be returned twice in the same entry.
                                    if (!AreValuesPresent(stockid, substockid))
                                    {
                                        // Reads the batch's current stock row. The two ids are
                                        // placed into the SQL as bare numbers.
                                        DataRow drstockid = cf.GetSingleRow("SELECT * from query_purchaseStock where stock_id = " + stockid + " and sub_stock_id = " + substockid + "");
                                        if (drstockid != null)
                                        {
                                            String Stock_ID = drstockid["stock_id"].ToString();
                                            String Sub_Stock_ID = drstockid["sub_stock_id"].ToString();
                                            String item_id = drstockid["item_id"].ToString();
                                            String item_description = drstockid["item_description"].ToString();
                                            String InstockID = drstockid["InstockID"].ToString();
                                            String pur_rate = drstockid["pur_rate"].ToString();

                                            String pur_dis = drstockid["pur_dis"].ToString();
                                            String pur_dis_amt = drstockid["pur_dis_amt"].ToString();
                                            String gst_per = drstockid["gst_per"].ToString();
                                            String pur_taxable = drstockid["pur_taxable"].ToString();
                                            String gst_amt = drstockid["gst_amt"].ToString();
                                            String pur_taxable1 = drstockid["pur_taxable"].ToString();
                                            String trNO = drstockid["trNO"].ToString();
                                            String trType = drstockid["trType"].ToString();
                                            String trDate = drstockid["trDate"].ToString();
                                            String InstockID1 = drstockid["InstockID"].ToString();

                                            // instock, the quantity still in stock, becomes the
                                            // starting return quantity. QTY holds the purchase
                                            // rate.
                                            Decimal instock = Convert.ToDecimal(InstockID);
                                            Decimal discount1 = Convert.ToDecimal(pur_dis);
                                            Decimal gst1 = Convert.ToDecimal(gst_per);
                                            Decimal QTY = Convert.ToDecimal(pur_rate);

                                            // Discount = qty × rate / 100 × disc%; taxable = qty ×
                                            // rate − discount; GST = taxable / 100 × gst%; net =
                                            // taxable + GST. Example: 2 units at 100 with 10%
                                            // discount and 18% GST give discount 20, taxable 180,
                                            // GST 32.4 and net 212.4.
                                            Decimal discountAmt = instock * QTY / 100 * discount1;
                                            Decimal taxable = (instock * QTY) - discountAmt;
                                            Decimal gstamt = (taxable / 100) * gst1;
                                            Decimal netamt = taxable + gstamt;

                                            // Values fill columns by position: Sr, Item ID,
                                            // description, Qty, rate, disc %, disc amount, GST %,
                                            // taxable, GST amount, total, TR No, date, type,
                                            // InStock, StockID, subStockID and AvlQty. AvlQty
                                            // keeps the in-stock quantity as the limit shown when
                                            // the quantity is edited later.
                                            searchGrid.Rows.Add((searchGrid.Rows.Count + 1).ToString(), item_id, item_description, InstockID, pur_rate,
                                                pur_dis, discountAmt, gst_per, taxable, gstamt, netamt, trNO, trDate, trType, InstockID1, Stock_ID, Sub_Stock_ID, InstockID);
                                            // Only the first picked line's transaction is used to
                                            // find the supplier below.
                                            if (i == 0)
                                            {
                                                UTNO = trNO;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A duplicate shows a message, and the loop goes on with
                                        // the next picked line.
                                        MessageBox.Show("Item already added to List");
                                    }
                                }
                                // Loads the bill's supplier into lblpartyName and lblacid, then
                                // refreshes the balance boxes from the ledger.
                                DataRow drtr = cf.GetSingleRow("SELECT * from tb_transactions where Tr_id = " + UTNO + "");
                                lblpartyName.Text = drtr["Acc_Name"].ToString();
                                lblacid.Text = drtr["Ac_id"].ToString();
                                getSupplierAccounting();
                            }
                        }
                    }
                }
                else
                {
                    // The supplier is already fixed, so the list is limited to that account and
                    // every added line belongs to it. textBox2 is left unchanged in this branch.
                    frmViewTr f = new frmViewTr(4);
                    f.supplierID = lblacid.Text;
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        frmViewPruchaseBills f1 = new frmViewPruchaseBills();
                        f1.UTNO = f.trID;
                        f1.refNo = f.refID;
                        f1.ShowDialog();
                        if (f1.DialogResult == DialogResult.OK)
                        {
                            DataTable dt1 = f1.returnDt;
                            if (dt1.Rows.Count > 0)
                            {
                                for (Int32 i = 0; i < dt1.Rows.Count; i++)
                                {
                                    String stockid = dt1.Rows[i]["stockid"].ToString();
                                    String substockid = dt1.Rows[i]["substockid"].ToString();

                                    if (!AreValuesPresent(stockid, substockid))
                                    {
                                        DataRow drstockid = cf.GetSingleRow("SELECT * from query_purchaseStock where stock_id = " + stockid + " and sub_stock_id = " + substockid + "");
                                        if (drstockid != null)
                                        {
                                            String Stock_ID = drstockid["stock_id"].ToString();
                                            String Sub_Stock_ID = drstockid["sub_stock_id"].ToString();
                                            String item_id = drstockid["item_id"].ToString();
                                            String item_description = drstockid["item_description"].ToString();
                                            String InstockID = drstockid["InstockID"].ToString();
                                            String pur_rate = drstockid["pur_rate"].ToString();

                                            String pur_dis = drstockid["pur_dis"].ToString();
                                            String pur_dis_amt = drstockid["pur_dis_amt"].ToString();
                                            String gst_per = drstockid["gst_per"].ToString();
                                            String pur_taxable = drstockid["pur_taxable"].ToString();
                                            String gst_amt = drstockid["gst_amt"].ToString();
                                            String pur_taxable1 = drstockid["pur_taxable"].ToString();
                                            String trNO = drstockid["trNO"].ToString();
                                            String trType = drstockid["trType"].ToString();
                                            String trDate = drstockid["trDate"].ToString();
                                            String InstockID1 = drstockid["InstockID"].ToString();

                                            Decimal instock = Convert.ToDecimal(InstockID);
                                            Decimal discount1 = Convert.ToDecimal(pur_dis);
                                            Decimal gst1 = Convert.ToDecimal(gst_per);
                                            Decimal QTY = Convert.ToDecimal(pur_rate);

                                            Decimal discountAmt = instock * QTY / 100 * discount1;
                                            Decimal taxable = (instock * QTY) - discountAmt;
                                            Decimal gstamt = (taxable / 100) * gst1;
                                            Decimal netamt = taxable + gstamt;

                                            // Same positional column layout as the first branch,
                                            // so both paths produce identical rows.
                                            searchGrid.Rows.Add((searchGrid.Rows.Count + 1).ToString(), item_id, item_description, InstockID, pur_rate,
                                                pur_dis, discountAmt, gst_per, taxable, gstamt, netamt, trNO, trDate, trType, InstockID1, Stock_ID, Sub_Stock_ID, InstockID);
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("Item already added to List");
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch { }
        }

        /// <summary>
        /// Item search path: frmSearchItem returns an item id in ReturnValue, and ViewStock lists
        /// that item's batches that still have stock.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            frmSearchItem f = new frmSearchItem();
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                ViewStock(f.ReturnValue);
            }
        }
        /// <summary>
        /// Fills dgvStock with every batch of the given item id whose InstockID is above zero, then
        /// shows pnlStock over the grid. If no batch qualifies, the panel still opens, with an
        /// empty grid.
        /// </summary>
        private void ViewStock(String itemDescription)
        {
            dgvStock.DataSource = null;
            // Column order matters. Stock_ID, Sub_Stock_id and item_id are columns 0–2, and
            // dgvStock_KeyDown reads the first two by index.
            String query = "SELECT Stock_ID,Sub_Stock_id, item_id,item_description as Item,mrp as MRP,sell_price,pur_rate as PurchaseRate,InstockID as Avl_Qty from query_purchaseStock where item_id = " + itemDescription + " and  InstockID > 0";
            DataTable dtItem = cf.fillcombobox(query);
            if (dtItem.Rows.Count > 0)
            {
                dgvStock.DataSource = dtItem;
                // Hides the three id columns and gives Item (column 3) a weight of 300 against 80
                // each for MRP, sell_price and PurchaseRate. Avl_Qty keeps the default weight of
                // 100, so Item takes 300 of 640 parts of the width.
                dgvStock.Columns[0].Visible = dgvStock.Columns[1].Visible = dgvStock.Columns[2].Visible = false;
                dgvStock.Columns[3].FillWeight = 300;
                dgvStock.Columns[4].FillWeight = 80;
                dgvStock.Columns[5].FillWeight = 80;
                dgvStock.Columns[6].FillWeight = 80;
            }
            pnlStock.Visible = true;
            dgvStock.Focus();
        }
        /// <summary>
        /// Enter on a stock row sends its stock and sub-stock ids to ItemToGrid. It then hides the
        /// panel and puts focus back in the empty barcode box, ready for the next item.
        /// </summary>
        private void dgvStock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvStock.CurrentRow != null)
                {
                    dgvStock.CurrentRow.Selected = true;
                    var gridRow = new DataGridViewRow();
                    gridRow = dgvStock.CurrentRow;
                    // Cells 0 and 1 hold Stock_ID and Sub_Stock_id from the ViewStock query.
                    String stockid = gridRow.Cells[0].Value.ToString();
                    String subid = gridRow.Cells[1].Value.ToString();
                    if (stockid != null && subid != null)
                    {
                        ItemToGrid(stockid, subid);
                        pnlStock.Visible = false;
                        textBox1.Text = "";
                        textBox1.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Selected cell value is null.");
                    }
                }
            }
        }
        /// <summary>
        /// Adds one stock batch to searchGrid. It refuses a pair already listed, a pair with no row
        /// in query_purchaseStock, and a batch whose purchase belongs to a different supplier than
        /// lblacid. The first accepted item sets the supplier. Exceptions are shown in full in a
        /// message box.
        /// </summary>
        private void ItemToGrid(String mainID, String subID)
        {
            try
            {
                String stockid = mainID;
                String substockid = subID;

                if (!AreValuesPresent(stockid, substockid))
                {
                    DataRow drstockid = cf.GetSingleRow("SELECT * from query_purchaseStock where stock_id = " + stockid + " and sub_stock_id = " + substockid + "");
                    if (drstockid != null)
                    {
                        String Stock_ID = drstockid["stock_id"].ToString();
                        String Sub_Stock_ID = drstockid["sub_stock_id"].ToString();
                        String item_id = drstockid["item_id"].ToString();
                        String item_description = drstockid["item_description"].ToString();
                        String InstockID = drstockid["InstockID"].ToString();
                        String pur_rate = drstockid["pur_rate"].ToString();

                        String pur_dis = drstockid["pur_dis"].ToString();
                        String pur_dis_amt = drstockid["pur_dis_amt"].ToString();
                        String gst_per = drstockid["gst_per"].ToString();
                        String pur_taxable = drstockid["pur_taxable"].ToString();
                        String gst_amt = drstockid["gst_amt"].ToString();
                        String pur_taxable1 = drstockid["pur_taxable"].ToString();
                        String trNO = drstockid["trNO"].ToString();
                        // The purchase's REFNO is collected into textBox2 below.
                        String REFNO = drstockid["REFNO"].ToString();
                        String trType = drstockid["trType"].ToString();
                        String trDate = drstockid["trDate"].ToString();
                        String InstockID1 = drstockid["InstockID"].ToString();

                        Decimal instock = Convert.ToDecimal(InstockID);
                        Decimal discount1 = Convert.ToDecimal(pur_dis);
                        Decimal gst1 = Convert.ToDecimal(gst_per);
                        Decimal QTY = Convert.ToDecimal(pur_rate);

                        Decimal discountAmt = instock * QTY / 100 * discount1;
                        Decimal taxable = (instock * QTY) - discountAmt;
                        Decimal gstamt = (taxable / 100) * gst1;
                        Decimal netamt = taxable + gstamt;
                        // Appends the purchase reference plus a comma and a space. Two items from
                        // purchases P12 and P15 leave the text P12, P15, .
                        String preRefNO = textBox2.Text + REFNO + ", ";
                        textBox2.Text = preRefNO;
                        // No supplier yet: this item's purchase transaction decides it, and the
                        // balance is refreshed before the row is added.
                        if (lblacid.Text == String.Empty)
                        {
                            DataRow dr = cf.GetSingleRow("SELECT * from tb_transactions where Tr_id = " + trNO + "");
                            lblpartyName.Text = dr["Acc_Name"].ToString();
                            lblacid.Text = dr["Ac_id"].ToString();
                            getSupplierAccounting();
                            // trDate.Substring(0, 10) keeps the first ten characters of the date
                            // text, so that text must be at least ten characters long.
                            searchGrid.Rows.Add((searchGrid.Rows.Count + 1).ToString(), item_id, item_description, InstockID, pur_rate,
                                pur_dis, discountAmt, gst_per, taxable, gstamt, netamt, trNO, trDate.Substring(0, 10), trType, InstockID1, Stock_ID, Sub_Stock_ID, InstockID);
                        }
                        else
                        {
                            DataRow dr = cf.GetSingleRow("SELECT * from tb_transactions where Tr_id = " + trNO + "");
                            // Ac_id is compared with lblacid as text, so only an exact string
                            // match counts as the same supplier.
                            if (lblacid.Text == dr["Ac_id"].ToString())
                                searchGrid.Rows.Add((searchGrid.Rows.Count + 1).ToString(), item_id, item_description, InstockID, pur_rate,
                                pur_dis, discountAmt, gst_per, taxable, gstamt, netamt, trNO, trDate.Substring(0, 10), trType, InstockID1, Stock_ID, Sub_Stock_ID, InstockID);
                            else
                            {
                                MessageBox.Show("You can't add item purchased from different supplier");
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Sorry, this item cannot be selected as no purchase entry exists");
                    }
                }
                else
                {
                    MessageBox.Show("Item already added to List");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Enter accepts text of the form stock/sub; for example 125/3 adds stock 125, sub-stock 3.
        /// Parts after a second slash are ignored. A non-digit part such as 12a/3, or text with no
        /// slash, does nothing. Escape moves focus on by sending a Tab keystroke.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                if (textBox1.Text != string.Empty)
                {
                    String strippedValue = textBox1.Text.Trim();
                    String[] strValues;
                    strValues = strippedValue.Split('/');
                    if (strValues.Length > 1)
                    {
                        var mainId = strValues[0];
                        var subId = strValues[1];
                        // Both parts must be all digits before they reach ItemToGrid, which places
                        // them into SQL as bare numbers.
                        if (Regex.IsMatch(mainId, @"^\d+$") && Regex.IsMatch(subId, @"^\d+$"))
                        {
                            ItemToGrid(mainId, subId);
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Enter on a line opens frmReturnQty over that line. The dialog is prefilled with the
        /// current quantity, the available quantity and the line's rate, discount, taxable, GST %
        /// and total. On OK, the dialog's quantity and recomputed amounts replace the line's
        /// values.
        /// </summary>
        private void searchGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Return)
                {

                    if (searchGrid.SelectedRows.Count > 0)
                    {
                        DataGridViewRow row = searchGrid.SelectedRows[0];
                        int row_index = searchGrid.CurrentRow.Index;
                        // Screen position of column 0 in the current row, so the dialog appears
                        // over the line being edited.
                        Rectangle cellRect = searchGrid.GetCellDisplayRectangle(0, row_index, true);

                        Point cellLocationOnScreen = searchGrid.PointToScreen(new Point(cellRect.X, cellRect.Y));

                        using (frmReturnQty dialog = new frmReturnQty())
                        {
                            dialog.StartPosition = FormStartPosition.Manual;
                            dialog.Location = new Point(cellLocationOnScreen.X, cellLocationOnScreen.Y);
                            dialog.Text = "Change Qty to be Return";
                            dialog.txtQty.Text = row.Cells["Qty"].Value.ToString();
                            // AvlQty is the in-stock quantity stored when the line was added.
                            // Lines loaded from a saved return have it empty.
                            dialog.lblQty.Text = row.Cells["AvlQty"].Value.ToString();

                            dialog.lblrate.Text = row.Cells["Column1"].Value.ToString();
                            dialog.lblDiscount.Text = row.Cells["Column2"].Value.ToString();
                            dialog.lbltaxable.Text = row.Cells["Column7"].Value.ToString();
                            dialog.lblgst.Text = row.Cells["Column8"].Value.ToString();
                            dialog.lblNetamt.Text = row.Cells["Column9"].Value.ToString();
                            dialog.ShowDialog();



                            if (dialog.DialogResult == DialogResult.OK)
                            {
                                // Only quantity, discount amount, GST amount, taxable and total
                                // are written back. Rate, discount % and GST % keep their old
                                // values.
                                searchGrid.Rows[row_index].Cells["Qty"].Value = dialog.QTY;
                                searchGrid.Rows[row_index].Cells["dataGridViewTextBoxColumn6"].Value = dialog.DISCOUNTAMT;
                                searchGrid.Rows[row_index].Cells["dataGridViewTextBoxColumn7"].Value = dialog.GSTAMT;
                                searchGrid.Rows[row_index].Cells["Column7"].Value = dialog.TAXABLEAMT;
                                searchGrid.Rows[row_index].Cells["Column9"].Value = dialog.NETAMT;
                                // Adding or removing rows updates the totals through grid events,
                                // but a cell edit does not, so the recalculation is called here.
                                calculatColumns();

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Keeps the totals in step with the grid whenever rows are added, including the rows
        /// fillGrid adds.
        /// </summary>
        private void searchGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            calculatColumns();
        }
        /// <summary>
        /// Sums four grid columns and rounds each to two decimals. The net is then rounded to a
        /// whole amount, and the difference goes to lblroundOff. Example: net 1234.56 shows 1235
        /// with round off -0.44. Math.Round on a decimal rounds halves to even, so 1234.50 becomes
        /// 1234.
        /// </summary>
        private void calculatColumns()
        {
            decimal taxable = Math.Round(cf.SumColumnValues(searchGrid, "Column7"), 2);
            decimal discount = Math.Round(cf.SumColumnValues(searchGrid, "dataGridViewTextBoxColumn6"), 2);
            decimal gst = Math.Round(cf.SumColumnValues(searchGrid, "dataGridViewTextBoxColumn7"), 2);
            decimal net = Math.Round(cf.SumColumnValues(searchGrid, "Column9"), 2);
            decimal netin = Math.Round(net);
            // Positive when the net was rounded down, negative when it was rounded up.
            decimal difference = net - netin;
            txtTaxble.Text = taxable.ToString();
            txtDiscounts.Text = discount.ToString();
            txtGSTs.Text = gst.ToString();
            // Setting this text fires txtNetAmts_TextChanged, which refreshes the paid and credit
            // boxes.
            txtNetAmts.Text = netin.ToString();
            lblroundOff.Text = difference.ToString();

        }

        /// <summary>
        /// Keeps the totals current after a line is removed through the Del column.
        /// </summary>
        private void searchGrid_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            calculatColumns();
        }


        /// <summary>
        /// Loads the cash, bank and bank-loan accounts into cbPaymentMode, ordered by Ac_ID, with
        /// Ac_ID as the value and Account_Name as the text. If the query fails or returns no rows,
        /// the list keeps the Discount item set in the designer.
        /// </summary>
        private void getPaymentMethods()
        {
            try
            {
                string query = "SELECT* FROM tb_AcMaster WHERE ( Under = 'Cash-in-hand' OR Under = 'Bank Accounts' OR Under = 'Bank Loan Account') ORDER By Ac_ID ASC ";
                DataTable dt = new DataTable();
                dt = cf.fillcombobox(query);
                if (dt.Rows.Count > 0)
                {
                    cbPaymentMode.DataSource = dt;
                    cbPaymentMode.ValueMember = "Ac_ID";
                    cbPaymentMode.DisplayMember = "Account_Name";
                }

            }
            catch { }
        }


        /// <summary>
        /// Order matters. DtPayments needs its columns before getPaymentDetails adds rows, and the
        /// next numbers are fetched before a loaded record can overwrite them. For a Ledger or
        /// Report caller, GetReturnDetails runs first because getSupplierAccounting reads lblacid.
        /// getPaymentDetails comes last because it parses the net that fillGrid's rows recompute.
        /// </summary>
        private void frmPurchaseReturn_Load(object sender, EventArgs e)
        {
            // Attached only here. Attaching it a second time would make every page draw twice.
            printDocuments.PrintPage += PrintDocuments_PrintPage;
            getPaymentMethods();
            createPaymentDT();
            getNextValues();
            txtrefNo.Text = GetNextRefNo();
            if(fromPage == "Ledger" || fromPage == "Report")
            {
                // GlobalData.ledgerValue is used as the transaction id to load header, lines and
                // payments.
                GetReturnDetails(GlobalData.ledgerValue);
                getSupplierAccounting();
                fillGrid(GlobalData.ledgerValue);
                getPaymentDetails(GlobalData.ledgerValue);
                // The Delete button shows only when an existing return is loaded.
                button10.Visible = true;
                // Logs the opening, with the return serial and reference joined by --.
                cf.UpdateLog("Opend from "+fromPage, "Purchase Return Entry", lblTransactionNumber.Text+"--"+txtrefNo.Text);
            }
        }

        /// <summary>
        /// Shows the supplier's figures from tb_Ledger. txtTotalCr gets the sum of CR. txtBalance
        /// gets CR − DR in Indian currency format with a Cr. or Dr. suffix. Example: CR 5000 and DR
        /// 3200 give 1800 Cr.; a zero balance has no suffix.
        /// </summary>
        private void getSupplierAccounting()
        {
            // Sums every ledger row of the account in lblacid.
            DataRow dr = cf.GetSingleRow("SELECT SUM(CR) as CR, SUM(DR) as DR from tb_Ledger where AC_ID = " + lblacid.Text + "");
            string CR = dr["CR"].ToString();
            string DR = dr["DR"].ToString();
            decimal netBalance = Convert.ToDecimal(CR) - Convert.ToDecimal(DR);
            // Rounded to two decimals, then passed through double because the currency formatter
            // takes a double.
            string balanceAmount = Math.Round(netBalance, 2).ToString();
            balanceAmount = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(balanceAmount));
            if (netBalance > 0)
            {
                balanceAmount += " Cr.";
            }
            else if (netBalance < 0)
            {
                balanceAmount += " Dr.";
            }
            txtTotalCr.Text =CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(CR));
            txtBalance.Text = balanceAmount;
        }

        /// <summary>
        /// Fetches the next numbers: the purchase-return serial for lblTransactionNumber, the
        /// shared transaction id across all types for lbltrNO, and the next tb_stock_summary
        /// serial.
        /// </summary>
        private void getNextValues()
        {
            lblTransactionNumber.Text=cf.GetNextValue("SELECT MAX(Tr_no) from tb_transactions where trType = 'Purchase Return'");
            lbltrNO.Text = cf.GetNextValue("SELECT MAX(Tr_id) from tb_transactions");
            summarySerial = cf.GetNextValue("SELECT MAX(sr_no) from tb_stock_summary");
        }

        /// <summary>
        /// Adds txtPayAmt to the selected payment account. If the account already has a DtPayments
        /// row, that amount grows (500 then 300 gives one row of 800); otherwise a new row is
        /// added. In both cases payGrid is rebuilt, paid becomes the sum of amt, and credit becomes
        /// net − paid. Empty amount text does nothing.
        /// </summary>
        private void btPayAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtPayAmt.Text != String.Empty)
                {
                    Boolean itemfind = false;
                    // payGrid mirrors DtPayments, so it is emptied and redrawn with serials from
                    // 1.
                    payGrid.Rows.Clear();
                    for (int i = 0; i < DtPayments.Rows.Count; i++)
                    {
                        string compareValue = DtPayments.Rows[i][0].ToString();
                        // Accounts are matched by their id, compared as text.
                        String srno = cbPaymentMode.SelectedValue.ToString();
                        if (compareValue == srno)
                        {
                            payGrid.Rows.Clear();
                            itemfind = true;
                            decimal totalAmount = decimal.Parse(DtPayments.Rows[i]["amt"].ToString()) + decimal.Parse(txtPayAmt.Text);
                            DtPayments.Rows[i]["amt"] = totalAmount.ToString();
                            for (int k = 0; k < DtPayments.Rows.Count; k++)
                            {
                                String sr = (k + 1).ToString();
                                String acid = DtPayments.Rows[k][0].ToString();
                                String acName = DtPayments.Rows[k][1].ToString();
                                String amt = DtPayments.Rows[k][2].ToString();
                                payGrid.Rows.Add(sr, acid, acName, amt);
                            }
                            Decimal amt1 = cf.CalculateColumnSum(DtPayments, "amt");
                            txtPaidAmt.Text = amt1.ToString();
                            Decimal credit = decimal.Parse(txtNetAmts.Text) - amt1;
                            txtCredit.Text = credit.ToString();
                            txtPayAmt.Text = String.Empty;
                        }
                        else
                        {
                            continue;
                        }
                    }

                    // No row exists for this account yet, so one is appended.
                    if (itemfind == false)
                    {
                        Int32 rowCount = DtPayments.Rows.Count + 1;
                        // The combo value is the account id, which is stored in ac_id; the combo
                        // text goes to mode.
                        Int32 srno = Convert.ToInt32(cbPaymentMode.SelectedValue.ToString());
                        Decimal amt = decimal.Parse(txtPayAmt.Text);
                        DtPayments.Rows.Add(srno, cbPaymentMode.Text, amt);


                        for (int k = 0; k < DtPayments.Rows.Count; k++)
                        {
                            String sr = (k + 1).ToString();
                            String acid = DtPayments.Rows[k][0].ToString();
                            String acName = DtPayments.Rows[k][1].ToString();
                            String amt1 = DtPayments.Rows[k][2].ToString();
                            payGrid.Rows.Add(sr, acid, acName, amt1);
                        }
                        Decimal amt2 = cf.CalculateColumnSum(DtPayments, "amt");
                        txtPaidAmt.Text = amt2.ToString();
                        Decimal credit = decimal.Parse(txtNetAmts.Text) - amt2;
                        txtCredit.Text = credit.ToString();
                        txtPayAmt.Text = String.Empty;
                    }

                }
            }
            catch (Exception ex)
            {
                // A non-numeric amount makes decimal.Parse throw, and the full exception is shown
                // here.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Reports whether searchGrid already holds a row with the same stock and sub-stock id. The
        /// ids are compared as text, so 12 and 012 count as different. An empty grid gives false.
        /// </summary>
        private bool AreValuesPresent(string stockId, string subStockId)
        {
            // Iterate through each row in the DataGridView
            foreach (DataGridViewRow row in searchGrid.Rows)
            {
                // Check if the values in columns "StockID" and "SubStockID" match the parameters
                if (row.Cells["stockid"].Value.ToString() == stockId && row.Cells["substockid"].Value.ToString() == subStockId)
                {
                    return true; // Values are present
                }
            }

            return false; // Values are not present
        }

        /// <summary>
        /// Runs whenever the net changes, whether from calculatColumns or a loaded record: credit =
        /// net − sum of DtPayments.amt. Example: net 1180 with 500 paid leaves 680 credit. The net
        /// text must parse as a decimal.
        /// </summary>
        private void txtNetAmts_TextChanged(object sender, EventArgs e)
        {
            txtCredit.Text = txtNetAmts.Text;
            Decimal paidAmt = cf.CalculateColumnSum(DtPayments, "amt");
            txtPaidAmt.Text = paidAmt.ToString();
            Decimal credit = decimal.Parse(txtNetAmts.Text) - paidAmt;
            txtCredit.Text = credit.ToString();

        }




        /// <summary>
        /// Queues the statements that replace transaction lbltrNO. First, the stock of previously
        /// saved lines goes back and every old row for this id is deleted. Then it inserts the
        /// header and, per grid line, a particulars row, a stock-summary row and a stock update.
        /// For a new id the reversal and deletes find nothing.
        /// </summary>
        private void Build_transaction_Stock_Query()
        {
            // summarySerial must hold an integer; it is parsed before anything is queued.
            Int32 serialSummary = Convert.ToInt32(summarySerial);

            string TransactionID = lbltrNO.Text;
            string refNO = txtrefNo.Text;
            string partyID = lblacid.Text;
            string partyName = lblpartyName.Text;
            string totalAmount = txtNetAmts.Text;
            string totalTaxable = txtTaxble.Text;
            Decimal totalgst = Convert.ToDecimal(txtGSTs.Text);
            // The header's CGST and SGST each take half the GST, rounded to two decimals with
            // halves to even; 180.25 gives 90.12 twice.
            Decimal Halfgst =Math.Round(totalgst / 2, 2);
            string roundoff = lblroundOff.Text;
            string grossamount = txtNetAmts.Text;
            string trType = "Purchase Return";
            // The date goes in as a #MM/dd/yyyy# literal with no quotes around it.
            string date = "#" + dtp1.Value.ToString("MM/dd/yyyy") + "#";

            //First of all update the stock details and remove the existing rows from transactions tables if any
            DataTable dtPerticular = cf.fillcombobox("SELECT * FROM tb_trPerticular WHERE tr_no = " + lbltrNO.Text);
            if (dtPerticular.Rows.Count > 0)
            {
                for (int i = 0; i < dtPerticular.Rows.Count; i++)
                {
                    string qty = dtPerticular.Rows[i]["quantity"].ToString();
                    string stockID = dtPerticular.Rows[i]["stock_id"].ToString();
                    string sub_stockID = dtPerticular.Rows[i]["sub_stock_id"].ToString();
                    // Undoes one saved line: sellOut falls and InstockID rises by its quantity, so
                    // a saved return of 3 puts 3 back.
                    String query1 = "UPDATE tb_stocks SET sellOut = sellOut - " + qty + ", InstockID = InstockID + " + qty + " WHERE stock_id = " + stockID + " AND sub_stock_id = " + sub_stockID;
                    QueryList.Add(query1);
                }
            }
            // Now remove all the data from transactions table
            String qur = "DELETE FROM tb_transactions WHERE tr_id = " + lbltrNO.Text + "";
            // Clears every table the save writes to, so the inserts below leave exactly one copy
            // of the return.
            QueryList.Add(qur);
            qur = "DELETE FROM tb_trPerticular WHERE tr_no = " + lbltrNO.Text + "";
            QueryList.Add(qur);
            qur = "DELETE FROM tb_stock_summary WHERE trNO = " + lbltrNO.Text;
            QueryList.Add(qur);
            qur = "DELETE FROM tb_Ledger WHERE trNo = " + lbltrNO.Text;
            QueryList.Add(qur);
            // Tr_no is the purchase-return serial shown on screen, and Tr_id is the shared
            // transaction id. Total_Amount, Net_Amount and Gross_Amount all take the rounded net.
            String query = "INSERT INTO tb_transactions (Tr_no, Tr_id, Ref_id, Ac_id, Acc_Name, Total_Amount, Net_Amount, Taxable_Amount, cgst, sgst, totalGst, Round_Off, Gross_Amount, trType, trDate, discount, PurchaseRefNo) " +
                                            "VALUES ('" + SqlText(lblTransactionNumber.Text) + "', '" + SqlText(TransactionID) + "', '" + SqlText(refNO) + "', '" + SqlText(partyID) + "', '" + SqlText(partyName) + "', '" + SqlText(totalAmount) + "', '" + SqlText(totalAmount) + "', '" + SqlText(totalTaxable) + "', '" + Halfgst + "', '" + Halfgst + "', '" + totalgst + "', '" + SqlText(roundoff) + "', '" + SqlText(grossamount) + "', '" + trType + "', " + date + ", '" + SqlText(txtDiscounts.Text) + "', '" + SqlText(textBox2.Text) + "')";
            QueryList.Add(query);


            // One particulars insert, one summary insert and one stock update per grid line.
            // serialSummary gives each summary row its own sr_no.
            for (int i = 0; i < searchGrid.Rows.Count; i++)
            {
                //Update the tb_trPerticular
                string Ref_no = searchGrid.Rows[i].Cells["UTNO"].Value.ToString();
                string item_id = searchGrid.Rows[i].Cells["dataGridViewTextBoxColumn2"].Value.ToString();
                string item_description = searchGrid.Rows[i].Cells["Column3"].Value.ToString();
                string stockid = searchGrid.Rows[i].Cells["stockid"].Value.ToString();
                string substockid = searchGrid.Rows[i].Cells["substockid"].Value.ToString();
                string rate = searchGrid.Rows[i].Cells["Column1"].Value.ToString();
                string quantity = searchGrid.Rows[i].Cells["Qty"].Value.ToString();
                string total = searchGrid.Rows[i].Cells["Column9"].Value.ToString();
                string discper = searchGrid.Rows[i].Cells["Column2"].Value.ToString();
                string discamt = searchGrid.Rows[i].Cells["dataGridViewTextBoxColumn6"].Value.ToString();
                string taxable = searchGrid.Rows[i].Cells["Column7"].Value.ToString();
                // Quantity × rate before discount, stored as pur_total in the summary; for example
                // 2 × 100 = 200.
                Decimal AvailstockQTY = Convert.ToDecimal(quantity) * Convert.ToDecimal(rate);
                decimal gstperrow = Convert.ToDecimal(searchGrid.Rows[i].Cells["dataGridViewTextBoxColumn7"].Value.ToString());
                decimal gstpercent = Convert.ToDecimal(searchGrid.Rows[i].Cells["Column8"].Value.ToString());

                decimal cgst = 0;
                decimal sgst = 0;
                decimal igst = 0;
                decimal igstpercent = 0;
                string gsttype = "GST";
                // With IGST ticked, the full rate and amount go to the IGST fields. Otherwise half
                // the rate and half the amount go to the CGST and SGST fields; 18% on 32.40 gives
                // 9 and 16.20.
                if (chkgst.Checked == true)
                {
                    igst = gstpercent;
                    igstpercent = gstperrow;
                    gsttype = "IGST";
                }
                else
                {
                    cgst = Math.Round(gstpercent / 2, 2);
                    sgst = Math.Round(gstperrow / 2, 2);
                }
                // Rate halves go to cgst_per and sgst_per, and amount halves go to cgst_amt and
                // sgst_Amt. fillGrid doubles cgst_per to get the GST rate back.
                query = "INSERT INTO tb_trPerticular (tr_no, ref_no, item_id, item_description, stock_id, sub_stock_id, rate, quantity, total, dis_per, dis_amt, taxable, cgst_per, cgst_amt, sgst_per, sgst_Amt, igst_per, igst_Amt, totalGSt) " +
                   "VALUES ('" + TransactionID + "', '" + Ref_no + "', '" + item_id + "', '" + SqlText(item_description) + "', '" + stockid + "', '" + substockid + "', '" + rate + "', '" + quantity + "', '" + total + "', '" + discper + "', '" + discamt + "', '" + taxable + "', '" + cgst + "', '" + sgst + "', '" + cgst + "', '" + sgst + "', '" +igst+ "', '" + igstpercent + "', '" + gstperrow + "')";
                QueryList.Add(query);

                // Records the return as an outward movement: inWard is 0 and outWard is the
                // quantity, tagged with lbltrNO and the purchase reference.
                query = "INSERT INTO tb_stock_summary (sr_no, stock_id, sub_stock_id, item_id, item_description, pur_rate, inWard, outWard, Narration, dis_per, dis_amt, gst_per, gst_amt, gst_type, trNO, trType, trDate, refNo, pur_total, pur_dis, pur_dis_amt, pur_taxable, pur_NetAmt) " +
                        "VALUES ('" + serialSummary + "', '" + stockid + "', '" + substockid + "', '" + item_id + "', '" + SqlText(item_description) + "', '" + rate + "', '0', '" + quantity + "', 'Purchase Return for Purchase : " + Ref_no + "', '" + discper + "', '" + discamt + "', '" + gstpercent + "', '" + gstperrow + "', '" + gsttype + "', '" + lbltrNO.Text + "', 'Purchase Return', " + date + ", '" + Ref_no + "', '" + AvailstockQTY + "', '" + discper + "', '" + discamt + "', '" + taxable + "', '" + total + "')";
                QueryList.Add(query);

                // Takes the returned quantity out of stock: InstockID falls and sellOut rises by
                // the same amount.
                query = "UPDATE tb_stocks SET sellOut = sellOut + " + quantity + ", InstockID = InstockID - " + quantity + " WHERE stock_id = " + stockid + " AND sub_stock_id = " + substockid;
                QueryList.Add(query);

                serialSummary++;
            }

        }

        /// <summary>
        /// Queues the ledger rows in SrNo order. Unless lblacid is empty or 3, the supplier gets a
        /// DR of the net. Account 6 gets a CR of the taxable value. GST goes as one CR to 8 under
        /// IGST, or as two equal halves to 9 and 10. Each payment adds a DR to its account and a
        /// matching CR to the supplier. Example: taxable 1000, GST 180, one 500 payment gives DR
        /// 1180, CR 1000, CR 90, CR 90, DR 500, CR 500.
        /// </summary>
        private void Build_LedgerQuery()
        {
            // A single counter runs through every CreateLedger call, so SrNo stays consecutive
            // even when the supplier row is skipped.
            int sn = 1;
            if (lblacid.Text != String.Empty && lblacid.Text != "3")
            {
                CreateLedger(sn, lblacid.Text, txtNetAmts.Text, "0", "Purchase Return No : " + lbltrNO.Text);
                sn++;
            }
            CreateLedger(sn, "6", "0", txtTaxble.Text, "Purchase Return No : " + lbltrNO.Text);
            sn++;
            // No GST rows are written when the GST text is empty or zero.
            if (txtGSTs.Text != String.Empty)
            {
                if (Convert.ToDouble(txtGSTs.Text) > 0)
                {
                    if(chkgst.Checked == true)
                    {
                        CreateLedger(sn, "8", "0", txtGSTs.Text, "IGST of Purchase Return No : " + lbltrNO.Text);
                        sn++;
                    }
                    else
                    {
                        // Each half is rounded to two decimals with halves to even, so 180.25
                        // gives 90.12 to both accounts.
                        decimal halfGst = Math.Round(Convert.ToDecimal(txtGSTs.Text) / 2, 2);
                        CreateLedger(sn, "9", "0", halfGst.ToString(), "GST of Purchase Return No : " + lbltrNO.Text);
                        sn++;
                        CreateLedger(sn, "10", "0", halfGst.ToString(), "GST of Purchase Return No : " + lbltrNO.Text);
                        sn++;
                    }
                    
                }
            }
            if (DtPayments.Rows.Count > 0)
            {
                for (int i = 0; i < DtPayments.Rows.Count; i++)
                {
                    string paymentAccountID = DtPayments.Rows[i][0].ToString();
                    string paymentmethod = DtPayments.Rows[i][1].ToString();
                    string paymentAmount = DtPayments.Rows[i][2].ToString();
                    // A payment appears as a debit on the payment account plus a credit of the
                    // same amount to the supplier.
                    CreateLedger(sn, paymentAccountID, paymentAmount, "0", "Payment In " + paymentmethod + " for Purchase Return No : " + lbltrNO.Text);
                    sn++;
                    CreateLedger(sn, lblacid.Text, "0", paymentAmount,"Payment In "+ paymentmethod + " for Purchase Return No : " + lbltrNO.Text);
                    sn++;
                }
            }
        }
        /// <summary>
        /// Queues one tb_Ledger insert dated from dtp1, with the reference and transaction id taken
        /// trimmed from txtrefNo and lbltrNO. EntryType and TrascType are both Purchase Return, and
        /// isClere is always Yes.
        /// </summary>
        private void CreateLedger(int srno, string acid, string dr, string cr, string narration)
        {
            String tratype = "Purchase Return";
            String entryDate = "#" + dtp1.Value.ToString("MM/dd/yyyy") + "#";
            String refNo = txtrefNo.Text.Trim();
            String trno = lbltrNO.Text.Trim();
            string query = $@"
        INSERT INTO tb_Ledger 
        (SrNo, EntryType, EntryDate, RefNo, AC_ID, DR, CR, Narration, isClere, TrascType, trNo) 
        VALUES 
        ('{srno}', '{tratype}', {entryDate}, '{SqlText(refNo)}', '{SqlText(acid)}', '{SqlText(dr)}', '{SqlText(cr)}', '{SqlText(narration)}', 'Yes', '{tratype}', '{SqlText(trno)}')
    ";

            // The verbatim string's surrounding whitespace is trimmed off before it is queued.
            QueryList.Add(query.Trim());
        }


        /// <summary>
        /// Save. It checks, in this order, that a supplier is set, the net is above zero, the grid
        /// has lines and a transaction id exists, and it stops at the first failure. It then
        /// rebuilds QueryList and runs it in one call. On success it either notifies the caller
        /// through OnReturnValue or resets the form for a new return.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            if (lblacid.Text == String.Empty)
            {
                MessageBox.Show("No party selected for purchase Return...");
            }
            else if (Convert.ToDouble(txtNetAmts.Text) <= 0)
            {
                MessageBox.Show("You cant save this data as net Amount of return is Zero");
            }
            else if (searchGrid.Rows.Count == 0)
            {
                MessageBox.Show("There are no items selected for returns");
            }
            else if (lbltrNO.Text == String.Empty)
            {
                MessageBox.Show("System Error... No Transaction ID Found");
            }
            else
            {
                // Statements left from an earlier build must not run again, so the list starts
                // empty.
                QueryList.Clear();
                // Stock and transaction statements are queued first, and the ledger rows follow
                // them in the same batch.
                Build_transaction_Stock_Query();
                Build_LedgerQuery();

                if (cf.InsertMultipleQuery(QueryList))
                {
                    MessageBox.Show("Operation Successfull");
                    cf.UpdateLog("Added / Updated Purchase Return Entry ", "Purchase Retur Entry", lblTransactionNumber.Text + "--" + txtrefNo.Text);
                    // Opened by another screen: the form is not reset, and the caller decides what
                    // happens next.
                    if (fromPage != String.Empty)
                    {
                        OnReturnValue?.Invoke("Finish");
                    }
                    else
                    {
                  
                    QueryList.Clear();
                    searchGrid.Rows.Clear();
                    DtPayments.Rows.Clear();
                    // The fields are cleared before getNextValues and GetNextRefNo, so the next
                    // entry starts with new numbers and an empty supplier.
                    lblpartyName.Text = lblacid.Text= txtTotalCr.Text = txtBalance.Text  = txtrefNo.Text = String.Empty;
                    chkgst.Checked = false;
                    payGrid.Rows.Clear();
                    txtPaidAmt.Text = txtCredit.Text =String.Empty;
                    getNextValues();
                    txtrefNo.Text=GetNextRefNo();
                    }
                }
                else
                {
                    MessageBox.Show("Operation Failed");
                }
            }
        }

        /// <summary>
        /// Register: frmViewTr(5) picks a saved return, which is loaded in the same order as in
        /// Load and can then be saved over or deleted.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            frmViewTr ft = new frmViewTr(5);
            ft.ShowDialog();
            if (ft.DialogResult == DialogResult.OK)
            {
                GetReturnDetails(ft.trID);
                getSupplierAccounting();
                fillGrid(ft.trID);
                getPaymentDetails(ft.trID);
                button10.Visible = true;
                cf.UpdateLog("Opend from Register Purchase Return Entry ", "Purchase Return Entry", lblTransactionNumber.Text + "--" + txtrefNo.Text);
            }
        }
        /// <summary>
        /// Copies a saved return's header from tb_transactions into the form: numbers, supplier,
        /// reference, totals, round off and purchase references. A missing row changes nothing, and
        /// any exception is ignored.
        /// </summary>
        private void GetReturnDetails(String trid)
        {
            try
            {
                String query = "SELECT * from tb_transactions WHERE Tr_id = " + trid + "";
                var drtrid = cf.GetSingleRow(query);
                if (drtrid != null)
                {
                    lblTransactionNumber.Text = drtrid["Tr_no"].ToString();
                    lblpartyName.Text = drtrid["Acc_Name"].ToString();
                    lbltrNO.Text = drtrid["Tr_id"].ToString();
                    lblacid.Text = drtrid["Ac_id"].ToString();
                    txtrefNo.Text = drtrid["Ref_id"].ToString();
                    txtTaxble.Text = drtrid["Taxable_Amount"].ToString();
                    txtDiscounts.Text = drtrid["discount"].ToString();
                    txtGSTs.Text = drtrid["totalGst"].ToString();
                    // Setting the net fires txtNetAmts_TextChanged. The rows fillGrid adds then
                    // recompute every total from the lines.
                    txtNetAmts.Text = drtrid["Gross_Amount"].ToString();
                    lblroundOff.Text = drtrid["Round_Off"].ToString();
                    textBox2.Text = drtrid["PurchaseRefNo"].ToString();
                }

            }
            catch { }
        }

        /// <summary>
        /// Rebuilds searchGrid from a transaction's saved particulars, numbering the rows from 1.
        /// GST % comes from igst_per when that is above zero; otherwise it is cgst_per doubled, so
        /// 9 becomes 18. chkgst ends up matching the last line read.
        /// </summary>
        private void fillGrid(String trno)
        {
            try
            {
                String query = "SELECT * from tb_trPerticular where tr_no = " + trno + "";
                DataTable dtGrid = cf.fillcombobox(query);
                if (dtGrid.Rows.Count > 0)
                {
                    for (int i = 0; i < dtGrid.Rows.Count; i++)
                    {
                        String item_id = dtGrid.Rows[i]["item_id"].ToString();
                        String item_description = dtGrid.Rows[i]["item_description"].ToString();
                        String quantity = dtGrid.Rows[i]["quantity"].ToString();
                        String rate = dtGrid.Rows[i]["rate"].ToString();
                        String discper = dtGrid.Rows[i]["dis_per"].ToString();
                        String discamt = dtGrid.Rows[i]["dis_amt"].ToString();
                        decimal cgst = Convert.ToDecimal(dtGrid.Rows[i]["cgst_per"].ToString());
                        decimal igst = Convert.ToDecimal(dtGrid.Rows[i]["igst_per"].ToString());
                        decimal gstpercent = 0;
                        if(igst > 0)
                        {
                            gstpercent = igst;
                            chkgst.Checked = true;
                        }
                        else
                        {
                            gstpercent = cgst * 2;
                            chkgst.Checked = false;
                        }
                        
                        String taxable = dtGrid.Rows[i]["taxable"].ToString();
                        String totalGSt = dtGrid.Rows[i]["totalGSt"].ToString();
                        String total = dtGrid.Rows[i]["total"].ToString();
                        String refno = dtGrid.Rows[i]["Ref_no"].ToString();
                        String recPin = "";
                        String trType = "Purchase";
                        String mrp = "";
                        String stock_id = dtGrid.Rows[i]["stock_id"].ToString();
                        String sub_stock_id = dtGrid.Rows[i]["sub_stock_id"].ToString();
                        String instock = "";
                        String sellprice = "";
                        // Nineteen positional values. TR No takes ref_no, the date slot is empty
                        // and the type is Purchase. InStock, AvlQty and hsn get empty strings, so
                        // frmReturnQty later shows no available quantity for these lines.
                        searchGrid.Rows.Add((i + 1).ToString(), item_id,item_description, quantity, rate, discper, discamt, gstpercent.ToString(), taxable,totalGSt,total,refno, recPin,trType,mrp,stock_id, sub_stock_id, instock, sellprice);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Reloads a saved return's payments. Debit ledger rows of this trNo on cash, bank or
        /// bank-loan accounts fill DtPayments and payGrid; these are the DR rows Build_LedgerQuery
        /// writes per payment. Paid and credit are then recomputed from txtNetAmts.
        /// </summary>
        private void getPaymentDetails(String value1)
        {
            try
            {
                String query = "SELECT l.AC_ID,a.Account_Name,l.DR from tb_Ledger l INNER JOIN tb_AcMaster a ON l.AC_ID = a.AC_ID where trNo = " + value1 + " and a.Under IN ('Cash-in-hand','Bank Loan Account','Bank Accounts') ORDER BY l.AC_ID ";
                DataTable dt = cf.fillcombobox(query);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        String acID = dt.Rows[i]["AC_ID"].ToString();
                        String acname = dt.Rows[i]["Account_Name"].ToString();
                        String DR = dt.Rows[i]["DR"].ToString();
                        // Rows are appended to whatever DtPayments already holds.
                        DtPayments.Rows.Add(acID, acname, DR);
                        payGrid.Rows.Add((i + 1).ToString(), acID, acname, DR);
                    }
                    Decimal amt1 = cf.CalculateColumnSum(DtPayments, "amt");
                    txtPaidAmt.Text = amt1.ToString();
                    Decimal credit = decimal.Parse(txtNetAmts.Text) - amt1;
                    txtCredit.Text = credit.ToString();
                }
            }
            catch { }
        }

        private void payGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {

        }

        private void payGrid_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {

        }

        /// <summary>
        /// A click on the Delete button column (index 4) reads the row's hidden account id in cell
        /// 1 and removes that account's payment. payGrid is then rebuilt, and paid and credit are
        /// recomputed. Clicks on other cells or on the header do nothing.
        /// </summary>
        private void payGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Check if the clicked cell is the delete button column and the row index is valid
                if (e.ColumnIndex == 4 && e.RowIndex >= 0)
                {
                    DataGridViewRow row = payGrid.Rows[e.RowIndex];
                    DataGridViewCell cell1 = payGrid.Rows[e.RowIndex].Cells[1];
                    object value1 = cell1.Value;
                    String value = value1.ToString();
                    removePayEntry(DtPayments, value);
                    payGrid.Rows.Clear();
                    for (int i = 0; i < DtPayments.Rows.Count; i++)
                    {
                        String sr = (i + 1).ToString();
                        String acid = DtPayments.Rows[i][0].ToString();
                        String acName = DtPayments.Rows[i][1].ToString();
                        String amt = DtPayments.Rows[i][2].ToString();
                        payGrid.Rows.Add(sr, acid, acName, amt);
                    }

                    Decimal amt1 = cf.CalculateColumnSum(DtPayments, "amt");
                    txtPaidAmt.Text = amt1.ToString();
                    Decimal credit = decimal.Parse(txtNetAmts.Text) - amt1;
                    txtCredit.Text = credit.ToString();
                }
            }
            catch { }
        }
        /// <summary>
        /// Removes every row whose ac_id equals srno, using a DataTable filter expression such as
        /// ac_id = 5. If srno is not numeric the filter fails, and the error is ignored.
        /// </summary>
        private void removePayEntry(DataTable Dt, String srno)
        {
            try
            {
                // Select rows where "ac_id" matches the given srno
                System.Data.DataRow[] rowsToDelete = Dt.Select($"{"ac_id"} = {srno}");

                // Remove the selected rows from the DataTable
                foreach (System.Data.DataRow row in rowsToDelete)
                {
                    // Select returned the rows as a separate array, so removing them from the
                    // table does not disturb this loop.
                    Dt.Rows.Remove(row);
                }
            }
            catch { }
        }

        /// <summary>
        /// Shared Enter handler for the two reference boxes and the date picker. It moves focus to
        /// the next control by sending Tab.
        /// </summary>
        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    System.Windows.Forms.SendKeys.Send("{Tab}");
                }
            }
            catch { }
        }

        /// <summary>
        /// Escape on the Select Item button moves focus on.
        /// </summary>
        private void button1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Escape on the Select Bill button moves focus on.
        /// </summary>
        private void button2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Deletes the loaded return. It queues a stock restoration for every grid line, using the
        /// quantity in its Qty cell, deletes the transaction's rows from all four tables, and runs
        /// everything in one call. On success the form is cleared and new numbers are fetched. A
        /// failed run shows a message; any exception is ignored.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            try
            {
                QueryList.Clear();
                for (int i = 0; i < searchGrid.Rows.Count; i++)
                {
                    string stockID = searchGrid.Rows[i].Cells["stockid"].Value.ToString();
                    string sub_stockID = searchGrid.Rows[i].Cells["substockid"].Value.ToString();
                    string qty = searchGrid.Rows[i].Cells["Qty"].Value.ToString();
                    // Puts the returned quantity back: InstockID rises and sellOut falls by the
                    // line's quantity.
                    String query1 = "UPDATE tb_stocks SET sellOut = sellOut - " + qty + ", InstockID = InstockID + " + qty + " where stock_id = " + stockID + " and sub_stock_id = " + sub_stockID + "";
                    QueryList.Add(query1);
                }
                String qur = "DELETE from tb_transactions where tr_id = " + lbltrNO.Text + "";
                QueryList.Add(qur);
                qur = "DELETE from tb_trPerticular where tr_no = " + lbltrNO.Text + "";
                QueryList.Add(qur);
                qur = "DELETE from tb_stock_summary where trNO = " + lbltrNO.Text + "";
                QueryList.Add(qur);
                qur = "DELETE from tb_Ledger where trNo = " + lbltrNO.Text + "";
                QueryList.Add(qur);
                if (cf.InsertMultipleQuery(QueryList))
                {
                    MessageBox.Show("Purchase Return Record Deleted succefully");
                    cf.UpdateLog("Deleted Purchase Return Entry ", "Purchase Return Entry", lblTransactionNumber.Text + "--" + txtrefNo.Text);
                    // Hidden again, because nothing is loaded after the delete.
                    button10.Visible = false;
                    QueryList.Clear();
                    searchGrid.Rows.Clear();
                    DtPayments.Rows.Clear();
                    lblpartyName.Text = lblacid.Text = txtTotalCr.Text = txtBalance.Text = txtrefNo.Text = String.Empty;
                    chkgst.Checked = false;
                    payGrid.Rows.Clear();
                    txtPaidAmt.Text = txtCredit.Text = String.Empty;
                    getNextValues();
                }
                else
                {
                    MessageBox.Show("Sorry unable to delete this record, please try again later");
                }
            }
            catch { }
        }

        private void searchGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// A click on the Del image column asks for confirmation and removes that row; RowsRemoved
        /// then refreshes the totals. Header clicks (row -1) are ignored.
        /// </summary>
        private void searchGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && searchGrid.Columns[e.ColumnIndex].Name == "Column14")
            {
                // Confirm the deletion (optional)
                DialogResult result = MessageBox.Show("Do you want to remove this row?", "Confirm Remove", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    // Remove the row from the grid
                    searchGrid.Rows.RemoveAt(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Opens the print preview of the debit note.
        /// </summary>
        private void button9_Click(object sender, EventArgs e) // PRINT
        {
            printRecieptSize();

        }
        /// <summary>
        /// Printer name used by printRecieptSize. Empty, null or not set leaves the document's
        /// printer unchanged.
        /// </summary>
        String printername = "";
        private void printRecieptSize()
        {
            if (printername != "" && printername != null && !printername.ToLower().Equals("not set"))
            {
                printDocuments.PrinterSettings.PrinterName = printername;
            }

            // The preview renders the pages by raising PrintPage on printDocuments.
            PrintPreviewDialog dlg = new PrintPreviewDialog();
            dlg.Document = printDocuments;
            dlg.ShowDialog();
        }


        /// <summary>
        /// Company details, filled by GetCompanyDetails each time a page is drawn.
        /// </summary>
        String companyName = string.Empty;
        String mobileNumber1 = string.Empty;
        String mobileNumber2 = string.Empty;
        String gstin = string.Empty;
        String PanNumber = string.Empty;
        String adress1 = string.Empty;
        String adress2 = string.Empty;
        String adress3 = string.Empty;
        String adrees4 = string.Empty;
        String printHead = string.Empty;

        /// <summary>
        /// Copies the tb_companyinfo columns into the fields above. A missing column makes the row
        /// indexer throw.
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
        /// <summary>
        /// Draws a one-page debit note from the current form values when SellPrintCategory is A4;
        /// any other category leaves the page blank. Company details, logo and QR image are read
        /// again for every page. The tax table is read from the saved particulars of lbltrNO, so an
        /// unsaved return prints no tax rows.
        /// </summary>
        private void PrintDocuments_PrintPage(object sender, PrintPageEventArgs e)
        {
            int xAxis = 0, yAxis = 0;

            String query1 = "SELECT * from tb_companyinfo";
            DataRow drC = cf.GetSingleRow(query1);
            GetCompanyDetails(drC);
            string partyName = lblpartyName.Text;
            string mobile = cf.GetSingleValue("SELECT mobile from tb_AcMaster where Ac_ID = " + lblacid.Text + "");
            String imagePath = drC["logo"].ToString();
            String imagePath1 = drC["qr"].ToString();
            // Both images load from file paths stored in the company row, so a missing file throws
            // before anything is drawn.
            Image image = Image.FromFile(imagePath);
            Image image1 = Image.FromFile(imagePath1);
            if (CommanFunctions.SellPrintCategory == "A4")
            {
                int imageWidth = 80;
                int imageHeight = 80;
                int marginLeft = 10;
                int marginTop = 25;

                // The logo is drawn 80 × 80 near the top-left corner.
                e.Graphics.DrawImage(image, new Rectangle(marginLeft, marginTop, imageWidth, imageHeight));
                image.Dispose();


                Font fonthead = new Font("Arial", 8, System.Drawing.FontStyle.Underline);
                SolidBrush sbhead = new SolidBrush(Color.Black);

                Font nameFont = new Font("Arial", 8, System.Drawing.FontStyle.Bold);
                SolidBrush sbname = new SolidBrush(Color.Black);



                xAxis = 100;
                yAxis = 10;
                float pageWidth = e.PageBounds.Width;
                Font companyfont = new Font("Arial", 12, FontStyle.Bold);
                SizeF companytextSize = e.Graphics.MeasureString(printHead, nameFont);
                // Centres the text: x = (page width − text width) / 2. A page width of 800 and
                // text 200 wide give x = 300.
                float companyxCentralized = (pageWidth - companytextSize.Width) / 2;
                e.Graphics.DrawString(printHead, nameFont, sbname, new System.Drawing.PointF(companyxCentralized, yAxis));
                xAxis = 80;
                yAxis = yAxis + 20;
                companytextSize = e.Graphics.MeasureString(companyName, companyfont);
                companyxCentralized = (pageWidth - companytextSize.Width) / 2;
                RectangleF layoutRectangle2 = new RectangleF(xAxis + 10, yAxis, companyxCentralized - 10, 30);
                StringFormat format2 = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near
                };
                e.Graphics.DrawString(companyName, new Font("Arial", 12, FontStyle.Bold), sbname, companyxCentralized, yAxis);
                yAxis = yAxis + 20;

                RectangleF layoutRectangle3 = new RectangleF(xAxis + 10, yAxis, pageWidth, 30);
                StringFormat format3 = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near
                };
                companyfont = new Font("Bahnschrif", 10, FontStyle.Bold);
                companytextSize = e.Graphics.MeasureString(adress1 + adress2 + adress3 + adrees4, companyfont);
                companyxCentralized = (pageWidth - companytextSize.Width) / 2;
                e.Graphics.DrawString(adress1 + adress2 + adress3 + adrees4, new Font("Bahnschrif", 10, FontStyle.Bold), sbname, companyxCentralized, yAxis);
                yAxis = yAxis + 30;
                companytextSize = e.Graphics.MeasureString("Contact :" + mobileNumber1 + ", " + mobileNumber2, new Font("Bahnschrif", 9));
                companyxCentralized = (pageWidth - companytextSize.Width) / 2;
                e.Graphics.DrawString("Contact :" + mobileNumber1 + ", " + mobileNumber2, new Font("Bahnschrif", 9), sbname, new System.Drawing.PointF(companyxCentralized, yAxis));
                yAxis = yAxis + 20;
                companytextSize = e.Graphics.MeasureString("Debit Note", new Font("Arial", 12, System.Drawing.FontStyle.Underline));
                companyxCentralized = (pageWidth - companytextSize.Width) / 2;
                e.Graphics.DrawString("Debit Note", new Font("Arial", 12, System.Drawing.FontStyle.Underline), sbname, new System.Drawing.PointF(companyxCentralized, yAxis));
                yAxis = yAxis + 30;


                // Two header boxes, each 60 high and half the page width, side by side.
                using (Pen pen = new Pen(Color.Black, 1))
                {
                    // Define the coordinates and size of the rectangle
                    Rectangle rectangle = new Rectangle(5, yAxis, Convert.ToInt32(pageWidth / 2) - 3, 60); // X, Y, Width, Height

                    // Draw the rectangle outline
                    e.Graphics.DrawRectangle(pen, rectangle);
                    Rectangle rectangle1 = new Rectangle(Convert.ToInt32(pageWidth / 2) - 2, yAxis, Convert.ToInt32(pageWidth / 2) - 3, 60); // X, Y, Width, Height
                    e.Graphics.DrawRectangle(pen, rectangle1);
                }


                yAxis = yAxis + 10;

                xAxis = 10;
                e.Graphics.DrawString("Invoice No : " + txtrefNo.Text + " Purchase Ref No:"+textBox2.Text, new Font("Arial", 8, System.Drawing.FontStyle.Regular), sbname, new System.Drawing.PointF(xAxis, yAxis));
                xAxis = 190;
                e.Graphics.DrawString("Date : " + dtp1.Text, new Font("Arial", 8, System.Drawing.FontStyle.Regular), sbname, new System.Drawing.PointF(xAxis, yAxis));
                xAxis = 190;
                e.Graphics.DrawString("Invoice Amount : ", new Font("Arial", 8, System.Drawing.FontStyle.Regular), sbname, new System.Drawing.PointF(430, yAxis));
                Font font = new Font("Arial", 8, System.Drawing.FontStyle.Bold); // Adjust the font size as needed
                Brush brush = Brushes.Black;
                string text = txtNetAmts.Text;
                SizeF size = e.Graphics.MeasureString(text, font);
                // Right-aligns the amount: page width minus text width, minus the hard margin,
                // minus 40.
                float x = e.PageBounds.Width - size.Width - e.PageSettings.HardMarginX - 40;
                e.Graphics.DrawString(text, font, brush, x, yAxis);
                font.Dispose();


                yAxis = yAxis + 15;
                xAxis = 10;
                e.Graphics.DrawString("Party Name: " + lblpartyName.Text, new Font("Arial", 8, System.Drawing.FontStyle.Bold), sbname, new System.Drawing.PointF(xAxis, yAxis));
                e.Graphics.DrawString("Received Amount : ", new Font("Arial", 8, System.Drawing.FontStyle.Bold), sbname, new System.Drawing.PointF(430, yAxis));
                font = new Font("Arial", 8, System.Drawing.FontStyle.Bold); // Adjust the font size as needed
                brush = Brushes.Black;
                text = txtPaidAmt.Text;
                size = e.Graphics.MeasureString(text, font);
                x = e.PageBounds.Width - size.Width - e.PageSettings.HardMarginX - 40;
                e.Graphics.DrawString(text, font, brush, x, yAxis);
                font.Dispose();

                yAxis = yAxis + 15;
                // Supplier GSTIN, taken from ST_Reg_No of the supplier's account.
                e.Graphics.DrawString("GSTIN No: " + cf.GetSingleValue("select  ST_Reg_No from tb_AcMaster WHERE Ac_ID = " + lblacid.Text + ""), new Font("Arial", 8, System.Drawing.FontStyle.Bold), sbname, new System.Drawing.PointF(xAxis, yAxis));
                String balanceInfo = "";
                // Builds a line of paid and balance amounts, each shown only when it is above
                // zero.
                if (txtPaidAmt.Text != String.Empty)
                {
                    if (Convert.ToDecimal(txtPaidAmt.Text) > 0)
                    {
                        balanceInfo = balanceInfo + "Received Amount :" + txtPaidAmt.Text + ", ";
                    }
                }
                if (txtCredit.Text != String.Empty)
                {
                    if (Convert.ToDecimal(txtCredit.Text) > 0)
                    {
                        balanceInfo = balanceInfo + "Balance Amount:" + txtCredit.Text + ", ";
                    }
                }
                e.Graphics.DrawString(balanceInfo, new Font("Arial", 8, System.Drawing.FontStyle.Regular), sbname, new System.Drawing.PointF(430, yAxis));






                yAxis = yAxis + 25;
                companytextSize = e.Graphics.MeasureString("Perticulars", new Font("Arial", 8, System.Drawing.FontStyle.Underline));
                companyxCentralized = (pageWidth - companytextSize.Width) / 2;
                e.Graphics.DrawString("Perticulars", new Font("Arial", 8, System.Drawing.FontStyle.Underline), sbname, new System.Drawing.PointF(companyxCentralized, yAxis));



                float lineY;
                lineY = yAxis + 18;
                Pen pen1 = new Pen(Color.Black, 1);
                pen1.DashStyle = DashStyle.Solid; // Set the dash style of the pen
                e.Graphics.DrawLine(pen1, e.PageBounds.Left, lineY, e.PageBounds.Right, lineY);
                pen1.Dispose();

                yAxis = yAxis + 20;
      
                // Column headings sit at x = 5, 25, 125, 205, 265, 325, 385, 445, 505, 565, 625,
                // 685 and 745. The row loop below advances by the same steps.
                xAxis = 5;
                e.Graphics.DrawString("SN", new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis));
                xAxis = xAxis + 20;
                e.Graphics.DrawString("Item / Details", new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis));
                xAxis = xAxis + 100;
                e.Graphics.DrawString("Brand", new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis));
                xAxis = xAxis + 80;
                e.Graphics.DrawString("Size", new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis));
                xAxis = xAxis + 60;
                e.Graphics.DrawString("Color", new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis));
                xAxis = xAxis + 60;
                e.Graphics.DrawString("Qty", new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis));
                xAxis = xAxis + 60;
                e.Graphics.DrawString("MRP", new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis));
                xAxis = xAxis + 60;
                e.Graphics.DrawString("Disount", new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis));
                xAxis = xAxis + 60;
                e.Graphics.DrawString("Rate", new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis));
                xAxis = xAxis + 60;
                e.Graphics.DrawString("HSN", new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis));
                xAxis = xAxis + 60;
                e.Graphics.DrawString("GST %", new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis)); // GST %
                xAxis = xAxis + 60;
                e.Graphics.DrawString("GST", new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis)); // GST Amount
                xAxis = xAxis + 60;
                e.Graphics.DrawString("Amount", new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis));

                lineY = yAxis + 15;
                Pen pen2 = new Pen(Color.Black, 1);
                pen2.DashStyle = DashStyle.Solid; // Set the dash style of the pen
                e.Graphics.DrawLine(pen2, e.PageBounds.Left, lineY, e.PageBounds.Right, lineY);
                pen2.Dispose();

                yAxis = yAxis + 10;


                // Prints one two-line block per grid row. The description is split on '-' and
                // parts 0, 2 and 5 are printed, so it needs at least six parts. The Color and MRP
                // columns get no value.
                for (int k = 0; k < searchGrid.Rows.Count; k++)
                {
                    string combinedData = searchGrid.Rows[k].Cells["Column3"].Value.ToString();
                    string[] values = combinedData.Split('-');
                    string[] values1 = {};
                    int slashIndex = combinedData.IndexOf('/');
                    string recptxt = "";
                    if (slashIndex != -1)
                    {
                        recptxt = combinedData.Substring(slashIndex + 1);
                    }
                  
                    if (recptxt != String.Empty)
                    {

                    }

                    yAxis = yAxis + 15;
                    xAxis = 5;
                    e.Graphics.DrawString((k + 1).ToString(), new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis));
                    xAxis = xAxis + 20;
                    e.Graphics.DrawString(values[0], new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis));
                    xAxis = xAxis + 100;
                    e.Graphics.DrawString(values[2], new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis));
                    xAxis = xAxis + 80;
                    e.Graphics.DrawString(values[5], new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis));
                    xAxis = xAxis + 60;
                    xAxis = xAxis + 60;
                    // Quantity sits at 325, two steps after Size at 205, which leaves the Color
                    // column at 265 blank.
                    e.Graphics.DrawString(searchGrid.Rows[k].Cells["Qty"].Value.ToString(), new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis));
                    xAxis = xAxis + 60;
                    xAxis = xAxis + 60;
                    // Discount amount, in Indian currency format, under the Disount heading at
                    // 445.
                    double dis = Convert.ToDouble(searchGrid.Rows[k].Cells["dataGridViewTextBoxColumn6"].Value.ToString());          
                    e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(dis), new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis));
                    xAxis = xAxis + 60;
                    double Price1 = Convert.ToDouble(searchGrid.Rows[k].Cells["Column1"].Value.ToString());
                    e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(Price1), new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis));
                    xAxis = xAxis + 60;
                    e.Graphics.DrawString(searchGrid.Rows[k].Cells["hsn"].Value.ToString(), new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis));
                    xAxis = xAxis + 60;
                    e.Graphics.DrawString(searchGrid.Rows[k].Cells["Column8"].Value.ToString(), new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis));

                    xAxis = xAxis + 60;
                    double gstprice = Convert.ToDouble(searchGrid.Rows[k].Cells["dataGridViewTextBoxColumn7"].Value.ToString());
                    e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(gstprice), new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis));

                    xAxis = xAxis + 60;
                    double height = Convert.ToDouble(searchGrid.Rows[k].Cells["Column9"].Value.ToString());
                    e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(height), new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis)); // Amount

                    // The second line repeats brand and size under the item, 10 units lower.
                    yAxis = yAxis + 10;
                    xAxis = 5;
                    e.Graphics.DrawString("Brand: " + values[2] + ", Size: " + values[5], new Font("Arial", 7, System.Drawing.FontStyle.Regular), sbname, new PointF(xAxis, yAxis));

                }
                lineY = yAxis + 25;
                pen1 = new Pen(Color.Black, 1);
                pen1.DashStyle = DashStyle.Dot; // Set the dash style of the pen
                e.Graphics.DrawLine(pen1, e.PageBounds.Left, lineY, e.PageBounds.Right, lineY);
                pen1.Dispose();
                yAxis = yAxis + 30;
                xAxis = 5;
                // Item count and total quantity sum up the printed rows.
                e.Graphics.DrawString("Total Items " + searchGrid.Rows.Count.ToString(), new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis));
                xAxis = xAxis + 100;
                e.Graphics.DrawString(cf.SumColumnValues(searchGrid, "qty").ToString(), new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new PointF(xAxis, yAxis));


                lineY = yAxis + 15;
                pen1 = new Pen(Color.Black, 1);
                pen1.DashStyle = DashStyle.Dot; // Set the dash style of the pen
                e.Graphics.DrawLine(pen1, e.PageBounds.Left, lineY, e.PageBounds.Right, lineY);
                pen1.Dispose();
                yAxis = yAxis + 20;




                // Summary box on the right half, 160 high. The QR image takes the left side at 140
                // × 140.
                using (Pen pen = new Pen(Color.Black, 1))
                {
                    // Define the coordinates and size of the rectangle
                    Rectangle rectangle = new Rectangle(Convert.ToInt32(pageWidth / 2) - 10, yAxis, Convert.ToInt32(pageWidth / 2) - 3, 160); // X, Y, Width, Height

                    // Draw the rectangle outline
                    e.Graphics.DrawRectangle(pen, rectangle);
                }
                imageWidth = 140;
                imageHeight = 140;
                marginLeft = 10;
                marginTop = yAxis + 10;
                e.Graphics.DrawImage(image1, new Rectangle(marginLeft, marginTop, imageWidth, imageHeight));
                image.Dispose();
                // ===============  Right side Reciept Summaries ================//
                yAxis = yAxis + 5;
                // Labels start just left of the page's middle. Their amounts are right-aligned 50
                // units in from the right edge.
                xAxis = Convert.ToInt32(pageWidth / 2) - 4;
                //Total Taxable Amount
                e.Graphics.DrawString("Total Taxable Amount :", new Font("Arial", 8, System.Drawing.FontStyle.Regular), sbname, new System.Drawing.PointF(xAxis, yAxis));
                String text1 = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtTaxble.Text));
                Font font2 = new Font("Arial", 8, System.Drawing.FontStyle.Bold); // Adjust the font size as needed
                Brush brush2 = Brushes.Black;
                SizeF size1 = e.Graphics.MeasureString(text1, font2);
                float yAxis1 = (float)yAxis;
                float x1 = e.PageBounds.Width - size1.Width - e.PageSettings.HardMarginX - 50;
                e.Graphics.DrawString(text1, font2, brush2, x1, yAxis1);
                font2.Dispose();
                // Total Discount
                yAxis = yAxis + 20;
                xAxis = Convert.ToInt32(pageWidth / 2) - 4;
                e.Graphics.DrawString("Total Discount :", new Font("Arial", 8, System.Drawing.FontStyle.Regular), sbname, new System.Drawing.PointF(xAxis, yAxis));
                text1 = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtDiscounts.Text));
                font2 = new Font("Arial", 8, System.Drawing.FontStyle.Bold); // Adjust the font size as needed
                brush2 = Brushes.Black;
                size1 = e.Graphics.MeasureString(text1, font2);
                yAxis1 = (float)yAxis;
                x1 = e.PageBounds.Width - size1.Width - e.PageSettings.HardMarginX - 50;
                e.Graphics.DrawString(text1, font2, brush2, x1, yAxis1);
                font2.Dispose();

                //total GST
                yAxis = yAxis + 20;
                xAxis = Convert.ToInt32(pageWidth / 2) - 4;
                e.Graphics.DrawString("Total GST:", new Font("Arial", 8, System.Drawing.FontStyle.Regular), sbname, new System.Drawing.PointF(xAxis, yAxis));
                // The GST and net amounts are printed with a leading minus sign.
                text1 = "- " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtGSTs.Text));
                font2 = new Font("Arial", 8, System.Drawing.FontStyle.Bold); // Adjust the font size as needed
                brush2 = Brushes.Black;
                size1 = e.Graphics.MeasureString(text1, font2);
                yAxis1 = (float)yAxis;
                x1 = e.PageBounds.Width - size1.Width - e.PageSettings.HardMarginX - 50;
                e.Graphics.DrawString(text1, font2, brush2, x1, yAxis1);
                font2.Dispose();
                //Net Amount
                yAxis = yAxis + 20;
                xAxis = Convert.ToInt32(pageWidth / 2) - 4;
                e.Graphics.DrawString("Net Amount:", new Font("Arial", 8, System.Drawing.FontStyle.Regular), sbname, new System.Drawing.PointF(xAxis, yAxis));
                text1 ="- "+ CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtNetAmts.Text));
                font2 = new Font("Arial", 8, System.Drawing.FontStyle.Bold); // Adjust the font size as needed
                brush2 = Brushes.Black;
                size1 = e.Graphics.MeasureString(text1, font2);
                yAxis1 = (float)yAxis;
                x1 = e.PageBounds.Width - size1.Width - e.PageSettings.HardMarginX - 50;
                e.Graphics.DrawString(text1, font2, brush2, x1, yAxis1);
                font2.Dispose();
                //Round of AMount
                yAxis = yAxis + 20;
                xAxis = Convert.ToInt32(pageWidth / 2) - 4;
                e.Graphics.DrawString("Round OFF / ON :", new Font("Arial", 8, System.Drawing.FontStyle.Regular), sbname, new System.Drawing.PointF(xAxis, yAxis));
                text1 = lblroundOff.Text;
                font2 = new Font("Arial", 8, System.Drawing.FontStyle.Regular); // Adjust the font size as needed
                brush2 = Brushes.Black;
                size1 = e.Graphics.MeasureString(text1, font2);
                yAxis1 = (float)yAxis;
                x1 = e.PageBounds.Width - size1.Width - e.PageSettings.HardMarginX - 50;
                e.Graphics.DrawString(text1, font2, brush2, x1, yAxis1);
                font2.Dispose();


                yAxis = yAxis + 20;
                xAxis = Convert.ToInt32(pageWidth / 2) - 4;
                e.Graphics.DrawString("In Words:", new Font("Arial", 8, System.Drawing.FontStyle.Regular), sbname, new System.Drawing.PointF(xAxis, yAxis));
                yAxis = yAxis + 20;
                // The net amount is parsed from Indian currency text and then written out in
                // words.
                double cRamount = CommanFunctions.FromIndianCurrencyFormat(txtNetAmts.Text);
                text1 = CommanFunctions.ConvertAmountToWords(cRamount);
                font2 = new Font("Arial", 7, System.Drawing.FontStyle.Regular); // Adjust the font size as needed
                brush2 = Brushes.Black;
                size1 = e.Graphics.MeasureString(text1, font2);
                yAxis1 = (float)yAxis;
                x1 = e.PageBounds.Width - size1.Width - e.PageSettings.HardMarginX - 50;
                e.Graphics.DrawString(text1, font2, brush2, x1, yAxis1);
                font2.Dispose();
                yAxis = yAxis + 20;
                layoutRectangle3 = new RectangleF(0, yAxis, pageWidth, 100);
                format3 = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near
                };
                Decimal totaldueamt = cf.SumColumnValues(searchGrid, "dataGridViewTextBoxColumn7");
                if (txtCredit.Text != string.Empty)
                {
                    totaldueamt = totaldueamt + Convert.ToDecimal(txtCredit.Text);
                }
                if (txtCredit.Text != String.Empty)
                {
                    totaldueamt = totaldueamt + Convert.ToDecimal(txtCredit.Text);
                }
                yAxis = yAxis + 40;
                xAxis = 5;
                e.Graphics.DrawString("Tax Details on this invoice :", new Font("Arial", 8, System.Drawing.FontStyle.Regular), sbname, new System.Drawing.PointF(xAxis, yAxis));
                yAxis = yAxis + 20;
                xAxis = 5;
                e.Graphics.DrawString("HSN", new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new System.Drawing.PointF(xAxis, yAxis));
                xAxis = xAxis + 50;
                e.Graphics.DrawString("Value", new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new System.Drawing.PointF(xAxis, yAxis));
                xAxis = xAxis + 50;
                e.Graphics.DrawString("Tax %", new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new System.Drawing.PointF(xAxis, yAxis));
                xAxis = xAxis + 50;
                e.Graphics.DrawString("CGST", new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new System.Drawing.PointF(xAxis, yAxis));
                xAxis = xAxis + 50;
                e.Graphics.DrawString("SGST", new Font("Arial", 7, System.Drawing.FontStyle.Bold), sbname, new System.Drawing.PointF(xAxis, yAxis));

                // Tax table per HSN and CGST rate, built from the saved lines of lbltrNO. Each row
                // prints cgstamt doubled as the value and cgst_per doubled as the rate, and
                // cgstamt in both the CGST and SGST columns.
                string query = "SELECT hsn,cgst_per,SUM(cgst_amt) as cgstamt, SUM(sgst_amt) as sgstamt from tb_trPerticular Where tr_no = " + lbltrNO.Text + " Group by hsn,cgst_per";
                DataTable dt = cf.fillcombobox(query);
                if (dt.Rows.Count > 0)
                {
                    try
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            yAxis = yAxis + 15;
                            xAxis = 5;
                            e.Graphics.DrawString(dt.Rows[i]["hsn"].ToString(), new Font("Arial", 7, System.Drawing.FontStyle.Regular), sbname, new System.Drawing.PointF(xAxis, yAxis));
                            xAxis = xAxis + 50;//value
                            e.Graphics.DrawString((Convert.ToDecimal(dt.Rows[i]["cgstamt"].ToString()) * 2).ToString(), new Font("Arial", 7, System.Drawing.FontStyle.Regular), sbname, new System.Drawing.PointF(xAxis, yAxis));
                            xAxis = xAxis + 50;//taxable
                            e.Graphics.DrawString((Convert.ToDecimal(dt.Rows[i]["cgst_per"].ToString()) * 2).ToString(), new Font("Arial", 7, System.Drawing.FontStyle.Regular), sbname, new System.Drawing.PointF(xAxis, yAxis));
                            xAxis = xAxis + 50;// gst rate
                            e.Graphics.DrawString(dt.Rows[i]["cgstamt"].ToString(), new Font("Arial", 7, System.Drawing.FontStyle.Regular), sbname, new System.Drawing.PointF(xAxis, yAxis));
                            xAxis = xAxis + 50;//gst amount
                            e.Graphics.DrawString(dt.Rows[i]["cgstamt"].ToString(), new Font("Arial", 7, System.Drawing.FontStyle.Regular), sbname, new System.Drawing.PointF(xAxis, yAxis));
                        }
                    }
                    catch { }

                }

                lineY = yAxis + 15;
                pen1 = new Pen(Color.Black, 1);
                pen1.DashStyle = DashStyle.Dot; // Set the dash style of the pen
                e.Graphics.DrawLine(pen1, e.PageBounds.Left, lineY, e.PageBounds.Right, lineY);
                pen1.Dispose();


             
         
                yAxis = yAxis + 20;
                companytextSize = e.Graphics.MeasureString("---Thank You. Visit Again---", new Font("Arial", 7, System.Drawing.FontStyle.Regular));
                companyxCentralized = (pageWidth - companytextSize.Width) / 2;
                e.Graphics.DrawString("---Thank You. Visit Again---", new Font("Arial", 7, System.Drawing.FontStyle.Regular), sbname, new PointF(companyxCentralized, yAxis));



                lineY = yAxis + 15;
                pen1 = new Pen(Color.Black, 1);
                pen1.DashStyle = DashStyle.Dot; // Set the dash style of the pen
                e.Graphics.DrawLine(pen1, e.PageBounds.Left, lineY, e.PageBounds.Right, lineY);
                pen1.Dispose();

                yAxis = yAxis + 20;
                companytextSize = e.Graphics.MeasureString("Terms And Conditions", new Font("Arial", 7, System.Drawing.FontStyle.Underline));
                companyxCentralized = (pageWidth - companytextSize.Width) / 2;
                e.Graphics.DrawString("Terms And Conditions", new Font("Arial", 7, System.Drawing.FontStyle.Underline), sbname, new PointF(companyxCentralized, yAxis));

                yAxis = yAxis + 15;
                layoutRectangle3 = new RectangleF(0, yAxis, pageWidth, 100);
                format3 = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near
                };
                // Terms and conditions are wrapped and centred inside a page-wide box 100 high.
                e.Graphics.DrawString(drC["tandc"].ToString(), new Font("Arial", 7, System.Drawing.FontStyle.Regular), sbname, layoutRectangle3, format3);

                

                lineY = yAxis + 70;
                pen1 = new Pen(Color.Black, 1);
                pen1.DashStyle = DashStyle.Dot; // Set the dash style of the pen
                e.Graphics.DrawLine(pen1, e.PageBounds.Left, lineY, e.PageBounds.Right, lineY);
                pen1.Dispose();
            }
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtrefNo_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview is on, so Ctrl+F works anywhere on the form. It opens the register of returns
        /// like the Register button, but writes no log entry.
        /// </summary>
        private void frmPurchaseReturn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F && e.Control)
            {
                frmViewTr ft = new frmViewTr(5);
                ft.ShowDialog();
                if (ft.DialogResult == DialogResult.OK)
                {
                    GetReturnDetails(ft.trID);
                    getSupplierAccounting();
                    fillGrid(ft.trID);
                    getPaymentDetails(ft.trID);
                    button10.Visible = true;
                }
            }
        }
    }
}
