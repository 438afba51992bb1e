using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// The purchase screen's fields and tables, and the pieces its other parts call: serial numbers,
    /// totals, reset, supplier search, adding and removing item lines, delete, print and charges panel.
    /// </summary>
    public partial class frmPurchaseMaincs : Form
    {
        public frmPurchaseMaincs()
        {
            InitializeComponent();
            // The columns must exist before any handler adds rows. A second call would throw,
            // because the columns are already added.
            createTables();
        }

        public event Action<string> OnReturnValue;
        public string transactionType = "Purchase";
        public string fromPage = "";

        CommanFunctions cf = new CommanFunctions();
        PrintDocument printDocuments = new PrintDocument();

        DataTable perticularDt = new DataTable();
        DataTable DtOnTotal = new DataTable();
        DataTable DtOnnet = new DataTable();
        DataTable DtonTaxable = new DataTable();
        DataTable dtGst = new DataTable();
        DataTable DtPayments = new DataTable();
        DataTable DtCharges = new DataTable();

        decimal TOTALamount, NETamount, TAXABLEamount, GROSSamount, GSTTOTALamount, CHARGESamount, roundof, GST_Perticular;
        double subtotals;
        bool ifResetMOde, IsIgst, IsNewItem, isUpdateEntry, isMultisize, isFromDc;
        int ticker, srCharges;
        int SrNOStockDetail, srStocks;
        string transaction_No = "";
        string InvItemName = "", InvFitTpye = "", InvBrand = "", InvCategory = "", InvDesignNo = "", InvHsnNO = "";
        string companyName = "", mobileNumber1 = "", mobileNumber2 = "", adress1 = "", adress2 = "", adress3 = "", adrees4 = "", printHead = "";

        // Re-created for each charge line by createLabelPanel.
        System.Windows.Forms.Panel pcharge;
        System.Windows.Forms.Label lbType;
        System.Windows.Forms.Label lbamt;
        System.Windows.Forms.Button bd;

        private void createTables()
        {
            perticularDt.Columns.Add("srNo");
            perticularDt.Columns.Add("item_id");
            perticularDt.Columns.Add("item_description");
            perticularDt.Columns.Add("sizeGroup");
            perticularDt.Columns.Add("size");
            perticularDt.Columns.Add("colors");
            perticularDt.Columns.Add("purchaseRate");
            perticularDt.Columns.Add("qty");
            perticularDt.Columns.Add("subTotal");
            perticularDt.Columns.Add("dis1Percent");
            perticularDt.Columns.Add("dis1Amt", typeof(decimal));
            perticularDt.Columns.Add("taxable", typeof(decimal));
            perticularDt.Columns.Add("cgstPer");
            perticularDt.Columns.Add("cgst", typeof(decimal));
            perticularDt.Columns.Add("sgstPer");
            perticularDt.Columns.Add("sgst");
            perticularDt.Columns.Add("igstPer");
            perticularDt.Columns.Add("igst", typeof(decimal));
            perticularDt.Columns.Add("totalGst", typeof(decimal));
            perticularDt.Columns.Add("NetAmount");
            perticularDt.Columns.Add("MRP");
            perticularDt.Columns.Add("S_Discount_per");
            perticularDt.Columns.Add("sell_rate");
            perticularDt.Columns.Add("stock_id");
            perticularDt.Columns.Add("sub_stock_id");

            // The three charge tables share one column layout.
            foreach (DataTable dt in new[] { DtOnTotal, DtOnnet, DtonTaxable })
            {
                dt.Columns.Add("srNO", typeof(int));
                dt.Columns.Add("ac_id");
                dt.Columns.Add("description");
                dt.Columns.Add("nature");
                dt.Columns.Add("percentage");
                dt.Columns.Add("amt", typeof(decimal));
                dt.Columns.Add("amt2");
                dt.Columns.Add("gstPer");
                dt.Columns.Add("cgst");
                dt.Columns.Add("cgstAmt");
                dt.Columns.Add("sgst");
                dt.Columns.Add("sgstAmt");
                dt.Columns.Add("igst");
                dt.Columns.Add("igstAmt");
                dt.Columns.Add("totalAmt", typeof(decimal));
            }

            dtGst.Columns.Add("srNo");
            dtGst.Columns.Add("description");
            dtGst.Columns.Add("nature");
            dtGst.Columns.Add("cgst%");
            dtGst.Columns.Add("cgtAmt", typeof(decimal));
            dtGst.Columns.Add("sgst%");
            dtGst.Columns.Add("sgstAmt");
            dtGst.Columns.Add("igst%");
            dtGst.Columns.Add("igstAmt", typeof(decimal));
            dtGst.Columns.Add("totalAmt", typeof(decimal));

            DtPayments.Columns.Add("ac_id", typeof(int));
            DtPayments.Columns.Add("mode", typeof(string));
            DtPayments.Columns.Add("amt", typeof(decimal));

            DtCharges.Columns.Add("srNo");
        }

        /// <summary>Charge accounts (direct and indirect expenses) for cbTaxAcc.</summary>
        private void getRUnningItemsAll()
        {
            DataTable dt = cf.fillcombobox("SELECT Ac_ID,Account_Name FROM tb_AcMaster WHERE Under IN ('Direct Expenses','Indirect Expenses') ORDER BY Account_Name");
            cbTaxAcc.DataSource = dt;
            cbTaxAcc.ValueMember = "Ac_ID";
            cbTaxAcc.DisplayMember = "Account_Name";
        }

        /// <summary>Every number a new bill needs: stock serials, stock id, Tr_id and Tr_no.</summary>
        private void getNextSerial()
        {
            // getID must run before the stock id and transaction numbers are read, matching one
            // new bill.
            getID();
            getStockID();
            getTRID();
        }

        /// <summary>First sr_no for the bill's tb_stock_summary and tb_Stocks rows.</summary>
        private void getID()
        {
            // int.Parse throws if the value is not a whole number.
            SrNOStockDetail = int.Parse(cf.GetNextValue("SELECT MAX(sr_no) from tb_stock_summary"));
            srStocks = int.Parse(cf.GetNextValue("SELECT MAX(sr_no) from tb_Stocks"));
        }

        private void getStockID()
        {
            lblstockID.Text = cf.GetNextValue("SELECT MAX(stock_id) from tb_Stocks");
        }

        /// <summary>Tr_id (all transactions) and Tr_no (numbered per transaction type).</summary>
        private void getTRID()
        {
            txtTrNo.Text = cf.GetNextValue("SELECT MAX(Tr_id) from tb_transactions");
            DataTable dt = cf.ExecuteParameterizedQuery("SELECT MAX(Tr_no) from tb_transactions where trType = @trType", new Dictionary<string, object> { { "@trType", transactionType } });
            int lastNo;
            // MAX is null when no transaction of this type exists. TryParse then leaves lastNo at
            // 0, so the first number is 1.
            int.TryParse(dt.Rows[0][0].ToString(), out lastNo);
            // Example: if the last Purchase Tr_no is 41, the new one is 42. Other types keep their
            // own sequence.
            transaction_No = txttransactionNumber.Text = (lastNo + 1).ToString();
        }

        /// <summary>
        /// Puts the lines' taxable total in lblTotalAmt (which recalculates charges and totals) and their
        /// GST in GST_Perticular.
        /// </summary>
        private void CalculateAndDisplaySum()
        {
            GST_Perticular = CalculateColumnSum(perticularDt, "totalGst");
            TOTALamount = CalculateColumnSum(perticularDt, "taxable");
            string total = TOTALamount.ToString();
            // Assigning the same text raises no TextChanged, so the handler is called directly.
            // Without this, a change that leaves the taxable total equal but alters the GST would
            // not recalculate charges and totals.
            if (lblTotalAmt.Text == total)
            {
                lblTotalAmt_TextChanged(lblTotalAmt, EventArgs.Empty);
            }
            // Setting a different text raises TextChanged, which does the recalculation.
            lblTotalAmt.Text = total;
        }

        /// <summary>Clears the line-entry fields, with the price calculations held off meanwhile.</summary>
        private void ResetAll()
        {
            // The flag is set before the boxes are cleared, because every assignment below raises
            // TextChanged on its box.
            ifResetMOde = true;
            cbDescription.Text = txtSize.Text = txtqty.Text = txtPrate.Text = txtMargin.Text = txtMarginAMt.Text = txtMRP.Text = string.Empty;
            txtDisOnMrp.Text = txtSellRate.Text = txtratePerpc.Text = txtDisc1.Text = txtDisc1amt.Text = txtGst.Text = deletedBox.Text = string.Empty;
            lblitemGst.Text = lblitemTaxable.Text = lblitemPayble.Text = "0";
            ifResetMOde = false;
        }

        private void insertItemName(string itemName)
        {
            try
            {
                // Any failure of the insert is ignored.
                cf.ExecuteParameterizedQuery("insert into tb_item_names (item_name) values (@name)", new Dictionary<string, object> { { "@name", itemName } });
            }
            catch { }
        }

        private void GetCompanyDetails(DataRow dr)
        {
            companyName = dr["comapanyName"].ToString();
            mobileNumber1 = dr["mobile1"].ToString();
            mobileNumber2 = dr["mobile2"].ToString();
            adress1 = dr["address1"].ToString();
            adress2 = dr["address2"].ToString();
            adress3 = dr["address3"].ToString();
            adrees4 = dr["address4"].ToString();
            printHead = dr["PrintTopLine"].ToString();
        }

        /// <summary>Lists the suppliers whose id or name match the typed text.</summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Only typing searches: a name filled in by code (a reopened bill) opens no list.
                if (!textBox1.Focused)
                {
                    return;
                }
                // The old results are cleared first, so emptying the box also empties the list.
                gridSupplier.Rows.Clear();
                if (textBox1.Text == string.Empty)
                {
                    pnlSupplierList.Visible = false;
                    return;
                }
                // The id matches from its start and the name matches anywhere. Only Sundry
                // Creditors accounts are listed. Example: "ab" becomes "ab%" for the id and "%ab%"
                // for the name.
                DataTable dt = cf.ExecuteParameterizedQuery("SELECT Ac_ID,sub_Acc_ID,Account_Name,area from tb_AcMaster WHERE (sub_Acc_ID LIKE @id OR Account_Name LIKE @name) AND (under = 'Sundry Creditors')",
                    new Dictionary<string, object> { { "@id", textBox1.Text + "%" }, { "@name", "%" + textBox1.Text + "%" } });
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Ac_ID goes into both the first and the last column.
                    gridSupplier.Rows.Add(dt.Rows[i][0].ToString(), dt.Rows[i][1].ToString(), dt.Rows[i][2].ToString(), dt.Rows[i][3].ToString(), dt.Rows[i][0].ToString());
                }
                // The list shows only when something matched.
                pnlSupplierList.Visible = dt.Rows.Count > 0;
            }
            catch { }
        }

        /// <summary>
        /// Adds the line entered in the line fields to perticularDt and searchGrid: total = qty × rate,
        /// discount on it, GST on the taxable amount, split into CGST and SGST halves unless IGST.
        /// </summary>
        private void btAddItem_Click(object sender, EventArgs e)
        {
            decimal qty, rate;
            // A line needs a description, plus a quantity and a rate that parse as numbers, and
            // the quantity must be above zero.
            if (cbDescription.Text == string.Empty || !decimal.TryParse(txtqty.Text, out qty) || !decimal.TryParse(txtPrate.Text, out rate) || qty <= 0)
            {
                frmMsgError frm = new frmMsgError("Please enter item, quantity and rate" + Environment.NewLine + "क्रिपया आयटम, मात्रा और रेट दर्ज किजीये");
                frm.ShowDialog();
                cbDescription.Focus();
                return;
            }
            // Blank discount and GST count as 0; a blank MRP is the rate and a blank sell rate the MRP.
            decimal disPer, gstPer, disOnMrp, mrp, sellRate;
            decimal.TryParse(txtDisc1.Text, out disPer);
            decimal.TryParse(txtGst.Text, out gstPer);
            decimal.TryParse(txtDisOnMrp.Text, out disOnMrp);
            if (!decimal.TryParse(txtMRP.Text, out mrp))
            {
                mrp = rate;
            }
            if (!decimal.TryParse(txtSellRate.Text, out sellRate))
            {
                sellRate = mrp;
            }

            // Example: qty 3 at rate 100 gives 300. A 10% discount is 30, leaving 270 taxable. GST
            // at 12% is 32.40, so each half is 6% and 16.20.
            decimal subTotal = Math.Round(qty * rate, 2);
            decimal disAmt = Math.Round(subTotal * disPer / 100, 2);
            decimal taxable = subTotal - disAmt;
            decimal gstAmt = Math.Round(taxable * gstPer / 100, 2);
            decimal halfPer = IsIgst ? 0 : gstPer / 2;
            // The halves are not rounded again, so CGST plus SGST always equals gstAmt exactly.
            // Under IGST both halves are 0 and the IGST columns carry the full rate and amount.
            decimal halfAmt = IsIgst ? 0 : gstAmt / 2;

            // The line's serial becomes its sub_stock_id, so it follows every serial of the bill's stock,
            // including lines removed while editing a saved bill.
            DataTable dtSr = cf.ExecuteParameterizedQuery("SELECT MAX(sub_stock_id) FROM tb_Stocks WHERE stock_id = @stock", new Dictionary<string, object> { { "@stock", lblstockID.Text } });
            int srNo;
            int.TryParse(dtSr.Rows[0][0].ToString(), out srNo);
            foreach (DataRow row in perticularDt.Rows)
            {
                srNo = Math.Max(srNo, int.Parse(row["srNo"].ToString()));
            }
            srNo++;
            // item_id is the id of the item name (the first part of the description).
            DataTable dtItem = cf.ExecuteParameterizedQuery("SELECT _id FROM tb_item_names WHERE item_name = @name", new Dictionary<string, object> { { "@name", cbDescription.Text.Split('-')[0] } });
            // An item name not in tb_item_names gives item_id "0".
            string itemId = dtItem.Rows.Count > 0 ? dtItem.Rows[0][0].ToString() : "0";
            // The size is the description's sixth part (Item-Fit-Brand-Category-Design-Size), as the prints read it.
            string description = cbDescription.Text + "-" + txtSize.Text;

            // The values follow the column order from createTables. dis1Amt, taxable, cgst, igst
            // and totalGst are typed decimal, and the rest are stored as text. stock_id and
            // sub_stock_id start blank.
            perticularDt.Rows.Add(new object[] {
                srNo.ToString(), itemId, description, "", txtSize.Text,
                "", rate.ToString(), qty.ToString(), subTotal.ToString(), disPer.ToString(), disAmt, taxable,
                halfPer.ToString(), halfAmt, halfPer.ToString(), halfAmt.ToString(), IsIgst ? gstPer.ToString() : "0", IsIgst ? gstAmt : 0, gstAmt, (taxable + gstAmt).ToString(), mrp.ToString(), disOnMrp.ToString(), sellRate.ToString(),
                "", ""
            });
            // The grid row carries the same srNo as its table row.
            searchGrid.Rows.Add(new object[] { srNo.ToString(), itemId, description, "", qty.ToString(), rate.ToString(), disPer.ToString(), disAmt.ToString(), gstPer.ToString(), taxable.ToString(), gstAmt.ToString(), (taxable + gstAmt).ToString() });
            CalculateAndDisplaySum();
            ResetAll();
            cbDescription.Focus();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            pnlchargeContainer.Visible = true;
            cbTaxAcc.Focus();
        }

        /// <summary>Deletes the open bill, unless an item of it has been sold or returned.</summary>
        private void button10_Click(object sender, EventArgs e)
        {
            // The sale check comes before the confirmation, so a bill that cannot be deleted never
            // asks.
            if (checkItemSale_Or_Not())
            {
                frmMsgError frm = new frmMsgError("Items of this purchase are sold or returned, it can not be deleted" + Environment.NewLine + "इस खरीदी का माल बिक चुका है, इसे हटाया नहीं जा सकता");
                frm.ShowDialog();
                return;
            }
            frmConfirmMsg confirm = new frmConfirmMsg("Do you want to delete this purchase ?" + Environment.NewLine + "क्या आप यह खरीदी हटाना चाहते है ?");
            confirm.ShowDialog();
            if (!confirm.temp)
            {
                return;
            }
            List<string> queries = DeleteOPeration(txtTrNo.Text, txtrefNo.Text);
            // All deletes run in one transaction, so either every query applies or none does.
            using (OleDbConnection conn = new OleDbConnection(CommanFunctions.access))
            {
                conn.Open();
                using (OleDbTransaction transaction = conn.BeginTransaction())
                {
                    try
                    {
                        foreach (string query in queries)
                        {
                            DeleteExpectedRows(conn, transaction, query);
                        }
                        transaction.Commit();
                    }
                    catch (OleDbException ex)
                    {
                        transaction.Rollback();
                        frmMsgError err = new frmMsgError("Sorry unable to delete this record" + Environment.NewLine + ex.Message);
                        err.ShowDialog();
                        return;
                    }
                }
            }
            // Logging, reset and new numbers happen only after the commit.
            cf.UpdateLog("Deleted Purchase Entry ", "Purchase Entry", txtTrNo.Text + "--" + txtrefNo.Text);
            frmMsgOk ok = new frmMsgOk("Purchase Record Deleted Successfully");
            ok.ShowDialog();
            ResetAllThings();
            // Fresh numbers are drawn for the next bill, since the deleted one's numbers are no
            // longer current.
            getNextSerial();
            button8.Text = "Save";
        }

        private void button9_Click(object sender, EventArgs e)
        {
            PrintPreviewDialog dlg = new PrintPreviewDialog();
            dlg.Document = printDocuments;
            dlg.ShowDialog();
        }
    }
}
