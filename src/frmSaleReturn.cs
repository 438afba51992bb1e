/*
 * Loads lines from an earlier sale into searchGrid as a return, works out the credit owed, and
 * lets the user change return quantities. Pressing Enter in textBox1 takes a bill number, either
 * typed or chosen through frmViewTr, opens frmShowSaleItems to pick lines, copies the picked rows
 * into the grid and fills the header labels from tb_transactions. The isloaded flag stops
 * searchGrid_RowsAdded from recomputing while rows are copied in; getLeftLabelValues and
 * LoadEvent2 run after it is set back to true. Pressing Enter on a grid row opens frmChangeQty and
 * writes its results into that row; calculateColumn then rebuilds the totals, using RoundOffAmount
 * to round the credit. The totals live in the total* fields and the text boxes, and isSaleReturn
 * chooses which branch both key handlers take.
 */
using ClosedXML.Excel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmSaleReturn : Form
    {
        public event Action<string> OnReturnValue;
        PrintDocument printDocuments = new PrintDocument();
        CommanFunctions cf = new CommanFunctions();
        List<string> QueryList = new List<string>();
        List<double> QtyList = new List<double>();
        /// <summary>
        /// Starts with no columns. BuildStockDT adds qty, stockid and substockid, and all three
        /// hold strings because no type is given.
        /// </summary>
        DataTable dtStockList = new DataTable();
        /// <summary>
        /// Filled by getRewardMethod from the checked value of tb_checkboxSale row 1. It stays 0
        /// until that method runs.
        /// </summary>
        int RewardMethod = 0;
        public string fromPage = "";
        /// <summary>
        /// message, instanceID, accessid, enbaled and apiUrl are copied as text from tb_templates
        /// row 3 by getMessageSettings. They keep their previous values when that row is missing.
        /// </summary>
        string message = "";
        string instanceID = "";
        string accessid = "";
        string enbaled = "";
        string apiUrl = "";
        /// <summary>
        /// Totals rounded to 2 places. searchGrid_RowsAdded and calculateColumn both overwrite the
        /// first three, but only calculateColumn sets totalCrAmount, to the credit rounded to whole
        /// units.
        /// </summary>
        decimal totalAmount = 0;
        decimal totalGstAmount = 0;
        decimal totalTaxbleAmt = 0;
        decimal totalCrAmount = 0;
        /// <summary>
        /// Gate for searchGrid_RowsAdded. The loaders set it to false while copying picked lines
        /// into the grid and back to true afterwards, so rows added in between skip the totals
        /// recomputation.
        /// </summary>
        bool isloaded = false;
        string Tr_ID = "";
        string GridSerial = "";
        string summarySerial = "";
        string transactionNumber = "";
        string printername = "";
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
        string RecieptSize = "3 Inch";
        /// <summary>
        /// Chooses the branch in both key handlers. With false, lines come from a bill typed or
        /// picked in textBox1 and rows are edited against textBox1's bill. With true, more lines
        /// are merged from the bill in lblBillNo and duplicates are rejected.
        /// </summary>
        bool isSaleReturn = false;
        private System.Windows.Forms.Panel pnlSale;
        private System.Windows.Forms.TextBox txtrefNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtp1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbltrNO;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.DataGridView searchGrid;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Label lblrefNo;
        private System.Windows.Forms.Label lblBillNo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblPartName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtCashCr;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Label lblcahRecivedonBIll;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Label lbldisocuntonItem;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Label lbldiscountonBill;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Label lblnoOfPerticular;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblAcID;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtTaxable;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtTotalGSt;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblroundOff;
        private System.Windows.Forms.Panel panel40;
        private System.Windows.Forms.ComboBox CmbPayMode;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panel41;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.Panel panel44;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Panel panel45;
        private System.Windows.Forms.Label lblrewardPoints;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel46;
        private System.Windows.Forms.Label lblrewardAmountForSelected;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel47;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtUsedAmount;
        private System.Windows.Forms.Panel panel48;
        private System.Windows.Forms.Panel panel49;
        private System.Windows.Forms.Panel panel50;
        private System.Windows.Forms.Panel panel51;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Panel pnlUsage;
        private System.Windows.Forms.Panel panel56;
        private System.Windows.Forms.Panel panel55;
        private System.Windows.Forms.Panel panel54;
        private System.Windows.Forms.Panel panel53;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Panel panel52;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtCashcr2;
        private System.Windows.Forms.Panel panel57;
        private System.Windows.Forms.Panel panel58;
        private System.Windows.Forms.Panel panel59;
        private System.Windows.Forms.Panel panel60;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lblTransactionNumber;
        /// <summary>
        /// searchGrid.Rows.Add fills columns by position. The 23 values passed by each loader must
        /// therefore follow the grid's column order, with discountPer placed seventh, between Qty
        /// and dis_amt.
        /// </summary>
        private DataGridViewTextBoxColumn col1;
        private DataGridViewTextBoxColumn itemId;
        private DataGridViewTextBoxColumn itemdescription;
        private DataGridViewTextBoxColumn colors;
        private DataGridViewTextBoxColumn mrp;
        private DataGridViewTextBoxColumn Qty;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn dis_amt;
        private DataGridViewTextBoxColumn sellrate;
        private DataGridViewTextBoxColumn taxable;
        private DataGridViewTextBoxColumn gst_per;
        private DataGridViewTextBoxColumn gst_amt;
        private DataGridViewTextBoxColumn total;
        private DataGridViewTextBoxColumn gsttype;
        private DataGridViewTextBoxColumn st_no;
        private DataGridViewTextBoxColumn empCode;
        private DataGridViewTextBoxColumn stockid;
        private DataGridViewTextBoxColumn substockid;
        private DataGridViewTextBoxColumn hsn;
        private DataGridViewTextBoxColumn commissionPer;
        private DataGridViewTextBoxColumn Commission;
        private DataGridViewTextBoxColumn adjustedRate;
        private DataGridViewTextBoxColumn AdjustedComminssions;
        private DataGridViewImageColumn Column14;
        private Button button6;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only builds the controls. BuildStockDT, setPayModes, getRewardMethod and
        /// getMessageSettings are not called from here.
        /// </summary>
        public frmSaleReturn()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Turns text into a bare integer for splicing into SQL, and falls back to the literal
        /// NULL. Example: " 42 " trims and parses to "42", "-7" gives "-7", and "12a", an empty box
        /// or null give "NULL". The output is digits with at most a leading minus sign, and a Tr_id
        /// = NULL comparison in SQL matches no rows.
        /// </summary>
        private static string SqlNumber(string value)
        {
            long number;
            // The invariant culture keeps both parsing and output free of local digit or sign
            // settings. Values outside the long range fail TryParse and also become NULL.
            return long.TryParse(value?.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out number) ? number.ToString(CultureInfo.InvariantCulture) : "NULL";
        }
        /// <summary>
        /// Reads the reward setting from row 1 of tb_checkboxSale into RewardMethod.
        /// </summary>
        private void getRewardMethod()
        {
            string result = cf.GetSingleValue("SELECT checked from tb_checkboxSale where srno = 1");
            // Convert.ToInt32 on a null string gives 0, "1" gives 1, and empty or non-numeric text
            // throws FormatException, which is not caught here.
            RewardMethod = Convert.ToInt32(result);
        }
        /// <summary>
        /// Copies the messaging settings from row 3 of tb_templates into the message fields. When
        /// no row comes back, nothing is changed.
        /// </summary>
        private void getMessageSettings()
        {
            // SELECT * lets each needed column be read by name below. A column missing from the
            // table would throw ArgumentException at the indexer.
            string queryMessages = "SELECT * from tb_templates where srno = 3";
            DataRow dr = cf.GetSingleRow(queryMessages);
            if (dr != null)
            {

                // DBNull values turn into empty strings through ToString, so absent settings
                // become "".
                message = dr["msg"].ToString();
                instanceID = dr["instance_id"].ToString();
                accessid = dr["access_token"].ToString();
                enbaled = dr["enabled"].ToString();
                apiUrl = dr["api"].ToString();

            }
        }
        /// <summary>
        /// Builds the pay-mode list: two fixed entries followed by every account under Bank
        /// Accounts, bound to CmbPayMode with id as the value and account_name as the text.
        /// </summary>
        private void setPayModes()
        {
            // Any failure, such as the bank-account lookup throwing, is swallowed. The combo is
            // left in whatever state it reached before the error.
            try
            {
                // Create a new DataTable
                DataTable dt = new DataTable();

                // Add columns to the DataTable
                dt.Columns.Add("id");
                // The columns are untyped, so ids stay strings and SelectedValue returns text such
                // as "3", not a number.
                dt.Columns.Add("account_name");

                // Add rows to the DataTable
                dt.Rows.Add("0", "Exchange");
                // The fixed entries come first: id 0 for Exchange and id 3 for Cash, ahead of any
                // bank accounts.
                dt.Rows.Add("3", "Cash");



                // get bank accounts
                DataTable dtAc1 = cf.fillcombobox("SELECT Ac_ID,Account_Name from tb_AcMaster where under = 'Bank Accounts'");
                // Add only values that want to be shown
                if (dtAc1.Rows.Count > 0)
                {
                    // Bank accounts are appended in the order the lookup returns them, using the
                    // first column as id and the second as name. An Ac_ID of 0 or 3 would produce
                    // a second entry with the same value as a fixed one.
                    for (int i = 0; i < dtAc1.Rows.Count; i++)
                    {
                        dt.Rows.Add(dtAc1.Rows[i][0].ToString(), dtAc1.Rows[i][1].ToString());
                    }
                }

                // bind all source with combo
                CmbPayMode.DataSource = dt;
                // With DataSource already set, these two lines make the combo show account_name
                // and report id.
                CmbPayMode.ValueMember = "id";
                CmbPayMode.DisplayMember = "account_name";
                // Index 0 is the Exchange row because it is added first, so Exchange is the
                // default pay mode.
                CmbPayMode.SelectedIndex = 0;



            }
            catch
            {

            }
        }
        /// <summary>
        /// Adds the three stock columns to dtStockList. A second call throws DuplicateNameException
        /// because the names already exist.
        /// </summary>
        void BuildStockDT()
        {
            dtStockList.Columns.Add("qty");
            dtStockList.Columns.Add("stockid");
            dtStockList.Columns.Add("substockid");
        }
        /// <summary>
        /// Enter loads lines into the grid in one of three ways: from a typed bill number, from a
        /// bill picked in frmViewTr when the box is empty, or, in return mode, by merging more
        /// lines from the bill already shown.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // New-bill loading happens only while isSaleReturn is false. Otherwise the last
                // branch merges from lblBillNo.
                if (isSaleReturn == false)
                {
                    // A typed bill number skips the transaction picker and goes straight to item
                    // selection.
                    if (textBox1.Text != string.Empty)
                    {
                        // frmShowSaleItems receives the bill number in trNo. On OK, its dtItem
                        // holds the chosen lines, and only then is anything loaded.
                        frmShowSaleItems f = new frmShowSaleItems();
                        f.trNo = textBox1.Text;
                        f.ShowDialog();

                        if (f.DialogResult == DialogResult.OK)
                        {
                            // Cleared before rows are added so searchGrid_RowsAdded does no
                            // recomputation for each copied line.
                            isloaded = false;
                            DataTable dt = f.dtItem;
                            if (dt.Rows.Count > 0)
                            {
                                // Non-numeric text becomes NULL through SqlNumber and matches no
                                // row. dr is then null and the header labels keep their old text.
                                string query = "SELECT * from tb_transactions where Tr_id = " + SqlNumber(textBox1.Text);
                                DataRow dr = cf.GetSingleRow(query);
                                if (dr != null)
                                {
                                    lblrefNo.Text = dr["Ref_id"].ToString();
                                    lblBillNo.Text = dr["Tr_id"].ToString();
                                    lblPartName.Text = dr["Acc_Name"].ToString();
                                    lblAcID.Text = dr["Ac_ID"].ToString();
                                    // Total_Amount must be numeric text in the current culture. An
                                    // empty or DBNull value gives "" and throws FormatException.
                                    lblAmount.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(dr["Total_Amount"].ToString()));

                                }

                                // Each picked line is copied by column name, so dtItem must
                                // contain every column read below. A missing column throws
                                // ArgumentException.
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
                                    string stockid = dt.Rows[i]["stock_id"].ToString();
                                    string substockid = dt.Rows[i]["sub_stock_id"].ToString();
                                    string hsn = dt.Rows[i]["hsn"].ToString();
                                    string commissionPer = dt.Rows[i]["commissionPer"].ToString();
                                    string Commission = dt.Rows[i]["Commission"].ToString();
                                    string adjustedRate = dt.Rows[i]["adjustedRate"].ToString();
                                    string AdjustedComminssions = dt.Rows[i]["AdjustedComminssions"].ToString();

                                    // The values are positional, so this order must match
                                    // searchGrid's column order.
                                    searchGrid.Rows.Add(col1, item_id, itemdescription, color, mrp, Qty, discountPer, dis_amt, sellrate, taxable, gst_per, gst_amt, total, gsttype, st_no, empCode, stockid, substockid, hsn, commissionPer, Commission, adjustedRate, AdjustedComminssions);
                                }
                            }
                            // Set back to true before the label refresh and LoadEvent2, so later
                            // additions and edits trigger recomputation.
                            isloaded = true;
                            getLeftLabelValues();
                            LoadEvent2();
                        }
                    }

                    else
                    {
                        // With an empty box, frmViewTr, created with 2, lets the user choose a
                        // transaction. Its trID is written into textBox1, so every query below
                        // reads the bill number from there.
                        frmViewTr f1 = new frmViewTr(2);
                        f1.ShowDialog();
                        if (f1.DialogResult == DialogResult.OK)
                        {
                            isloaded = false;
                            string output = textBox1.Text = f1.trID;
                            frmShowSaleItems f = new frmShowSaleItems();
                            f.trNo = output;
                            f.ShowDialog();

                            if (f.DialogResult == DialogResult.OK)
                            {
                                
                                DataTable dt = f.dtItem;
                                if (dt.Rows.Count > 0)
                                {
                                    string query = "SELECT * from tb_transactions where Tr_id = " + SqlNumber(textBox1.Text);
                                    DataRow dr = cf.GetSingleRow(query);
                                    if (dr != null)
                                    {
                                        lblrefNo.Text = dr["Ref_id"].ToString();
                                        lblBillNo.Text = dr["Tr_id"].ToString();
                                        lblPartName.Text = dr["Acc_Name"].ToString();
                                        lblAcID.Text = dr["Ac_ID"].ToString();
                                        lblAmount.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(dr["Total_Amount"].ToString()));

                                    }

                                    // Reads the DR value posted to account 28 for this bill; it is
                                    // shown below as the discount on the bill.
                                    string querys = "SELECT DR from tb_Ledger where AC_ID = 28 and trNo = " + SqlNumber(textBox1.Text);
                                    string result = cf.GetSingleValue(querys);
                                    string queryx = "0";
                                    
                                    queryx = "SELECT usedPoints from tb_Reward_Points where trNo = " + SqlNumber(textBox1.Text);
                                    string pointused = cf.GetSingleValue(queryx);
                                    if (pointused != string.Empty)
                                        {
                                            lblrewardPoints.Text = pointused;
                                        }
                                    
                                    // Counts the bill's stored grid lines for the particulars
                                    // label. The count does not depend on how many lines were
                                    // picked.
                                    string query1 = "SELECT Count(*) as RecordCount from tb_transactionGrid where trNo = " + SqlNumber(textBox1.Text);
                                    string recordCount = cf.GetSingleValue(query1);
                                    // Any non-empty DR, positive or not, is shown rounded to 2
                                    // places. An empty result leaves lbldiscountonBill unchanged,
                                    // and non-numeric text throws FormatException.
                                    if (result != string.Empty)
                                    {
                                        if (Convert.ToDouble(result) > 0)
                                        {
                                            lbldiscountonBill.Text = CommanFunctions.ToIndianCurrencyFormat(Math.Round(Convert.ToDouble(result), 2));
                                        }

                                        else
                                        {
                                            lbldiscountonBill.Text = CommanFunctions.ToIndianCurrencyFormat(Math.Round(Convert.ToDouble(result), 2));
                                        }
                                    }
                                    // Only this picker branch fills the discount, reward points
                                    // and particulars labels. The typed-number branch leaves them
                                    // as they were.
                                    if(recordCount != string.Empty)
                                    {
                                        lblnoOfPerticular.Text = recordCount;
                                    }
                                   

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
                                        string stockid = dt.Rows[i]["stock_id"].ToString();
                                        string substockid = dt.Rows[i]["sub_stock_id"].ToString();
                                        string hsn = dt.Rows[i]["hsn"].ToString();
                                        string commissionPer = dt.Rows[i]["commissionPer"].ToString();
                                        string Commission = dt.Rows[i]["Commission"].ToString();
                                        string adjustedRate = dt.Rows[i]["adjustedRate"].ToString();
                                        string AdjustedComminssions = dt.Rows[i]["AdjustedComminssions"].ToString();

                                        searchGrid.Rows.Add(col1, item_id, itemdescription, color, mrp, Qty, discountPer, dis_amt, sellrate, taxable, gst_per, gst_amt, total, gsttype, st_no, empCode, stockid, substockid, hsn, commissionPer, Commission, adjustedRate, AdjustedComminssions);
                                    }
                                }
                                isloaded = true;
                                
                                getLeftLabelValues();
                                LoadEvent2();
                                
                            }
                        }
                    }
                }
                else
                {
                   
                    // Return mode reopens item selection on the bill number held in lblBillNo, not
                    // on textBox1.
                    frmShowSaleItems f = new frmShowSaleItems();
                    f.trNo = lblBillNo.Text;
                    f.ShowDialog();

                    if (f.DialogResult == DialogResult.OK)
                    {
                        isloaded = false;
                        DataTable dtRetrun = f.dtItem;
                        if (dtRetrun.Rows.Count > 0)
                        {
                            // Each picked line is checked against every existing grid row. The
                            // first row with the same stock_id and sub_stock_id pair stops the
                            // scan.
                            for (int j = 0; j < dtRetrun.Rows.Count; j++)
                            {
                                // get the desired stockID and subStockid
                                string stockSelected = dtRetrun.Rows[j]["stock_id"].ToString();
                                string subStockSelected = dtRetrun.Rows[j]["sub_stock_id"].ToString();
                                string QtySelected = dtRetrun.Rows[j]["qty"].ToString();

                                bool alreadyAdded = false;
                                foreach (DataGridViewRow row in searchGrid.Rows)
                                {
                                    // The placeholder row for new entries has no real values and
                                    // is ignored.
                                    if (row.IsNewRow) continue; // Skip new row placeholder

                                    var stockid = row.Cells["stockid"].Value?.ToString();
                                    var substockid = row.Cells["substockid"].Value?.ToString();
                                    // Convert.ToInt32 needs the grid qty to be a whole number. A
                                    // null value gives 0, and text such as "2.5" throws
                                    // FormatException.
                                    int qty = Convert.ToInt32(row.Cells["qty"].Value);

                                    if (stockSelected == stockid && subStockSelected == substockid)
                                    {
                                        // Example: a picked qty of 2 against a grid qty of 3 asks
                                        // the user to check the return qty, while equal quantities
                                        // show the plain duplicate message. In both cases the
                                        // picked line is not added.
                                        if(Convert.ToDouble(QtySelected) != Convert.ToDouble(qty))
                                        {
                                            MessageBox.Show("Item already added to return list, please check qty carefully in case of return qty");
                                        }

                                        else
                                        {
                                            MessageBox.Show("Item Already added to Return List");
                                        }

                                        alreadyAdded = true;
                                        break;
                                    }
                                }

                                // Only lines whose stock pair is not already in the grid are
                                // appended, which keeps each stock pair to one row.
                                if (!alreadyAdded)
                                {
                                    string col1 = dtRetrun.Rows[j]["col1"].ToString();
                                    string item_id = dtRetrun.Rows[j]["item_id"].ToString();
                                    string itemdescription = dtRetrun.Rows[j]["itemdescription"].ToString();
                                    string mrp = dtRetrun.Rows[j]["mrp"].ToString();
                                    string Qty = dtRetrun.Rows[j]["Qty"].ToString();
                                    string discountPer = dtRetrun.Rows[j]["discountPer"].ToString();
                                    string dis_amt = dtRetrun.Rows[j]["dis_amt"].ToString();
                                    string sellrate = dtRetrun.Rows[j]["sellrate"].ToString();
                                    string taxable = dtRetrun.Rows[j]["taxable"].ToString();
                                    string gst_per = dtRetrun.Rows[j]["gst_per"].ToString();
                                    string gst_amt = dtRetrun.Rows[j]["gst_amt"].ToString();
                                    string total = dtRetrun.Rows[j]["total"].ToString();
                                    string gsttype = dtRetrun.Rows[j]["gsttype"].ToString();
                                    string st_no = dtRetrun.Rows[j]["st_no"].ToString();
                                    string empCode = dtRetrun.Rows[j]["empCode"].ToString();
                                    string stockid = dtRetrun.Rows[j]["stock_id"].ToString();
                                    string substockid = dtRetrun.Rows[j]["sub_stock_id"].ToString();
                                    string hsn = dtRetrun.Rows[j]["hsn"].ToString();
                                    string commissionPer = dtRetrun.Rows[j]["commissionPer"].ToString();
                                    string Commission = dtRetrun.Rows[j]["Commission"].ToString();
                                    string adjustedRate = dtRetrun.Rows[j]["adjustedRate"].ToString();
                                    string AdjustedComminssions = dtRetrun.Rows[j]["AdjustedComminssions"].ToString();

                                    // The colour slot is passed empty here instead of the picked
                                    // line's color.
                                    searchGrid.Rows.Add(col1, item_id, itemdescription, string.Empty, mrp, Qty, discountPer, dis_amt, sellrate, taxable, gst_per, gst_amt, total, gsttype, st_no, empCode, stockid, substockid, hsn, commissionPer, Commission, adjustedRate, AdjustedComminssions);
                                }
                            }

                        }
                        // Reset after merging, followed by the same label refresh and LoadEvent2
                        // as the other branches.
                        isloaded = true;
                        getLeftLabelValues();
                        LoadEvent2();
                    }
                }
            }
        }

        private void label1_DoubleClick(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recomputes the totals and the credit from the grid whenever rows are added while
        /// isloaded is true. It works out the scheme discount, asks getRewardAmount for the reward
        /// share, fills the amount boxes, then loads earlier usage of this return and shows the
        /// balance left.
        /// </summary>
        private void searchGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (isloaded)
            {
                // SumColumnValues is asked for the total, gst_amt and taxable columns, and the
                // results are rounded to 2 places into the shared total fields.
                decimal sum = cf.SumColumnValues(searchGrid, "total");

                decimal total = cf.SumColumnValues(searchGrid, "gst_amt");

                decimal taxable = cf.SumColumnValues(searchGrid, "taxable");

                totalTaxbleAmt = Math.Round(taxable, 2);
                totalGstAmount = Math.Round(total, 2);

                totalAmount = Math.Round(sum, 2);

                // seperate value
                decimal disScheme = cf.SumColumnValues(searchGrid, "adjustedRate");

                decimal amountAftrDis = 0;
                // Example: a total of 1000 with adjustedRate summing to 900 gives amountAftrDis
                // 100 and keeps disScheme at 900. With no adjustedRate values, disScheme becomes
                // the full 1000 and amountAftrDis stays 0.
                if (disScheme > 0)
                {
                    amountAftrDis = sum - disScheme;
                }

                else
                {
                    disScheme = sum;
                }



                double discountOnItem = Math.Round(getRewardAmount(Convert.ToDouble(Convert.ToDecimal(CommanFunctions.FromIndianCurrencyFormat(lblAmount.Text))), Convert.ToDouble(lblrewardPoints.Text), Convert.ToDouble(sum)), 2);

                lblrewardAmountForSelected.Text = discountOnItem.ToString("F2");


                txtAmount.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(sum));

                if (lblrewardAmountForSelected.Text != string.Empty)
                {
                    // lbldisocuntonItem is read before it is rewritten below, so this test sees
                    // the value left by the previous pass. Example: with a sum of 1000, a reward
                    // of 50 and amountAftrDis of 100, the credit is 1000 - (50 + 100) = 850. When
                    // both are zero, the credit is disScheme.
                    if (CommanFunctions.FromIndianCurrencyFormat(lblrewardAmountForSelected.Text) > 0 || CommanFunctions.FromIndianCurrencyFormat(lbldisocuntonItem.Text) > 0)
                    {
                        txtCashCr.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(sum) - (CommanFunctions.FromIndianCurrencyFormat(lblrewardAmountForSelected.Text) + Convert.ToDouble(amountAftrDis)));
                    }

                    else
                    {
                        txtCashCr.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(disScheme));
                    }
                }
                else
                {
                    txtCashCr.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(disScheme));
                }




                // Shows the total minus the adjustedRate sum as the item discount, or 0 when no
                // adjustedRate values exist.
                lbldisocuntonItem.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(amountAftrDis));

                txtTotalGSt.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(totalGstAmount));

                txtTaxable.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(totalTaxbleAmt));

                try
                {
                    // Looks up earlier uses of this return's credit by the return number in
                    // lbltrNO. Any rows found are bound to dataGridView1 and reveal pnlUsage.
                    string queryUsage = "SELECT usedMode as Mode,usedAmount as Amount,BillingDate as UpdateDate,acID from tb_SaleReturnTransaction where trno = " + SqlNumber(lbltrNO.Text);
                    DataTable dtTableUsage = cf.fillcombobox(queryUsage);
                    if (dtTableUsage.Rows.Count > 0)
                    {
                        dataGridView1.DataSource = dtTableUsage;
                        pnlUsage.Visible = true;
                    }
                    else
                    {
                        // With no usage rows, the used amount is reset to 0, so the balance below
                        // equals the full credit. Exceptions from the lookup are swallowed and
                        // leave txtUsedAmount as it was.
                        txtUsedAmount.Text = "0";
                    }
                }
                catch
                {

                }
               

                if (txtUsedAmount.Text != string.Empty)
                {
                    if (txtAmount.Text != string.Empty)
                    {
                        double usedAmount = CommanFunctions.FromIndianCurrencyFormat(txtUsedAmount.Text);

                        double netCash = CommanFunctions.FromIndianCurrencyFormat(txtCashCr.Text);

                        // Example: a credit of 850 with 300 already used leaves 550 in txtCashcr2.
                        double finalValue = netCash - usedAmount;

                        txtCashcr2.Text = CommanFunctions.ToIndianCurrencyFormat(finalValue);


                    }
                }


            }
        }

        /// <summary>
        /// Enter on a grid row opens frmChangeQty over that row and writes the returned quantity,
        /// GST, total, taxable and adjusted values into its cells, then refreshes via LoadEvent2.
        /// </summary>
        private void searchGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Marks the key as handled so the grid does not also act on Enter itself.
                    e.Handled = true;
                    // Check if the local variable is true
                    if (isSaleReturn == false)
                    {
                        // Nothing happens when the grid has no current row.
                        if (searchGrid.CurrentRow != null)
                        {
                            // Get the index of the selected row
                            int selectedRowIndex = searchGrid.CurrentRow.Index;

                            // Get the display rectangle of the selected cell ... (this function returns a rectangle shape so in order to take my location i am using X , Y)
                            Rectangle cellRect = searchGrid.GetCellDisplayRectangle(0, selectedRowIndex, true);

                            // Convert the cell position to screen coordinates
                            Point screenPoint = searchGrid.PointToScreen(new Point(cellRect.X, cellRect.Y));

                            // StartPosition Manual is needed for Location to take effect, which
                            // places the dialog at the screen position of the row's first cell.
                            // This branch takes the transaction from textBox1.
                            using (frmChangeQty inputDialog = new frmChangeQty()
                            {
                                isSaleReturn = true,
                                trID = textBox1.Text,
                                // Set the position
                                StartPosition = FormStartPosition.Manual,
                                Location = new Point(screenPoint.X, screenPoint.Y),

                                Text = "Dialog Form"
                            })
                            {
                                // DataGridViewRow is a reference type, so the dialog gets the live
                                // row and reads its current cell values.
                                var rowdr = searchGrid.Rows[selectedRowIndex];

                                inputDialog.selectedDr = rowdr;
                                inputDialog.ShowDialog();

                                if (inputDialog.DialogResult == DialogResult.OK)

                                {
                                    // Results are written back by column name. total, taxable and
                                    // adjustedRate come back as formatted text and are parsed into
                                    // plain numbers before being stored.
                                    searchGrid.Rows[selectedRowIndex].Cells["Qty"].Value = inputDialog.returnQty;


                                    searchGrid.Rows[selectedRowIndex].Cells["gst_amt"].Value = inputDialog.returnGST;

                                    searchGrid.Rows[selectedRowIndex].Cells["total"].Value = CommanFunctions.FromIndianCurrencyFormat(inputDialog.returnTotal).ToString();

                                    searchGrid.Rows[selectedRowIndex].Cells["taxable"].Value = CommanFunctions.FromIndianCurrencyFormat(inputDialog.returnTotalTaxable);

                                    searchGrid.Rows[selectedRowIndex].Cells["adjustedRate"].Value = CommanFunctions.FromIndianCurrencyFormat(inputDialog.returnWithDiscount);

                                    // discount amount calculation

                                    double mrpCell = Convert.ToDouble(searchGrid.Rows[selectedRowIndex].Cells["mrp"].Value.ToString());
                                    // The discount is the MRP value of the returned qty minus the
                                    // returned total. Example: MRP 500, qty 2 and a total of 900
                                    // give 1000 - 900 = 100.00. A null mrp cell throws and is
                                    // reported by the catch below.
                                    double differenceValue = mrpCell * Convert.ToDouble(inputDialog.returnQty) - CommanFunctions.FromIndianCurrencyFormat(inputDialog.returnTotal);
                                    searchGrid.Rows[selectedRowIndex].Cells["dis_amt"].Value = differenceValue.ToString("F2");


                                    // calculateColumn runs before LoadEvent2, so the totals and
                                    // credit already reflect the new cell values.
                                    calculateColumn();
                                    LoadEvent2();

                                }
                            }
                        }
                    }
                    else
                    {

                        if(searchGrid.CurrentRow != null)
                        {
                            // Get the index of the selected row
                            int selectedRowIndex = searchGrid.CurrentRow.Index;

                            // Get the display rectangle of the selected cell ... (this function returns a rectangle shape so in order to take my location i am using X , Y)
                            Rectangle cellRect = searchGrid.GetCellDisplayRectangle(0, selectedRowIndex, true);

                            // Convert the cell position to screen coordinates
                            Point screenPoint = searchGrid.PointToScreen(new Point(cellRect.X, cellRect.Y));

                            // Return mode places the dialog the same way, but sets isSaleReturn
                            // and passes lblBillNo as the transaction after construction.
                            using (frmChangeQty inputDialog = new frmChangeQty()
                            {
                                // Set the position
                                StartPosition = FormStartPosition.Manual,
                                Location = new Point(screenPoint.X, screenPoint.Y),

                                Text = "Edit Qty"
                            })
                            {
                                var rowdr = searchGrid.Rows[selectedRowIndex];

                                inputDialog.selectedDr = rowdr;
                                inputDialog.isSaleReturn = true;
                                inputDialog.trID = lblBillNo.Text;
                                inputDialog.ShowDialog();

                                if (inputDialog.DialogResult == DialogResult.OK)

                                {
                                    // In this branch dis_amt is not recomputed and calculateColumn
                                    // is not called.
                                    searchGrid.Rows[selectedRowIndex].Cells["Qty"].Value = inputDialog.returnQty;


                                    searchGrid.Rows[selectedRowIndex].Cells["gst_amt"].Value = inputDialog.returnGST;

                                    searchGrid.Rows[selectedRowIndex].Cells["total"].Value = CommanFunctions.FromIndianCurrencyFormat(inputDialog.returnTotal);

                                    searchGrid.Rows[selectedRowIndex].Cells["taxable"].Value = CommanFunctions.FromIndianCurrencyFormat(inputDialog.returnTotalTaxable);

                                    searchGrid.Rows[selectedRowIndex].Cells["adjustedRate"].Value = CommanFunctions.FromIndianCurrencyFormat(inputDialog.returnWithDiscount);


                                    LoadEvent2();

                                }
                            }
                        }
                    }
                }
            }
            catch (Exception r) { MessageBox.Show(r.ToString()); }
        }
        /// <summary>
        /// Rebuilds the totals and the credit from the current grid after an edit. The credit is
        /// rounded to whole units, and the round-off difference goes to lblroundOff.
        /// </summary>
        void calculateColumn()
        {
            decimal sum = cf.SumColumnValues(searchGrid, "total");

            decimal total = cf.SumColumnValues(searchGrid, "gst_amt");

            decimal taxable = cf.SumColumnValues(searchGrid, "taxable");

            decimal totalDisAfterCalc = cf.SumColumnValues(searchGrid, "adjustedRate");

            totalTaxbleAmt = Math.Round(taxable, 2);
            totalGstAmount = Math.Round(total, 2);

            totalAmount = Math.Round(sum, 2);

            // The item discount here is the sum of dis_amt. searchGrid_RowsAdded instead uses the
            // total minus the adjustedRate sum.
            decimal discount = cf.SumColumnValues(searchGrid, "dis_amt");

            decimal discountOnItem = discount;

            txtAmount.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(sum));

            // The credit is based on the adjustedRate sum when it is positive, and on the line
            // total otherwise. Example: 899.60 rounds to 900, and -0.40 is shown in lblroundOff.
            if (totalDisAfterCalc > 0)
            {
                var amt = RoundOffAmount(totalDisAfterCalc);
                totalCrAmount = amt.Item1;

                lblroundOff.Text = amt.Item2.ToString();
            }

            else
            {
                var amt = RoundOffAmount(sum);
                totalCrAmount = amt.Item1;

                lblroundOff.Text = amt.Item2.ToString();
            }

            txtCashCr.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(totalCrAmount));

            lbldisocuntonItem.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(discountOnItem));

            txtTotalGSt.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(totalGstAmount));

            txtTaxable.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(totalTaxbleAmt));

            // Recomputes the balance as the credit minus the amount already used, in the same way
            // as searchGrid_RowsAdded.
            if (txtUsedAmount.Text != string.Empty)
            {
                if (txtAmount.Text != string.Empty)
                {
                    double usedAmount = CommanFunctions.FromIndianCurrencyFormat(txtUsedAmount.Text);

                    double netCash = CommanFunctions.FromIndianCurrencyFormat(txtCashCr.Text);

                    double finalValue = netCash - usedAmount;

                    txtCashcr2.Text = CommanFunctions.ToIndianCurrencyFormat(finalValue);


                }
            }

        }
        /// <summary>
        /// Rounds to whole units with halves going away from zero, and returns the rounded value
        /// with the original minus the rounded. Example: 123.50 gives (124, -0.50), 123.49 gives
        /// (123, 0.49), and -2.5 gives (-3, 0.5). The second value is negative whenever rounding
        /// went up.
        /// </summary>
        public Tuple<decimal, decimal> RoundOffAmount(decimal amount)
        {
            // Round the amount using AwayFromZero rounding
            decimal roundedValueUp = Math.Round(amount, MidpointRounding.AwayFromZero);

            // Calculate the decimal difference between the rounded value and the original amount
            decimal decimalValue = amount - roundedValueUp;




            // Return a tuple with the rounded value and the decimal difference
            return new Tuple<decimal, decimal>(roundedValueUp, decimalValue);
        }

    }

}
