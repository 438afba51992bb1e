/*
 * Lets a user find stock batches and print barcode stickers for them. Items reach the grid from a
 * name or description search, from a transaction, or from a stock id. Clicking an item builds one
 * clickable panel per stock-summary row, and clicking a panel loads that batch's rates and stock
 * into the bot* fields and the bottom labels. Settings from tb_Prints_Settings pick the sticker
 * size, the template and one or two stickers per row, and the Print button attaches the matching
 * PrintPage handler to a PrintDocument. Each handler draws a ZXing CODE_128 barcode of
 * "stock_id/sub_stock_id" plus text read from the bot* fields or from drCmp, so a batch must be
 * selected, and the company row loaded, before printing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using ZXing;

namespace SyviRen
{
    public partial class fmStockLabel : Form
    {
        /// <summary>
        /// Helper for every database call in this form. fillcombobox returns a DataTable,
        /// GetSingleValue a string, and GetSingleRow or GetSingleRowCmp a DataRow, each built from
        /// SQL text assembled here.
        /// </summary>
        CommanFunctions cf = new CommanFunctions();
        /// <summary>
        /// Company row loaded by getCompanyDetails during Load. barcodeAll_35x35,
        /// barcodeAll_35x35_2 and barcodeAll_50x38 read its company-name and logo columns while
        /// printing, so it has to be filled before any of those handlers run.
        /// </summary>
        DataRow drCmp = null;

        /// <summary>
        /// Reused references to the controls most recently created by createListItems or
        /// createListItems_DirectBarcode. Each loop pass replaces them, so after a load they point
        /// only at the last panel's children; the earlier controls stay alive inside
        /// flowLayoutPanel1.
        /// </summary>
        Label lbstockid;
        Label lbistock;
        Label lbisize;
        Label lbsumid;
        Label lbinstock;
        Button bb;
        Panel pb;

        /// <summary>
        /// Context read in fmStockLabel_Load and in the query builders. fromPage selects the
        /// listing mode ("Item List", "Purchase", "Item Master" or empty), trNo filters by
        /// transaction, and item_id, stock_id and sub_stock_id pick a batch. They are read during
        /// Load, so they must be assigned before the form is shown.
        /// </summary>
        public string fromPage = "";
        public string trNo = "";
        public string item_id = "";
        public string stock_id = "";
        public string sub_stock_id = "";
        public string CompanyName = "";
        public string cmpLogo = "";
        /// <summary>
        /// Sticker settings filled by getPrintSettings. BarcodeSize and templateID choose the
        /// PrintPage handler and paper size, RollType picks the radio button, and offerLabel is the
        /// caption that some templates print in front of the sale price or size.
        /// </summary>
        public string BarcodeSize = string.Empty;
        public string templateID = string.Empty;
        public string RollType = string.Empty;
        public string offerLabel = string.Empty;

        /// <summary>
        /// The currently selected batch. getSumIdDetails and PrintAllBarcodes fill these fields,
        /// and every PrintPage handler reads them while drawing, so they must hold the intended
        /// batch at the moment Print is called.
        /// </summary>
        string botPurchase = "";
        string botSale = "";
        string botmrp = "";
        string botStockID = "";
        string botSubstockID = "";
        string botSize = "";
        string botSumID = "";
        /// <summary>
        /// Item id and name of the grid row last clicked. createListItems filters tb_stocks by
        /// selectedItemID, and several templates print itemName after the code.
        /// </summary>
        string selectedItemID = "";
        string itemName = "";
        public fmStockLabel()
        {
            InitializeComponent();
        }

        //------------------------------ Function Zone ---------------------------

        private void getPrintSettings()
        {
            // Each setting is one row keyed by srno: 1 is the size string, 2 the template id, 3
            // the roll type and 4 the offer caption.
            BarcodeSize = cf.GetSingleValue("SELECT SetValues from tb_Prints_Settings where srno = 1");
            templateID = cf.GetSingleValue("SELECT SetValues from tb_Prints_Settings where srno = 2");
            RollType = cf.GetSingleValue("SELECT SetValues from tb_Prints_Settings where srno = 3");
            offerLabel = cf.GetSingleValue("SELECT SetValues from tb_Prints_Settings where srno = 4");

            // Only size, template and roll type are checked. An empty offerLabel still passes, and
            // it then prints as an empty caption followed by ":".
            if (BarcodeSize == string.Empty || templateID == string.Empty || RollType == string.Empty)
            {
                // On this path neither radio button is set. button2_Click then takes its barcode2
                // branch, and barcode2 draws only when one of the two buttons is checked.
                MessageBox.Show("Please Set Template for Barcode Printing First from Barcode Print Settings in Settings Menu", "Set Template for Barcode Sticker Prints", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The comparison is exact, so any value other than the text "Double Sticker"
                // selects one sticker per row.
                if(RollType == "Double Sticker")
                {
                    rdb2.Checked = true;
                }
                else
                {
                    rdb1.Checked = true;
                }
            }
        }
        private void getCompanyDetails()
        {
            // The company id comes from the static CommanFunctions.cmpID and is appended to the
            // query as text.
            drCmp = cf.GetSingleRowCmp("SELECT * from tb_companyInfo where srno = " + CommanFunctions.cmpID);
            if (drCmp != null)
            {
            }
        }

        private void getItemsAll()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = cf.fillcombobox("select * from tb_items");


            }
            catch { }
        }
        /// <summary>
        /// Fills flowLayoutPanel1 with one 200x60 panel per stock-summary row of the selected item,
        /// but only when tb_stocks still has a row for that stock_id and selectedItemID with
        /// quantity above zero. Rows without such a match get no panel. Each panel is named "p" +
        /// sr_no so Pb_Click can recover the summary row from the name alone.
        /// </summary>
        private void createListItems(DataTable dtt)
        {
            // Clearing first means each grid click replaces the previous item's batches instead of
            // appending to them.
            flowLayoutPanel1.Controls.Clear();
            if (dtt.Rows.Count > 0)
            {
                for (int i = 0; i < dtt.Rows.Count; i++)
                {
                    // The rows must carry stock_id, sub_stock_id, sr_no and size columns; all
                    // three getItemTable queries select * from tb_stock_summary, which supplies
                    // them.
                    string stockId = dtt.Rows[i]["stock_id"].ToString();
                    string substockId = dtt.Rows[i]["sub_stock_id"].ToString();
                    string sumId = dtt.Rows[i]["sr_no"].ToString();
                    string itemSize = dtt.Rows[i]["size"].ToString();

                    DataTable dtt1 = new DataTable();
                    // selectedItemID must already be set by dataGridView1_CellContentClick,
                    // because it is appended to this filter together with the row's stock_id.
                    dtt1 = cf.fillcombobox("select * from tb_stocks where stock_id = " + stockId + " and item_id = " + selectedItemID + " AND quantity > 0");
                    // The default "0" is replaced whenever a stock row is found; when none is
                    // found the else branch runs and no panel is created.
                    string instockID = "0";

                    if (dtt1.Rows.Count > 0)
                    {
                        // Only the first matching tb_stocks row is used. Example: InstockID "4"
                        // gives the text "Stock-4" on a green label, while "0" or any negative
                        // value gives "Sold" on a gray label.
                        instockID = dtt1.Rows[0]["InstockID"].ToString();
                        string stockOffice = "";
                        if (Convert.ToInt32(instockID) > 0)
                            stockOffice = "Stock-" + instockID;
                        else
                            stockOffice = "Sold";

                        pb = new Panel();
                        pb.Height = 60;
                        pb.Width = 200;
                        // The name carries the summary key: sr_no 57 becomes "p57", which Pb_Click
                        // turns back into "57".
                        pb.Name = "p" + sumId;
                        pb.Click += new EventHandler(Pb_Click);


                        lbstockid = new Label();
                        lbstockid.AutoSize = true;
                        lbstockid.Text = "Batch: " + stockId + "/" + substockId;
                        lbstockid.Left = 5;
                        lbstockid.Top = 2;
                        lbstockid.BackColor = System.Drawing.Color.Transparent;

                        lbisize = new Label();
                        lbisize.Text = "Size: " + itemSize;
                        lbisize.Left = 5;
                        lbisize.Top = 30;

                        lbinstock = new Label();
                        lbinstock.Left = 100;
                        lbinstock.Top = 30;

                        // The panel, size label and stock label get Pb_Click here. The batch label
                        // gets its first subscription in AssignPanelClickEvents, which removes and
                        // re-adds on the others, so each control ends up with exactly one.
                        lbisize.Click += new EventHandler(Pb_Click);
                        lbinstock.Click += new EventHandler(Pb_Click);


                        if (stockOffice != "Sold")
                        {
                            lbinstock.BackColor = System.Drawing.Color.Green;
                            lbinstock.ForeColor = System.Drawing.Color.White;
                        }
                        else
                        {
                            lbinstock.BackColor = System.Drawing.Color.Gray;
                            lbinstock.ForeColor = System.Drawing.Color.Navy;
                        }

                        lbinstock.Text = stockOffice;

                        // Panels start LightSteelBlue, the same colour colorControls uses for
                        // unselected panels.
                        pb.BackColor = System.Drawing.Color.LightSteelBlue;
                        pb.Controls.Add(lbstockid);
                        pb.Controls.Add(lbisize);
                        pb.Controls.Add(lbinstock);
                        flowLayoutPanel1.Controls.Add(pb);
                    }
                    else
                    {

                    }
                }

            }
        }
        /// <summary>
        /// Builds the same panel layout as createListItems, but for a barcode search or a
        /// preselected batch. It matches tb_stocks on stock_id and sub_stock_id with no quantity
        /// filter and ignores selectedItemID, so batches with no stock left still appear marked
        /// "Sold". Sold labels here use red text instead of navy.
        /// </summary>
        private void createListItems_DirectBarcode(DataTable dtt)
        {
            flowLayoutPanel1.Controls.Clear();
            if (dtt.Rows.Count > 0)
            {
                for (int i = 0; i < dtt.Rows.Count; i++)
                {
                    string stockId = dtt.Rows[i]["stock_id"].ToString();
                    string substockId = dtt.Rows[i]["sub_stock_id"].ToString();
                    string sumId = dtt.Rows[i]["sr_no"].ToString();
                    string itemSize = dtt.Rows[i]["size"].ToString();
                    string itemID = dtt.Rows[i]["item_id"].ToString();

                    DataTable dtt1 = new DataTable();
                    // Both ids come from the summary row and are appended to the query as text.
                    dtt1 = cf.fillcombobox("select * from tb_stocks where stock_id = " + stockId + " and sub_stock_id = " + substockId);
                    string instockID = "0";

                    if (dtt1.Rows.Count > 0)
                    {
                        instockID = dtt1.Rows[0]["InstockID"].ToString();
                        string stockOffice = "";
                        if (Convert.ToInt32(instockID) > 0)
                            stockOffice = "Stock-" + instockID;
                        else
                            stockOffice = "Sold";

                        pb = new Panel();
                        pb.Height = 60;
                        pb.Width = 200;
                        // Same "p" + sr_no naming as createListItems, so Pb_Click handles these
                        // panels the same way.
                        pb.Name = "p" + sumId;
                        pb.Click += new EventHandler(Pb_Click);


                        lbstockid = new Label();
                        lbstockid.AutoSize = true;
                        lbstockid.Text = "Batch: " + stockId + "/" + substockId;
                        lbstockid.Left = 5;
                        lbstockid.Top = 2;
                        lbstockid.BackColor = System.Drawing.Color.Transparent;

                        lbisize = new Label();
                        lbisize.Text = "Size: " + itemSize;
                        lbisize.Left = 5;
                        lbisize.Top = 30;

                        lbinstock = new Label();
                        lbinstock.Left = 100;
                        lbinstock.Top = 30;

                        lbisize.Click += new EventHandler(Pb_Click);
                        lbinstock.Click += new EventHandler(Pb_Click);


                        if (stockOffice != "Sold")
                        {
                            lbinstock.BackColor = System.Drawing.Color.Green;
                            lbinstock.ForeColor = System.Drawing.Color.White;
                        }
                        else
                        {
                            lbinstock.BackColor = System.Drawing.Color.Gray;
                            lbinstock.ForeColor = System.Drawing.Color.Red;
                        }

                        lbinstock.Text = stockOffice;

                        pb.BackColor = System.Drawing.Color.LightSteelBlue;
                        pb.Controls.Add(lbstockid);
                        pb.Controls.Add(lbisize);
                        pb.Controls.Add(lbinstock);
                        flowLayoutPanel1.Controls.Add(pb);
                    }
                    else
                    {

                    }
                }

            }
        }
        /// <summary>
        /// Loads one tb_stock_summary row by sr_no into the bot* fields and the bottom display.
        /// txtNoPrints and lbBotStock both get inStock, so the default print count equals the
        /// batch's remaining stock. If the query returns no row, Rows[0] throws, the empty catch
        /// swallows it, and the fields keep the previously selected batch.
        /// </summary>
        private void getSumIdDetails(string sumId)
        {
            try
            {
                // sumId comes from a panel name, so it is the sr_no text written there by one of
                // the createListItems methods.
                string ls = "select * from tb_stock_summary where sr_no = " + sumId;
                DataTable dt = new DataTable();
                dt = cf.fillcombobox(ls);

                botPurchase = dt.Rows[0]["pur_rate"].ToString();
                botSale = dt.Rows[0]["sell_price"].ToString();
                botmrp = dt.Rows[0]["mrp"].ToString();
                botStockID = dt.Rows[0]["stock_id"].ToString();
                botSize = dt.Rows[0]["size"].ToString();
                botSubstockID = dt.Rows[0]["sub_stock_id"].ToString();
                txtNoPrints.Text = lbBotStock.Text = dt.Rows[0]["inStock"].ToString();

                // Rates are shown with a trailing rupee sign; an mrp of "499" appears as "499 ₹".
                lbBotPurRate.Text = botPurchase + " ₹";
                lbBotMarp.Text = botmrp + " ₹";
                lbBotSale.Text = botSale + " ₹";


            }
            catch { }
        }

        /// <summary>
        /// Walks the batch panels and their Label children, removing Pb_Click before adding it, so
        /// each control ends with one subscription even if it was already wired when it was
        /// created. A click on any label then reaches Pb_Click once and is mapped to its parent
        /// panel.
        /// </summary>
        private void AssignPanelClickEvents()
        {
            foreach (Control c in flowLayoutPanel1.Controls)
            {
                // Remove before adding to avoid duplicate binding
                c.Click -= Pb_Click;
                c.Click += Pb_Click;

                // If there are sub-controls inside (like labels), assign click as well
                foreach (Control child in c.Controls)
                {
                    if (child is Label)
                    {
                        child.Click -= Pb_Click;
                        child.Click += Pb_Click;
                    }
                }
            }
        }
        /// <summary>
        /// Paints the panel whose Name equals the argument yellow and resets every other panel to
        /// LightSteelBlue, so only one batch looks selected at a time.
        /// </summary>
        private void colorControls(string name)
        {

            foreach (Control c in flowLayoutPanel1.Controls)
            {
                if (c is Panel)
                {
                    if (name == c.Name)
                        c.BackColor = Color.Yellow;
                    else
                        c.BackColor = System.Drawing.Color.LightSteelBlue;
                }

            }
        }
        //------------------------------- Evnet Zone -------------------------------

        private void Pb_Click(object sender, EventArgs e)
        {
            // Maps a click on a batch panel, or on one of its labels, to the panel, loads that
            // summary row, then recolours the list. Any exception is swallowed and the click does
            // nothing.
            try
            {
                Panel clickedPanel = null;

                if (sender is Label lbl)
                {
                    // Get the parent panel
                    clickedPanel = lbl.Parent as Panel;
                }
                else if (sender is Panel pnl)
                {
                    clickedPanel = pnl;
                }

                // A sender that is neither a Label nor a Panel, or a label with no Panel parent,
                // is ignored.
                if (clickedPanel == null) return;

                string panelName = clickedPanel.Name;           // Example: "p12345"
                string sumId = panelName.Substring(1);          // Remove "p" to get sumId

                // getSumIdDetails catches its own errors, so colorControls still runs and
                // highlights the panel even when the row lookup fails.
                getSumIdDetails(sumId);
                colorControls(panelName);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Default listing when fromPage is empty: every summary row of the item whose trType is
        /// Purchase, Opening Stock or Sale Return.
        /// </summary>
        private void getItemTable(string itemID)
        {
            DataTable dtt = new DataTable();
            string str = "select * from tb_stock_summary where item_id = " + itemID + " and trType IN ('Purchase','Opening Stock','Sale Return')";
            dtt = cf.fillcombobox(str);
            createListItems(dtt);
            // AssignPanelClickEvents only wires controls already in flowLayoutPanel1, so it has to
            // run after createListItems.
            AssignPanelClickEvents();
        }
       
        /// <summary>
        /// Transaction listing, used when fromPage is set to anything other than "Item Master": the
        /// item's rows that belong to trNo.
        /// </summary>
        private void getItemTable2(string itemID)
        {
            DataTable dtt = new DataTable();
            string str = "select * from tb_stock_summary where item_id = " + itemID + " and trNo = " + trNo;
            dtt = cf.fillcombobox(str);
            createListItems(dtt);
            AssignPanelClickEvents();
        }
        /// <summary>
        /// Item Master listing: only the item's Opening Stock rows.
        /// </summary>
        private void getItemTable3(string itemID)
        {
            DataTable dtt = new DataTable();
            string str = "select * from tb_stock_summary where item_id = " + itemID + " and trType = 'Opening Stock'";
            dtt = cf.fillcombobox(str);
            createListItems(dtt);
            AssignPanelClickEvents();
        }
        /// <summary>
        /// Wired to the grid's CellClick. Cells[2] is the Item Id column and Cells[0] the Product
        /// Name column, matching the order that getdata and viewTrItems pass to Rows.Add.
        /// selectedItemID is set before any list is built because createListItems filters on it.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header have RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                string itemID = selectedItemID = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
                itemName = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                // Listing choice: "Item Master" lists opening stock only, any other non-empty
                // fromPage lists the rows of trNo, and an empty fromPage lists purchase, opening
                // and sale-return rows.
                if (fromPage != string.Empty)
                {
                    if (fromPage == "Item Master")
                    {
                        getItemTable3(itemID);
                    }
                    else
                    {
                      getItemTable2(itemID);
                    }
                }
                else
                {
                    getItemTable(itemID);
                }
            }
        }

        /// <summary>
        /// Runs on every change of textBox1 and lists items whose name (when fromPage is set) or
        /// description (when it is empty) starts with the typed text. The grid gets rows of name,
        /// category and id.
        /// </summary>
        private void getdata()
        {
            if (fromPage != string.Empty)
            {
                try
                {
                    dataGridView1.Rows.Clear();
                    // Doubling single quotes keeps the typed text inside the SQL literal, so
                    // "O'Neil" is searched as Like 'O''Neil%'. The trailing % makes this a prefix
                    // match, so an empty box lists every item.
                    string str = "select item_id,item_name,cat_name  from tb_items where item_name Like '" + textBox1.Text.Replace("'", "''") + "%'";
                    DataTable dtt = new DataTable();
                    dtt = cf.fillcombobox(str);

                    if (dtt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtt.Rows.Count; i++)
                        {
                            string itemID = dtt.Rows[i][0].ToString();
                            string itemName = dtt.Rows[i][1].ToString();
                            string catName = dtt.Rows[i][2].ToString();

                            // Values go in the column order item, Column3, Column2, that is name,
                            // category, id; dataGridView1_CellContentClick reads them back by
                            // these positions.
                            dataGridView1.Rows.Add(itemName, catName, itemID);
                        }
                    }
                }
                catch { }

            }
            else
            {
                try
                {
                    dataGridView1.Rows.Clear();
                    // Same prefix search, matched against item_description instead of item_name.
                    string str = "select item_id,item_name,cat_name  from tb_items where item_description Like '" + textBox1.Text.Replace("'", "''") + "%'";
                    DataTable dtt = new DataTable();
                    dtt = cf.fillcombobox(str);

                    if (dtt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtt.Rows.Count; i++)
                        {
                            string itemID = dtt.Rows[i][0].ToString();
                            string itemName = dtt.Rows[i][1].ToString();
                            string catName = dtt.Rows[i][2].ToString();

                            dataGridView1.Rows.Add(itemName, catName, itemID);
                        }
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// Fills the grid with the distinct items of a transaction ("Purchase", matched by trNo) or
        /// of a stock id ("Item Master"). GROUP BY collapses several summary rows of one item into
        /// a single grid row.
        /// </summary>
        private void viewTrItems()
        {
            try
            {
                // DataSource is cleared before Rows.Clear because the rows are added by hand
                // below, and Rows.Clear raises an exception on a data-bound grid.
                dataGridView1.DataSource = null;
                dataGridView1.Rows.Clear();

                string query = "";
                if (fromPage == "Purchase")
                {
                     query = "select s.item_id,m.Item_Name,m.cat_name  from tb_stock_summary s INNER JOIN tb_items m ON s.item_id = m.item_id where s.trNO = " + trNo + "  Group By s.item_id,m.Item_Name,m.cat_name ";
                }
                else if (fromPage == "Item Master")
                {
                    query = "select s.item_id,m.Item_Name,m.cat_name  from tb_stock_summary s INNER JOIN tb_items m ON s.item_id = m.item_id where s.stock_id = " + stock_id + " Group By s.item_id,m.Item_Name,m.cat_name";
                }

                DataTable dt = new DataTable();
                dt = cf.fillcombobox(query);

                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string itemID = dt.Rows[i][0].ToString();
                        string itemName = dt.Rows[i][1].ToString();
                        string catName = dt.Rows[i][2].ToString();

                        dataGridView1.Rows.Add(itemName, catName, itemID);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Prints every summary row of the current transaction (Purchase) or of item_id and
        /// stock_id opening stock (Item Master), ordered by sub_stock_id, behind one PrintDialog.
        /// Each row is copied into the bot* fields before Print is called, because the PrintPage
        /// handler reads those fields while the page is rendered.
        /// </summary>
        private void PrintAllBarcodes()
        {
            DataTable dtt = new DataTable();
            string strr = "";
            if (fromPage == "Purchase")
            {
                strr = "select * from tb_stock_summary where trNo = " + trNo + " ORDER BY sub_stock_id";
            }
            else if (fromPage == "Item Master")
            {
                strr = "select * from tb_stock_summary where item_id = " + item_id + " AND stock_id = " + stock_id + " AND trType = 'Opening Stock' ORDER BY sub_stock_id";
            }

            dtt = cf.fillcombobox(strr);
            if (dtt.Rows.Count > 0)
            {
                PrintDialog pd = new PrintDialog();
                // One dialog covers the whole run; Cancel prints nothing.
                if (pd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    for (int i = 0; i < dtt.Rows.Count; i++)
                    {
                        botPurchase = dtt.Rows[i]["pur_rate"].ToString();
                        botSale = dtt.Rows[i]["sell_price"].ToString();
                        botmrp = dtt.Rows[i]["mrp"].ToString();
                        botStockID = dtt.Rows[i]["stock_id"].ToString();
                        botSize = dtt.Rows[i]["size"].ToString();
                        botSubstockID = dtt.Rows[i]["sub_stock_id"].ToString();
                        string instock = dtt.Rows[i]["inStock"].ToString();

                        // Copies per batch equal its inStock value. A non-numeric or out-of-range
                        // value throws and ends the loop, and button2_Click's catch swallows it.
                        Int16 numPrint = Convert.ToInt16(instock);

                        if (rdb2.Checked)
                        {
                            // Two stickers per row halve the copies, rounding up: inStock 7 gives
                            // Ceiling(3.5) = 4 pages, the last one carrying a spare sticker.
                            numPrint = (Int16)Math.Ceiling((decimal)numPrint / 2);
                        }

                        // A new PrintDocument per row keeps one PrintPage subscription on each
                        // document.
                        PrintDocument printDoc = new PrintDocument();

                        // Size strings are compared exactly, so the stored setting has to read "38
                        // X 25" with the spaces.
                        if (BarcodeSize == "38 X 25")
                        {
                            if (templateID == "1")
                            {
                                printDoc.PrintPage += barcodeAll_35x35;
                                // PaperSize takes hundredths of an inch, so 338 x 98 is about 3.38
                                // by 0.98 inches, wide enough for two stickers side by side.
                                printDoc.DefaultPageSettings.PaperSize = new PaperSize("Custom", 338, 98);
                            }
                            else if (templateID == "2")
                            {
                                printDoc.PrintPage += barcodeAll_35x35_2;
                                printDoc.DefaultPageSettings.PaperSize = new PaperSize("Custom", 338, 98);
                            }
                        }
                        else if (BarcodeSize == "50 X 38")
                        {
                            if (templateID == "1")
                            {
                                printDoc.PrintPage += barcodeAll_50x38;
                                printDoc.DefaultPageSettings.PaperSize = new PaperSize("Custom", 393, 150);
                            }

                        }
                        else
                        {
                            // Any other size string falls back to barcodeAll on an 80 x 60 page.
                            printDoc.PrintPage += barcodeAll;
                            printDoc.DefaultPageSettings.PaperSize = new PaperSize("Custom", 80, 60);
                        }
                        // Copies repeats the same page, so one batch's label comes out numPrint
                        // times.
                        printDoc.PrinterSettings.Copies = numPrint;
                        printDoc.Print();
                    }
                }
            }

        }
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            getdata();
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void txtNoLabels_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Lets through digits and control keys such as Backspace, so typed input in the count box
        /// is limited to unsigned whole numbers.
        /// </summary>
        private void txtNoPrints_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                // If the key pressed is not a control character or digit, suppress the character
                e.Handled = true;
            }
        }

        /// <summary>
        /// Print button. With checkBox1 ticked it prints all batches; otherwise it prints the
        /// selected batch txtNoPrints times and needs botStockID and botSubstockID, which a
        /// batch-panel click sets. Errors anywhere in the path, including a bad count, end in the
        /// final catch.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                // InitializeComponent sets checkBox1.Visible to false, so this branch needs the
                // box to be shown and ticked first.
                if (checkBox1.Checked)
                {
                    PrintAllBarcodes();
                }
                else
                {
                    if (botStockID != string.Empty && botSubstockID != string.Empty)
                    {
                        // Int16 holds at most 32767; an empty box or a larger number makes
                        // Convert.ToInt16 throw, and nothing is printed.
                        Int16 numPrint = Convert.ToInt16(txtNoPrints.Text);
                        // Two-per-row mode: the count is halved and rounded up as in
                        // PrintAllBarcodes, then the handler is chosen from BarcodeSize and
                        // templateID.
                        if (rdb2.Checked)
                        {
                            numPrint = (Int16)Math.Ceiling((decimal)numPrint / 2);

                            PrintDocument printDoc = new PrintDocument();

                            // Here size "38 X 25" with template 2 attaches barcodeAll_50x38 on the
                            // 338 x 98 page.
                            if (BarcodeSize == "38 X 25")
                            {
                                if(templateID == "1")
                                {
                                    printDoc.PrintPage += barcodeAll_35x35;
                                    printDoc.DefaultPageSettings.PaperSize = new PaperSize("Custom", 338, 98);
                                }
                                else if(templateID == "2")
                                {
                                    printDoc.PrintPage += barcodeAll_50x38;
                                    printDoc.DefaultPageSettings.PaperSize = new PaperSize("Custom", 338, 98);
                                }
                               
                            }
                            else if (BarcodeSize == "50 X 25")
                            {
                                if (templateID == "1")
                                {
                                    printDoc.PrintPage += barcodeTemplate50_25_2;
                                    // 80 x 100 hundredths of an inch is 0.8 by 1 inch.
                                    printDoc.DefaultPageSettings.PaperSize = new PaperSize("Custom", 80,100);
                                }
                                if (templateID == "2")
                                {
                                    printDoc.PrintPage += barcodeTemplate50_25_2;
                                    printDoc.DefaultPageSettings.PaperSize = new PaperSize("Custom", 80, 100);
                                }

                            }
                            else if (BarcodeSize == "50 X 38")
                            {
                                if(templateID == "1")
                                {
                                    printDoc.PrintPage += barcodeAll_50x38;
                                    printDoc.DefaultPageSettings.PaperSize = new PaperSize("Custom", 393, 150);
                                }
                                
                            }
                            // Copies is set before the dialog; Print runs only when the user
                            // confirms with OK.
                            printDoc.PrinterSettings.Copies = numPrint;
                            PrintDialog pd = new PrintDialog();
                            if (pd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                printDoc.Print();
                            }
                        }
                        else
                        {
                            // One-per-row mode, or neither radio button checked, always uses
                            // barcode2 on a 216 x 100 page with the full count, whatever
                            // BarcodeSize says.
                            PrintDocument printDoc = new PrintDocument();

                            printDoc.PrintPage += barcode2;
                            printDoc.DefaultPageSettings.PaperSize = new PaperSize("Custom", 216, 100);
                            printDoc.PrinterSettings.Copies = numPrint;

                            PrintDialog pd = new PrintDialog();
                            if (pd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                printDoc.Print();
                            }
                        }

                    }
                    else
                    {
                        // Shown when no batch has been selected yet.
                        frmMsgError frm = new frmMsgError("Sorry.. Details are Missing");
                        frm.ShowDialog();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Draws the sticker for barcode2. The rdb1 branch prints company name, the first three
        /// description parts, MRP, rate, size, a code line and the barcode of
        /// "stock_id/sub_stock_id". The rdb2 branch draws two copies side by side from the bot*
        /// fields and itemName only.
        /// </summary>
        private void barcode2(object sender, PrintPageEventArgs e)
        {
            if (rdb1.Checked)
            {


                string name = botStockID + "/" + botSubstockID;
                BarcodeWriter writer = new BarcodeWriter();
                writer.Format = BarcodeFormat.CODE_128;
                // PureBarcode leaves out ZXing's human-readable text under the bars; the id is
                // printed separately as "Code :" plus the id. Width 100 and height 30 are the
                // pixel targets of the rendered bitmap.
                writer.Options = new ZXing.Common.EncodingOptions
                {
                    Width = 100,
                    Height = 30,
                    PureBarcode = true
                };

                // The 8x4 bitmap is replaced on the next line by the image writer.Write returns.
                Bitmap image = new Bitmap(8, 4);
                image = writer.Write(name);

                // The source row is the batch's stock-in entry (Opening Stock, Purchase or
                // Purchase Delivery Challan), so the printed rates come from that record, not from
                // a sale.
                DataRow dr1 = cf.GetSingleRow("SELECT * from tb_stock_summary where stock_id = " + botStockID + " and sub_stock_id = " + botSubstockID + " and  trType IN ('Opening Stock','Purchase','Purchase Delivery Challan')");

                string desc = "";
                string mrp = "";
                string Sell_price = "";
                string pur_rate = "";
                string code = "";

                if (dr1 != null)
                {
                    desc = dr1["item_description"].ToString();
                    mrp = dr1["mrp"].ToString();
                    Sell_price = dr1["sell_price"].ToString();
                    // This overwrites the form's public trNo with the row's trNO, and later
                    // getItemTable2 and PrintAllBarcodes calls filter on that value.
                    trNo = dr1["trNO"].ToString();
                    pur_rate = dr1["pur_rate"].ToString();

                }

                // pur_rate is reversed character by character, so "250.5" becomes "5.052".
                char[] charArray = pur_rate.ToCharArray();
                Array.Reverse(charArray);
                string reversedString = new string(charArray);

                // item_description needs at least six '-' separated parts: "A-B-C-D-E-F" gives det
                // "A-B-C" and size "F". Fewer parts throw IndexOutOfRangeException while printing,
                // and button2_Click's catch ends the print.
                string[] words = desc.Split('-');

                code = "Code :" + name;
                string comapny = CommanFunctions.companyName;
                string det = words[0] + "-" + words[1] + "-" + words[2];
                string pur = "MRP: " + mrp + " ₹";
                string sale = "Rate: " + Sell_price + " ₹";
                string size = "Size : " + words[5];
                // Example: trNo "12" and pur_rate "250" reverse to "052", and AddRandomAlphabets
                // gives something like "0x5y2z" with x, y and z random digits, so the line reads
                // "12U0x5y2z".
                string str1 = trNo + "U" + AddRandomAlphabets(reversedString);


                Font fontcmp = new Font("Arial Black", 9, FontStyle.Bold);
                Font font = new Font("Code 128", 30);
                Font fontb2 = new Font("Arial Black", 9, FontStyle.Bold);
                Font fontb1 = new Font("Arial Black", 9);
                Font fontb = new Font("Arial Black", 9);
                Font size1 = new Font("Arial Black", 7, FontStyle.Bold);
                Font fonts = new Font("Arial Black", 9, FontStyle.Bold);

                Font warr1 = new Font("Arial Black", 9, FontStyle.Bold);


                SolidBrush brush = new SolidBrush(Color.Black);
                SolidBrush brush1 = new SolidBrush(Color.Black);
                SolidBrush brush2 = new SolidBrush(Color.Black);
                SolidBrush brush3 = new SolidBrush(Color.Black);
                SolidBrush warr2 = new SolidBrush(Color.Black);

                // Points are in hundredths of an inch, the default unit of printer graphics,
                // measured from the page origin.
                PointF point = new PointF(5, 3); ;
                PointF point1 = new PointF(5, 16);
                PointF point2 = new PointF(30, 18);
                PointF point3 = new PointF(115, 68);
                PointF point4 = new PointF(0, 57);
                PointF pp1 = new PointF(115, 29);
                PointF pp2 = new PointF(5, 29);
                PointF pp3 = new PointF(5, 42);
                PointF pp4 = new PointF(115, 55);

                e.Graphics.DrawString(comapny, fontcmp, brush, point);
                e.Graphics.DrawString(det, fontb, brush3, point1);
                e.Graphics.DrawString(pur, fonts, brush1, pp2);
                e.Graphics.DrawString(sale, warr1, warr2, pp3);
                // The barcode sits at y 57, below text rows at y 3, 16, 29 and 42.
                e.Graphics.DrawImage(image, point4);
                e.Graphics.DrawString(size, warr1, warr2, pp1);
                e.Graphics.DrawString(str1, fontb, brush3, point3); //point 22
                e.Graphics.DrawString(code, fontb, brush3, pp4); //point 22
            }
            else if (rdb2.Checked)
            {
                // Two-per-row layout: each element is drawn twice, the right copy about 200 units
                // further across (20 to 220, 0 to 210).
                string name = botStockID + "/" + botSubstockID;
                BarcodeWriter writer = new BarcodeWriter();
                writer.Format = BarcodeFormat.CODE_128;
                writer.Options = new ZXing.Common.EncodingOptions
                {
                    Width = 100,
                    Height = 50,
                    PureBarcode = true
                };

                Bitmap image = new Bitmap(8, 4);
                image = writer.Write(name);


                // botmrp reversed: "499" becomes "994".
                char[] charArray = botmrp.ToCharArray();
                Array.Reverse(charArray);
                string reversedString = new string(charArray);

                // This branch prints a fixed company-name literal instead of the drCmp value.
                string companyName = "Sample Apparel Store Central Market";
                string idcode = name;
                // Example: id "105/3", reversed MRP "994" and item "Shirt" give "105/3U994-
                // Shirt".
                string str1 = name + "U" + reversedString + "- " + itemName;
                string str2 = "MRP: " + botmrp + " ₹";
                string str3 = "Size: " + botSize;


                Font Marathi1 = new Font("Arial", 7, FontStyle.Bold);
                Font font = new Font("Code 128", 30);

                Font marathi2 = new Font("Arial", 7);
                Font Size1 = new Font("Arial", 7, FontStyle.Bold);
                Font Ssize1 = new Font("Arial", 7, FontStyle.Bold);

                SolidBrush Mbrush1 = new SolidBrush(Color.Black);
                SolidBrush brush = new SolidBrush(Color.Black);

                SolidBrush brush2 = new SolidBrush(Color.Black);
                SolidBrush brush3 = new SolidBrush(Color.Black);
                SolidBrush brush4 = new SolidBrush(Color.Black);

                PointF pointa6 = new PointF(20, 5);
                PointF pointa7 = new PointF(220, 5);
                PointF pointaa6 = new PointF(30, 18);
                PointF pointaa7 = new PointF(230, 18);
                PointF pointq6 = new PointF(20, 70);
                PointF pointq7 = new PointF(115, 40);
                PointF pointq8 = new PointF(220, 70);
                PointF pointq9 = new PointF(215, 40);
                PointF poin66 = new PointF(0, 18);
                PointF poin67 = new PointF(115, 20);
                PointF poin68 = new PointF(210, 18);
                PointF poin69 = new PointF(215, 20);

                e.Graphics.DrawString(companyName, Marathi1, Mbrush1, pointa6);
                e.Graphics.DrawString(companyName, Marathi1, Mbrush1, pointa7);
                e.Graphics.DrawImage(image, poin66);
                e.Graphics.DrawImage(image, poin68);

                e.Graphics.DrawString(str2, Size1, brush3, pointq7);
                e.Graphics.DrawString(str2, Size1, brush3, pointq9);

                e.Graphics.DrawString(str3, Ssize1, brush4, poin67);
                e.Graphics.DrawString(str3, Ssize1, brush4, poin69);

                e.Graphics.DrawString(str1, marathi2, brush2, pointq6);
                e.Graphics.DrawString(str1, marathi2, brush2, pointq8);


            }
        }
        /// <summary>
        /// For each character of the input it appends that character followed by one random digit,
        /// so the output is twice as long: "052" might become "015621". An empty input returns an
        /// empty string.
        /// </summary>
        public static string AddRandomAlphabets(string numericString)
        {
            Random random = new Random();
            string alphabets = "1234567890";

            string result = ""; // Initialize an empty string to store the final result

            // Iterate through each character in the input numeric string
            foreach (char digit in numericString)
            {
                // Append a random digit after each character
                result += digit + alphabets[random.Next(alphabets.Length)].ToString();
            }

            return result;
        }
        /// <summary>
        /// Layout using only the bot* fields and itemName. The one-per-row branch draws the company
        /// literal, the barcode at (10,18), MRP, size and the id line at y 70; the two-per-row
        /// branch repeats each element about 200 units to the right.
        /// </summary>
        private void barcodeTemplate38_25(object sender, PrintPageEventArgs e)
        {
            if (rdb1.Checked)
            {

                string name = botStockID + "/" + botSubstockID;
                BarcodeWriter writer = new BarcodeWriter();
                writer.Format = BarcodeFormat.CODE_128;
                // Without PureBarcode, ZXing draws the encoded text under the bars as part of the
                // image.
                writer.Options = new ZXing.Common.EncodingOptions
                {
                    Width = 100,
                    Height = 50
                };

                Bitmap image = new Bitmap(8, 4);
                image = writer.Write(name);


                char[] charArray = botmrp.ToCharArray();
                Array.Reverse(charArray);
                string reversedString = new string(charArray);

                string companyName = "Sample Apparel Store Central Market";
                string idcode = name;
                // Same id line as elsewhere: "105/3" plus "U", the reversed MRP, "- " and the item
                // name.
                string str1 = name + "U" + reversedString + "- " + itemName;
                string str2 = "MRP: " + botmrp + " ₹";
                string str3 = "Size: " + botSize;


                Font Marathi1 = new Font("Arial", 7, FontStyle.Bold);
                Font font = new Font("Code 128", 30);

                Font marathi2 = new Font("Arial", 7);
                Font Size1 = new Font("Arial", 7, FontStyle.Bold);
                Font Ssize1 = new Font("Arial", 7, FontStyle.Bold);

                SolidBrush Mbrush1 = new SolidBrush(Color.Black);
                SolidBrush brush = new SolidBrush(Color.Black);

                SolidBrush brush2 = new SolidBrush(Color.Black);
                SolidBrush brush3 = new SolidBrush(Color.Black);
                SolidBrush brush4 = new SolidBrush(Color.Black);

                PointF pointa6 = new PointF(20, 5);
                PointF pointa7 = new PointF(30, 18);
                PointF pointq6 = new PointF(20, 70);
                PointF pointq7 = new PointF(115, 40);
                PointF poin66 = new PointF(10, 18);
                PointF poin67 = new PointF(115, 20);

                e.Graphics.DrawString(companyName, Marathi1, Mbrush1, pointa6);
                e.Graphics.DrawImage(image, poin66);

                e.Graphics.DrawString(str2, Size1, brush3, pointq7);
                e.Graphics.DrawString(str3, Ssize1, brush4, poin67);

                e.Graphics.DrawString(str1, marathi2, brush2, pointq6);
            }
            else if(rdb2.Checked)
            {
                string name = botStockID + "/" + botSubstockID;
                BarcodeWriter writer = new BarcodeWriter();
                writer.Format = BarcodeFormat.CODE_128;
                writer.Options = new ZXing.Common.EncodingOptions
                {
                    Width = 100,
                    Height = 50
                };

                Bitmap image = new Bitmap(8, 4);
                image = writer.Write(name);


                char[] charArray = botmrp.ToCharArray();
                Array.Reverse(charArray);
                string reversedString = new string(charArray);

                string companyName = "Sample Apparel Store Central Market";
                string idcode = name;
                string str1 = name + "U" + reversedString + "- " + itemName;
                string str2 = "MRP: " + botmrp + " ₹";
                string str3 = "Size: " + botSize;


                Font Marathi1 = new Font("Arial", 7, FontStyle.Bold);
                Font font = new Font("Code 128", 30);

                Font marathi2 = new Font("Arial", 7);
                Font Size1 = new Font("Arial", 7, FontStyle.Bold);
                Font Ssize1 = new Font("Arial", 7, FontStyle.Bold);

                SolidBrush Mbrush1 = new SolidBrush(Color.Black);
                SolidBrush brush = new SolidBrush(Color.Black);

                SolidBrush brush2 = new SolidBrush(Color.Black);
                SolidBrush brush3 = new SolidBrush(Color.Black);
                SolidBrush brush4 = new SolidBrush(Color.Black);

                PointF pointa6 = new PointF(20, 5);
                PointF pointa7 = new PointF(220, 5);
                PointF pointaa6 = new PointF(30, 18);
                PointF pointaa7 = new PointF(230, 18);
                PointF pointq6 = new PointF(20, 70);
                PointF pointq7 = new PointF(115, 40);
                PointF pointq8 = new PointF(220, 70);
                PointF pointq9 = new PointF(215, 40);
                PointF poin66 = new PointF(10, 18);
                PointF poin67 = new PointF(115, 20);
                PointF poin68 = new PointF(210, 18);
                PointF poin69 = new PointF(215, 20);

                e.Graphics.DrawString(companyName, Marathi1, Mbrush1, pointa6);
                e.Graphics.DrawString(companyName, Marathi1, Mbrush1, pointa7);
                e.Graphics.DrawImage(image, poin66);
                e.Graphics.DrawImage(image, poin68);

                e.Graphics.DrawString(str2, Size1, brush3, pointq7);
                e.Graphics.DrawString(str2, Size1, brush3, pointq9);

                e.Graphics.DrawString(str3, Ssize1, brush4, poin67);
                e.Graphics.DrawString(str3, Ssize1, brush4, poin69);

                e.Graphics.DrawString(str1, marathi2, brush2, pointq6);
                e.Graphics.DrawString(str1, marathi2, brush2, pointq8);
            }
        }
        /// <summary>
        /// Handler for size "50 X 25". The one-per-row branch reads the batch's stock-in row for
        /// description, MRP and sale rate, and prints the company name from CommanFunctions; the
        /// two-per-row branch draws two stickers from the bot* fields.
        /// </summary>
        private void barcodeTemplate50_25_2(object sender, PrintPageEventArgs e)
        {
            if (rdb1.Checked)
            {

                string name = botStockID + "/" + botSubstockID;
                BarcodeWriter writer = new BarcodeWriter();
                writer.Format = BarcodeFormat.CODE_128;
                writer.Options = new ZXing.Common.EncodingOptions
                {
                    Width = 100,
                    Height = 30
                };

                Bitmap image = new Bitmap(8, 4);
                image = writer.Write(name);


                char[] charArray = botmrp.ToCharArray();
                Array.Reverse(charArray);
                string reversedString = new string(charArray);

                // Same stock-in row lookup as barcode2; desc stays empty when no row is returned.
                DataRow dr1 = cf.GetSingleRow("SELECT * from tb_stock_summary where stock_id = " + botStockID + " and sub_stock_id = " + botSubstockID + " and  trType IN ('Opening Stock','Purchase','Purchase Delivery Challan')");

                string desc = "";
                string mrp = "";
                string Sell_price = "";

                if (dr1 != null)
                {
                    desc = dr1["item_description"].ToString();
                    mrp = dr1["mrp"].ToString();
                    Sell_price = dr1["sell_price"].ToString();

                }

                // brandDes joins the first four '-' parts with no separator, so the description
                // needs at least four parts: "AB-CD-EF-GH-XL" gives "ABCDEFGH".
                string[] words = desc.Split('-');
                string companyName = CommanFunctions.companyName;
                string brandDes = words[0] + words[1] + words[2] + words[3];

                string idcode = name;
                // brandDes[5] is the sixth character of the joined string: with "ABCDEFGH" it is
                // 'F'. A joined string shorter than six characters throws.
                string size = "SIZE: " + brandDes[5].ToString();
                string rate = "RATE: " + Sell_price + " ₹";
                string mrpp = "MRP: " + mrp;

                Font Marathi1 = new Font("Arial", 8, FontStyle.Bold);
                Font font = new Font("Code 128", 30);

                Font marathi2 = new Font("Arial", 7);
                Font Size1 = new Font("Arial", 8, FontStyle.Bold);
                Font Ssize1 = new Font("Arial", 7, FontStyle.Bold);

                SolidBrush Mbrush1 = new SolidBrush(Color.Black);
                SolidBrush brush = new SolidBrush(Color.Black);

                SolidBrush brush2 = new SolidBrush(Color.Black);
                SolidBrush brush3 = new SolidBrush(Color.Black);
                SolidBrush brush4 = new SolidBrush(Color.Black);

                PointF pointa6 = new PointF(20, 3);
                PointF pointa7 = new PointF(30, 18);
                PointF pointq6 = new PointF(20, 18);
                PointF pointq7 = new PointF(20, 40);
                // The barcode is drawn at y 54, below the company line at 3, the description at
                // 18, MRP at 30 and rate at 40.
                PointF poin66 = new PointF(10, 54);
                PointF poin67 = new PointF(20, 30);
                PointF pp677 = new PointF(120, 40);

                e.Graphics.DrawString(companyName, Marathi1, Mbrush1, pointa6);

                e.Graphics.DrawImage(image, poin66);

                e.Graphics.DrawString(rate, Size1, brush4, pointq7);

                e.Graphics.DrawString(mrpp, Ssize1, brush3, poin67);
                e.Graphics.DrawString(mrpp, Ssize1, brush3, poin67);
                e.Graphics.DrawString(size, marathi2, brush2, pp677);

                e.Graphics.DrawString(brandDes, marathi2, brush2, pointq6);

            }
            else if (rdb2.Checked)
            {
                // Two-per-row branch: same layout as barcodeAll's two-per-row branch, all from the
                // bot* fields.
                string name = botStockID + "/" + botSubstockID;
                BarcodeWriter writer = new BarcodeWriter();
                writer.Format = BarcodeFormat.CODE_128;
                writer.Options = new ZXing.Common.EncodingOptions
                {
                    Width = 100,
                    Height = 50
                };

                Bitmap image = new Bitmap(8, 4);
                image = writer.Write(name);


                char[] charArray = botmrp.ToCharArray();
                Array.Reverse(charArray);
                string reversedString = new string(charArray);

                string companyName = "Sample Apparel Store Central Market";
                string idcode = name;
                string str1 = name + "U" + reversedString + "- " + itemName;
                string str2 = "MRP: " + botmrp + " ₹";
                string str3 = "Size: " + botSize;


                Font Marathi1 = new Font("Arial", 7, FontStyle.Bold);
                Font font = new Font("Code 128", 30);

                Font marathi2 = new Font("Arial", 7);
                Font Size1 = new Font("Arial", 7, FontStyle.Bold);
                Font Ssize1 = new Font("Arial", 7, FontStyle.Bold);

                SolidBrush Mbrush1 = new SolidBrush(Color.Black);
                SolidBrush brush = new SolidBrush(Color.Black);

                SolidBrush brush2 = new SolidBrush(Color.Black);
                SolidBrush brush3 = new SolidBrush(Color.Black);
                SolidBrush brush4 = new SolidBrush(Color.Black);

                PointF pointa6 = new PointF(20, 5);
                PointF pointa7 = new PointF(220, 5);
                PointF pointaa6 = new PointF(30, 18);
                PointF pointaa7 = new PointF(230, 18);
                PointF pointq6 = new PointF(20, 70);
                PointF pointq7 = new PointF(115, 40);
                PointF pointq8 = new PointF(220, 70);
                PointF pointq9 = new PointF(215, 40);
                PointF poin66 = new PointF(10, 18);
                PointF poin67 = new PointF(115, 20);
                PointF poin68 = new PointF(210, 18);
                PointF poin69 = new PointF(215, 20);

                e.Graphics.DrawString(companyName, Marathi1, Mbrush1, pointa6);
                e.Graphics.DrawString(companyName, Marathi1, Mbrush1, pointa7);
                e.Graphics.DrawImage(image, poin66);
                e.Graphics.DrawImage(image, poin68);

                e.Graphics.DrawString(str2, Size1, brush3, pointq7);
                e.Graphics.DrawString(str2, Size1, brush3, pointq9);

                e.Graphics.DrawString(str3, Ssize1, brush4, poin67);
                e.Graphics.DrawString(str3, Ssize1, brush4, poin69);

                e.Graphics.DrawString(str1, marathi2, brush2, pointq6);
                e.Graphics.DrawString(str1, marathi2, brush2, pointq8);
            }
        }
        /// <summary>
        /// Same one- and two-per-row layouts as barcodeTemplate38_25: company literal, barcode,
        /// MRP, size and the id line, repeated to the right in two-per-row mode.
        /// </summary>
        private void barcodeTemplate38_25_2(object sender, PrintPageEventArgs e)
        {
            if (rdb1.Checked)
            {

                string name = botStockID + "/" + botSubstockID;
                BarcodeWriter writer = new BarcodeWriter();
                writer.Format = BarcodeFormat.CODE_128;
                writer.Options = new ZXing.Common.EncodingOptions
                {
                    Width = 100,
                    Height = 50
                };

                Bitmap image = new Bitmap(8, 4);
                image = writer.Write(name);


                char[] charArray = botmrp.ToCharArray();
                Array.Reverse(charArray);
                string reversedString = new string(charArray);

                string companyName = "Sample Apparel Store Central Market";
                string idcode = name;
                string str1 = name + "U" + reversedString + "- " + itemName;
                string str2 = "MRP: " + botmrp + " ₹";
                string str3 = "Size: " + botSize;


                Font Marathi1 = new Font("Arial", 7, FontStyle.Bold);
                Font font = new Font("Code 128", 30);

                Font marathi2 = new Font("Arial", 7);
                Font Size1 = new Font("Arial", 7, FontStyle.Bold);
                Font Ssize1 = new Font("Arial", 7, FontStyle.Bold);

                SolidBrush Mbrush1 = new SolidBrush(Color.Black);
                SolidBrush brush = new SolidBrush(Color.Black);

                SolidBrush brush2 = new SolidBrush(Color.Black);
                SolidBrush brush3 = new SolidBrush(Color.Black);
                SolidBrush brush4 = new SolidBrush(Color.Black);

                PointF pointa6 = new PointF(20, 5);
                PointF pointa7 = new PointF(30, 18);
                PointF pointq6 = new PointF(20, 70);
                PointF pointq7 = new PointF(115, 40);
                PointF poin66 = new PointF(10, 18);
                PointF poin67 = new PointF(115, 20);

                e.Graphics.DrawString(companyName, Marathi1, Mbrush1, pointa6);
                e.Graphics.DrawImage(image, poin66);

                e.Graphics.DrawString(str2, Size1, brush3, pointq7);
                e.Graphics.DrawString(str3, Ssize1, brush4, poin67);

                e.Graphics.DrawString(str1, marathi2, brush2, pointq6);
            }
            else if (rdb2.Checked)
            {
                string name = botStockID + "/" + botSubstockID;
                BarcodeWriter writer = new BarcodeWriter();
                writer.Format = BarcodeFormat.CODE_128;
                writer.Options = new ZXing.Common.EncodingOptions
                {
                    Width = 100,
                    Height = 50
                };

                Bitmap image = new Bitmap(8, 4);
                image = writer.Write(name);


                char[] charArray = botmrp.ToCharArray();
                Array.Reverse(charArray);
                string reversedString = new string(charArray);

                string companyName = "Sample Apparel Store Central Market";
                string idcode = name;
                string str1 = name + "U" + reversedString + "- " + itemName;
                string str2 = "MRP: " + botmrp + " ₹";
                string str3 = "Size: " + botSize;


                Font Marathi1 = new Font("Arial", 7, FontStyle.Bold);
                Font font = new Font("Code 128", 30);

                Font marathi2 = new Font("Arial", 7);
                Font Size1 = new Font("Arial", 7, FontStyle.Bold);
                Font Ssize1 = new Font("Arial", 7, FontStyle.Bold);

                SolidBrush Mbrush1 = new SolidBrush(Color.Black);
                SolidBrush brush = new SolidBrush(Color.Black);

                SolidBrush brush2 = new SolidBrush(Color.Black);
                SolidBrush brush3 = new SolidBrush(Color.Black);
                SolidBrush brush4 = new SolidBrush(Color.Black);

                PointF pointa6 = new PointF(20, 5);
                PointF pointa7 = new PointF(220, 5);
                PointF pointaa6 = new PointF(30, 18);
                PointF pointaa7 = new PointF(230, 18);
                PointF pointq6 = new PointF(20, 70);
                PointF pointq7 = new PointF(115, 40);
                PointF pointq8 = new PointF(220, 70);
                PointF pointq9 = new PointF(215, 40);
                PointF poin66 = new PointF(10, 18);
                PointF poin67 = new PointF(115, 20);
                PointF poin68 = new PointF(210, 18);
                PointF poin69 = new PointF(215, 20);

                e.Graphics.DrawString(companyName, Marathi1, Mbrush1, pointa6);
                e.Graphics.DrawString(companyName, Marathi1, Mbrush1, pointa7);
                e.Graphics.DrawImage(image, poin66);
                e.Graphics.DrawImage(image, poin68);

                e.Graphics.DrawString(str2, Size1, brush3, pointq7);
                e.Graphics.DrawString(str2, Size1, brush3, pointq9);

                e.Graphics.DrawString(str3, Ssize1, brush4, poin67);
                e.Graphics.DrawString(str3, Ssize1, brush4, poin69);

                e.Graphics.DrawString(str1, marathi2, brush2, pointq6);
                e.Graphics.DrawString(str1, marathi2, brush2, pointq8);
            }
        }
        /// <summary>
        /// Fallback handler PrintAllBarcodes uses when BarcodeSize matches no known size. It draws
        /// the same layout as barcodeTemplate38_25 from the bot* fields alone.
        /// </summary>
        private void barcodeAll(object sender, PrintPageEventArgs e)
        {

            if (rdb1.Checked)
            {


                string name = botStockID + "/" + botSubstockID;
                BarcodeWriter writer = new BarcodeWriter();
                writer.Format = BarcodeFormat.CODE_128;
                writer.Options = new ZXing.Common.EncodingOptions
                {
                    Width = 100,
                    Height = 50
                };

                Bitmap image = new Bitmap(8, 4);
                image = writer.Write(name);


                char[] charArray = botmrp.ToCharArray();
                Array.Reverse(charArray);
                string reversedString = new string(charArray);

                string companyName = "Sample Apparel Store Central Market";
                string idcode = name;
                // Example: "105/3U994- Shirt" for id "105/3", MRP "499" and item "Shirt".
                string str1 = name + "U" + reversedString + "- " + itemName;
                string str2 = "MRP: " + botmrp + " ₹";
                string str3 = "Size: " + botSize;


                Font Marathi1 = new Font("Arial", 7, FontStyle.Bold);
                Font font = new Font("Code 128", 30);

                Font marathi2 = new Font("Arial", 7);
                Font Size1 = new Font("Arial", 7, FontStyle.Bold);
                Font Ssize1 = new Font("Arial", 7, FontStyle.Bold);

                SolidBrush Mbrush1 = new SolidBrush(Color.Black);
                SolidBrush brush = new SolidBrush(Color.Black);

                SolidBrush brush2 = new SolidBrush(Color.Black);
                SolidBrush brush3 = new SolidBrush(Color.Black);
                SolidBrush brush4 = new SolidBrush(Color.Black);

                PointF pointa6 = new PointF(20, 5);
                PointF pointa7 = new PointF(30, 18);
                PointF pointq6 = new PointF(20, 70);
                PointF pointq7 = new PointF(115, 40);
                PointF poin66 = new PointF(10, 18);
                PointF poin67 = new PointF(115, 20);

                e.Graphics.DrawString(companyName, Marathi1, Mbrush1, pointa6);
                e.Graphics.DrawImage(image, poin66);

                e.Graphics.DrawString(str2, Size1, brush3, pointq7);
                e.Graphics.DrawString(str3, Ssize1, brush4, poin67);

                e.Graphics.DrawString(str1, marathi2, brush2, pointq6);

            }
            else if (rdb2.Checked)
            {

                string name = botStockID + "/" + botSubstockID;
                BarcodeWriter writer = new BarcodeWriter();
                writer.Format = BarcodeFormat.CODE_128;
                writer.Options = new ZXing.Common.EncodingOptions
                {
                    Width = 100,
                    Height = 50
                };

                Bitmap image = new Bitmap(8, 4);
                image = writer.Write(name);


                char[] charArray = botmrp.ToCharArray();
                Array.Reverse(charArray);
                string reversedString = new string(charArray);

                string companyName = "Sample Apparel Store Central Market";
                string idcode = name;
                string str1 = name + "U" + reversedString + "- " + itemName;
                string str2 = "MRP: " + botmrp + " ₹";
                string str3 = "Size: " + botSize;


                Font Marathi1 = new Font("Arial", 7, FontStyle.Bold);
                Font font = new Font("Code 128", 30);

                Font marathi2 = new Font("Arial", 7);
                Font Size1 = new Font("Arial", 7, FontStyle.Bold);
                Font Ssize1 = new Font("Arial", 7, FontStyle.Bold);

                SolidBrush Mbrush1 = new SolidBrush(Color.Black);
                SolidBrush brush = new SolidBrush(Color.Black);

                SolidBrush brush2 = new SolidBrush(Color.Black);
                SolidBrush brush3 = new SolidBrush(Color.Black);
                SolidBrush brush4 = new SolidBrush(Color.Black);

                PointF pointa6 = new PointF(20, 5);
                PointF pointa7 = new PointF(220, 5);
                PointF pointaa6 = new PointF(30, 18);
                PointF pointaa7 = new PointF(230, 18);
                PointF pointq6 = new PointF(20, 70);
                PointF pointq7 = new PointF(115, 40);
                PointF pointq8 = new PointF(220, 70);
                PointF pointq9 = new PointF(215, 40);
                PointF poin66 = new PointF(10, 18);
                PointF poin67 = new PointF(115, 20);
                PointF poin68 = new PointF(210, 18);
                PointF poin69 = new PointF(215, 20);

                e.Graphics.DrawString(companyName, Marathi1, Mbrush1, pointa6);
                e.Graphics.DrawString(companyName, Marathi1, Mbrush1, pointa7);
                e.Graphics.DrawImage(image, poin66);
                e.Graphics.DrawImage(image, poin68);

                e.Graphics.DrawString(str2, Size1, brush3, pointq7);
                e.Graphics.DrawString(str2, Size1, brush3, pointq9);

                e.Graphics.DrawString(str3, Ssize1, brush4, poin67);
                e.Graphics.DrawString(str3, Ssize1, brush4, poin69);

                e.Graphics.DrawString(str1, marathi2, brush2, pointq6);
                e.Graphics.DrawString(str1, marathi2, brush2, pointq8);
            }
        }

        /// <summary>
        /// Handler for size "38 X 25", template 1. One-per-row draws the drCmp company name, the
        /// barcode, MRP from botmrp and offerLabel with botSize. Two-per-row draws two stickers,
        /// each with the company logo, MRP and offer price from the batch's stock-in row, the
        /// barcode and the fifth description part.
        /// </summary>
        private void barcodeAll_35x35(object sender, PrintPageEventArgs e)
        {

            if (rdb1.Checked)
            {


                string name = botStockID + "/" + botSubstockID;
                BarcodeWriter writer = new BarcodeWriter();
                writer.Format = BarcodeFormat.CODE_128;
                writer.Options = new ZXing.Common.EncodingOptions
                {
                    Width = 100,
                    Height = 50
                };

                Bitmap image = new Bitmap(8, 4);
                image = writer.Write(name);


                char[] charArray = botmrp.ToCharArray();
                Array.Reverse(charArray);
                string reversedString = new string(charArray);

                string saleRate = cf.GetSingleValue("SELECT sell_price from tb_stock_summary where stock_id = " + botStockID + " and sub_stock_id = " + botSubstockID + " and  trType IN ('Opening Stock','Purchase','Purchase Delivery Challan')");
                string mrp = cf.GetSingleValue("SELECT mrp from tb_stock_summary where stock_id = " + botStockID + " and sub_stock_id = " + botSubstockID + " and  trType IN ('Opening Stock','Purchase','Purchase Delivery Challan')");
                // DataRow column lookup ignores case by default, so "comapanyName" here and
                // "ComapanyName" in barcodeAll_50x38 reach the same column. drCmp has to be loaded
                // by getCompanyDetails before this runs.
                string companyName = drCmp["comapanyName"].ToString();

                string idcode = name;
                string str1 = name + "U" + reversedString + "- " + itemName;
                string str2 = "MRP: " + botmrp + " ₹";
                // The offer caption is followed by the batch size text: caption "Offer" and size
                // "M" give "Offer: M".
                string str3 = offerLabel + ": " + botSize;



                Font Marathi1 = new Font("Arial", 7, FontStyle.Bold);
                Font font = new Font("Code 128", 30);

                Font marathi2 = new Font("Arial", 7);
                Font Size1 = new Font("Arial", 7, FontStyle.Bold);
                Font Ssize1 = new Font("Arial", 7, FontStyle.Bold);

                SolidBrush Mbrush1 = new SolidBrush(Color.Black);
                SolidBrush brush = new SolidBrush(Color.Black);

                SolidBrush brush2 = new SolidBrush(Color.Black);
                SolidBrush brush3 = new SolidBrush(Color.Black);
                SolidBrush brush4 = new SolidBrush(Color.Black);

                PointF pointa6 = new PointF(20, 5);
                PointF pointa7 = new PointF(30, 18);
                PointF pointq6 = new PointF(20, 70);
                PointF pointq7 = new PointF(115, 40);
                PointF poin66 = new PointF(10, 18);
                PointF poin67 = new PointF(115, 20);

                e.Graphics.DrawString(companyName, Marathi1, Mbrush1, pointa6);
                e.Graphics.DrawImage(image, poin66);

                e.Graphics.DrawString(str2, Size1, brush3, pointq7);
                e.Graphics.DrawString(str3, Ssize1, brush4, poin67);

                e.Graphics.DrawString(str1, marathi2, brush2, pointq6);

            }
            else if (rdb2.Checked)
            {

                string name = botStockID + "/" + botSubstockID;
                BarcodeWriter writer = new BarcodeWriter();
                writer.Format = BarcodeFormat.CODE_128;
                writer.Options = new ZXing.Common.EncodingOptions
                {
                    Width = 100,
                    Height = 40
                };

                Bitmap image = new Bitmap(8, 4);
                image = writer.Write(name);

                // top 1 picks a single stock-in row when several match.
                DataRow dr1 = cf.GetSingleRow("SELECT top 1 * from tb_stock_summary where stock_id = " + botStockID + " and sub_stock_id = " + botSubstockID + " and  trType IN ('Opening Stock','Purchase','Purchase Delivery Challan')");

                string desc = "";
                string sell_price = "";
                string mrp = "";
                string size = "";
                if (dr1 != null)
                {
                    desc = dr1["item_description"].ToString();
                    sell_price = dr1["sell_price"].ToString();
                    mrp = dr1["mrp"].ToString();
                    string[] words = desc.Split('-');
                    // words[4] is the fifth '-' part of item_description, so the description needs
                    // at least five parts.
                    size = words[4].ToString();
                }
                char[] charArray = botmrp.ToCharArray();
                Array.Reverse(charArray);
                string reversedString = new string(charArray);

                string companyName = "Sample Apparel Store Central Market";
                string idcode = name;
                string str1 = name + "U" + reversedString + "- " + itemName;
                string str2 = "MRP: " + mrp + " ₹";
                // Here the offer caption is followed by the sale price, for example "Offer: 799
                // ₹".
                string str3 = offerLabel + ": " + sell_price + " ₹";
                string str4 = size;

                Font Marathi1 = new Font("Arial", 7, FontStyle.Bold);
                Font font = new Font("Code 128", 30);

                Font marathi2 = new Font("Arial", 7);
                Font Size1 = new Font("Arial", 7, FontStyle.Bold);
                Font Ssize1 = new Font("Arial", 7, FontStyle.Bold);
                Font Ssize2 = new Font("Callibri", 6, FontStyle.Regular);

                SolidBrush Mbrush1 = new SolidBrush(Color.Black);
                SolidBrush brush = new SolidBrush(Color.Black);

                SolidBrush brush2 = new SolidBrush(Color.Black);
                SolidBrush brush3 = new SolidBrush(Color.Black);
                SolidBrush brush4 = new SolidBrush(Color.Black);

                string CmpyLogo = "";
                CmpyLogo = drCmp["logo"].ToString();
                // Image.FromFile loads the logo from the path stored in the company row; a missing
                // file throws FileNotFoundException, which ends the print.
                Image cmpImg = Image.FromFile(CmpyLogo);

                PointF logoPoint1 = new PointF(10, 5);
                PointF logoPoint2 = new PointF(180, 5);
                Size logoSize = new Size(30, 30);
                // Logos are 30x30 at x 10 and 180, one per sticker; the right sticker's barcode
                // and texts sit 170 units right of the left one's.
                e.Graphics.DrawImage(cmpImg, new Rectangle((int)logoPoint1.X, (int)logoPoint1.Y, logoSize.Width, logoSize.Height));
                e.Graphics.DrawImage(cmpImg, new Rectangle((int)logoPoint2.X, (int)logoPoint2.Y, logoSize.Width, logoSize.Height));

                PointF pointa6 = new PointF(20, 5);
                PointF pointa7 = new PointF(180, 5);
                PointF pointaa6 = new PointF(40, 5);
                PointF pointaa7 = new PointF(180, 5);
                PointF pointq6 = new PointF(30, 70);
                PointF poin66 = new PointF(10, 40);
                PointF poin67 = new PointF(50, 5);
                PointF pointq7 = new PointF(220, 70);
                PointF poin68 = new PointF(220, 5);
                PointF poin69 = new PointF(50, 15);
                PointF poin70 = new PointF(220, 15);
                PointF pointss6 = new PointF(180, 40);
                PointF pointss7 = new PointF(50, 25);
                PointF pointss8 = new PointF(220, 25);

                e.Graphics.DrawImage(image, poin66);
                e.Graphics.DrawImage(image, pointss6);

                e.Graphics.DrawString(str2, Size1, brush3, poin67);
                e.Graphics.DrawString(str2, Size1, brush3, poin68);

                e.Graphics.DrawString(str3, Ssize1, brush4, poin69);
                e.Graphics.DrawString(str3, Ssize1, brush4, poin70);

                e.Graphics.DrawString(str4, Ssize2, brush4, pointss7);
                e.Graphics.DrawString(str4, Ssize2, brush4, pointss8);
            }
        }

        /// <summary>
        /// Handler for size "38 X 25", template 2, used by PrintAllBarcodes. One-per-row prints
        /// "Offer: " followed by botSize. Two-per-row puts the offer caption and the sale price on
        /// separate lines and uses 40x40 logos at x 10 and 175.
        /// </summary>
        private void barcodeAll_35x35_2(object sender, PrintPageEventArgs e)
        {

            if (rdb1.Checked)
            {


                string name = botStockID + "/" + botSubstockID;
                BarcodeWriter writer = new BarcodeWriter();
                writer.Format = BarcodeFormat.CODE_128;
                writer.Options = new ZXing.Common.EncodingOptions
                {
                    Width = 100,
                    Height = 50
                };

                Bitmap image = new Bitmap(8, 4);
                image = writer.Write(name);


                char[] charArray = botmrp.ToCharArray();
                Array.Reverse(charArray);
                string reversedString = new string(charArray);

                string saleRate = cf.GetSingleValue("SELECT sell_price from tb_stock_summary where stock_id = " + botStockID + " and sub_stock_id = " + botSubstockID + " and  trType IN ('Opening Stock','Purchase','Purchase Delivery Challan')");
                string mrp = cf.GetSingleValue("SELECT mrp from tb_stock_summary where stock_id = " + botStockID + " and sub_stock_id = " + botSubstockID + " and  trType IN ('Opening Stock','Purchase','Purchase Delivery Challan')");
                string companyName = drCmp["comapanyName"].ToString();

                string idcode = name;
                string str1 = name + "U" + reversedString + "- " + itemName;
                string str2 = "MRP: " + botmrp + " ₹";
                string str3 = "Offer: " + botSize;



                Font Marathi1 = new Font("Arial", 7, FontStyle.Bold);
                Font font = new Font("Code 128", 30);

                Font marathi2 = new Font("Arial", 7);
                Font Size1 = new Font("Arial", 7, FontStyle.Bold);
                Font Ssize1 = new Font("Arial", 7, FontStyle.Bold);

                SolidBrush Mbrush1 = new SolidBrush(Color.Black);
                SolidBrush brush = new SolidBrush(Color.Black);

                SolidBrush brush2 = new SolidBrush(Color.Black);
                SolidBrush brush3 = new SolidBrush(Color.Black);
                SolidBrush brush4 = new SolidBrush(Color.Black);

                PointF pointa6 = new PointF(20, 5);
                PointF pointa7 = new PointF(30, 18);
                PointF pointq6 = new PointF(20, 70);
                PointF pointq7 = new PointF(115, 40);
                PointF poin66 = new PointF(10, 18);
                PointF poin67 = new PointF(115, 20);

                e.Graphics.DrawString(companyName, Marathi1, Mbrush1, pointa6);
                e.Graphics.DrawImage(image, poin66);

                e.Graphics.DrawString(str2, Size1, brush3, pointq7);
                e.Graphics.DrawString(str3, Ssize1, brush4, poin67);

                e.Graphics.DrawString(str1, marathi2, brush2, pointq6);

            }
            else if (rdb2.Checked)
            {

                string name = botStockID + "/" + botSubstockID;
                BarcodeWriter writer = new BarcodeWriter();
                writer.Format = BarcodeFormat.CODE_128;
                writer.Options = new ZXing.Common.EncodingOptions
                {
                    Width = 100,
                    Height = 40
                };

                Bitmap image = new Bitmap(8, 4);
                image = writer.Write(name);

                // Same top 1 stock-in row lookup; size again needs at least five description
                // parts.
                DataRow dr1 = cf.GetSingleRow("SELECT top 1 * from tb_stock_summary where stock_id = " + botStockID + " and sub_stock_id = " + botSubstockID + " and  trType IN ('Opening Stock','Purchase','Purchase Delivery Challan')");

                string desc = "";
                string sell_price = "";
                string mrp = "";
                string size = "";
                if (dr1 != null)
                {
                    desc = dr1["item_description"].ToString();
                    sell_price = dr1["sell_price"].ToString();
                    mrp = dr1["mrp"].ToString();
                    string[] words = desc.Split('-');
                    size = words[4].ToString();
                }
                char[] charArray = botmrp.ToCharArray();
                Array.Reverse(charArray);
                string reversedString = new string(charArray);

                string companyName = "Sample Apparel Store Central Market";
                string idcode = name;
                string str1 = name + "U" + reversedString + "- " + itemName;
                string str2 = "MRP: " + mrp + " ₹";
                // Caption and price are split: str3 such as "Offer:" is drawn at y 18 and str5
                // such as "799 ₹" at y 28, indented 10 units.
                string str3 = offerLabel + ":";
                string str4 = size;
                string str5 = sell_price + " ₹";

                Font Marathi1 = new Font("Arial", 7, FontStyle.Bold);
                Font font = new Font("Code 128", 30);

                Font marathi2 = new Font("Arial", 7);
                Font Size1 = new Font("Arial", 7, FontStyle.Bold);
                Font Ssize1 = new Font("Arial", 7, FontStyle.Bold);
                Font Ssize2 = new Font("Callibri", 6, FontStyle.Regular);

                SolidBrush Mbrush1 = new SolidBrush(Color.Black);
                SolidBrush brush = new SolidBrush(Color.Black);

                SolidBrush brush2 = new SolidBrush(Color.Black);
                SolidBrush brush3 = new SolidBrush(Color.Black);
                SolidBrush brush4 = new SolidBrush(Color.Black);

                string CmpyLogo = "";
                CmpyLogo = drCmp["logo"].ToString();
                Image cmpImg = Image.FromFile(CmpyLogo);

                PointF logoPoint1 = new PointF(10, 5);
                PointF logoPoint2 = new PointF(175, 5);
                // 40x40 logos; the right sticker's texts sit 165 units further across (60 to 225).
                Size logoSize = new Size(40, 40);
                e.Graphics.DrawImage(cmpImg, new Rectangle((int)logoPoint1.X, (int)logoPoint1.Y, logoSize.Width, logoSize.Height));
                e.Graphics.DrawImage(cmpImg, new Rectangle((int)logoPoint2.X, (int)logoPoint2.Y, logoSize.Width, logoSize.Height));

                PointF pointa6 = new PointF(20, 5);
                PointF pointa7 = new PointF(180, 5);
                PointF pointaa6 = new PointF(40, 5);
                PointF pointaa7 = new PointF(180, 5);
                PointF pointq6 = new PointF(30, 70);
                PointF poin67 = new PointF(60, 5);
                PointF pointq7 = new PointF(220, 70);
                PointF poin68 = new PointF(225, 5);
                PointF poin69 = new PointF(10, 50);
                PointF poin70 = new PointF(60, 18);
                PointF poin71 = new PointF(225, 18);
                PointF poin72 = new PointF(70, 28);
                PointF poin73 = new PointF(235, 28);
                PointF pointss6 = new PointF(175, 50);
                PointF pointss7 = new PointF(60, 40);
                PointF pointss8 = new PointF(225, 40);

                // Barcodes go at y 50, below the logo and the four text rows.
                e.Graphics.DrawImage(image, poin69);
                e.Graphics.DrawImage(image, pointss6);

                e.Graphics.DrawString(str2, Size1, brush3, poin67);
                e.Graphics.DrawString(str2, Size1, brush3, poin68);

                e.Graphics.DrawString(str3, Ssize1, brush4, poin70);
                e.Graphics.DrawString(str3, Ssize1, brush4, poin71);

                e.Graphics.DrawString(str5, Ssize1, brush4, poin72);
                e.Graphics.DrawString(str5, Ssize1, brush4, poin73);

                e.Graphics.DrawString(str4, Ssize2, brush4, pointss7);
                e.Graphics.DrawString(str4, Ssize2, brush4, pointss8);
            }
        }

        /// <summary>
        /// Handler for size "50 X 38", template 1. Both branches read the stock-in row for MRP,
        /// sale price, the fifth description part, Colors and size. One-per-row draws a logo and a
        /// single left-hand sticker; two-per-row draws two stickers with 70x70 logos, the company
        /// name and wider 120x45 barcodes along the bottom.
        /// </summary>
        private void barcodeAll_50x38(object sender, PrintPageEventArgs e)
        {
            if (rdb1.Checked)
            {

                string name = botStockID + "/" + botSubstockID;
                BarcodeWriter writer = new BarcodeWriter();
                writer.Format = BarcodeFormat.CODE_128;
                writer.Options = new ZXing.Common.EncodingOptions
                {
                    Width = 100,
                    Height = 40
                };

                Bitmap image = new Bitmap(8, 4);
                image = writer.Write(name);




                DataRow dr1 = cf.GetSingleRow("SELECT top 1 * from tb_stock_summary where stock_id = " + botStockID + " and sub_stock_id = " + botSubstockID + " and  trType IN ('Opening Stock','Purchase','Purchase Delivery Challan')");

                string desc = "";
                string pur_rate = "";
                string mrp = "";
                string size = "";
                string color = "";
                string Sizes = "";

                if (dr1 != null)
                {

                    desc = dr1["item_description"].ToString();
                    // pur_rate receives the sell_price column here and is printed as str5 after
                    // the offer caption.
                    pur_rate = dr1["sell_price"].ToString();
                    mrp = dr1["mrp"].ToString();
                    string[] words = desc.Split('-');
                    size = words[4].ToString();
                    color = dr1["Colors"].ToString();
                    Sizes = dr1["size"].ToString();

                }
                char[] charArray = botmrp.ToCharArray();
                Array.Reverse(charArray);
                string reversedString = new string(charArray);

                string companyName = drCmp["ComapanyName"].ToString();
                string idcode = name;
                string str1 = name + "U" + reversedString + "- " + itemName;
                string str2 = "MRP: " + mrp + " ₹";
                string str3 = offerLabel + ":";
                string str4 = size;
                string str5 = pur_rate + " ₹";
                // Example: Colors "Blue" and size "L" give "Color: Blue Size : L".
                string str6 = "Color: " + color + " Size : " + Sizes;

                Font Marathi1 = new Font("Arial", 7, FontStyle.Bold);
                Font font = new Font("Code 128", 30);

                Font marathi2 = new Font("Arial", 7);
                Font Size1 = new Font("Arial", 7, FontStyle.Bold);
                Font Ssize1 = new Font("Arial", 7, FontStyle.Bold);
                Font Ssize2 = new Font("Callibri", 6, FontStyle.Regular);
                Font Ssize3 = new Font("Arial", 7, FontStyle.Bold);

                SolidBrush Mbrush1 = new SolidBrush(Color.Black);
                SolidBrush brush = new SolidBrush(Color.Black);

                SolidBrush brush2 = new SolidBrush(Color.Black);
                SolidBrush brush3 = new SolidBrush(Color.Black);
                SolidBrush brush4 = new SolidBrush(Color.Black);

                string CmpyLogo = "";
                CmpyLogo = drCmp["logo"].ToString();
                Image cmpImg = Image.FromFile(CmpyLogo);

                PointF logoPoint1 = new PointF(10, 5);
                PointF logoPoint2 = new PointF(175, 5);
                Size logoSize = new Size(40, 40);
                // The one-per-row branch draws only the left logo at (10,5), 40x40, with texts
                // from x 60 and the barcode at y 60.
                e.Graphics.DrawImage(cmpImg, new Rectangle((int)logoPoint1.X, (int)logoPoint1.Y, logoSize.Width, logoSize.Height));

                PointF pointa6 = new PointF(20, 5);
                PointF pointa7 = new PointF(180, 5);
                PointF pointaa6 = new PointF(40, 5);
                PointF pointaa7 = new PointF(180, 5);
                PointF pointq6 = new PointF(30, 70);
                PointF poin66 = new PointF(10, 40);
                PointF poin67 = new PointF(60, 5);
                PointF pointq7 = new PointF(220, 70);
                PointF poin68 = new PointF(225, 5);
                PointF poin69 = new PointF(10, 60);
                PointF poin70 = new PointF(60, 18);
                PointF poin71 = new PointF(225, 18);
                PointF poin72 = new PointF(70, 28);
                PointF poin73 = new PointF(235, 28);
                PointF pointss6 = new PointF(175, 60);
                PointF pointss7 = new PointF(60, 40);
                PointF pointss8 = new PointF(225, 40);
                PointF pointss9 = new PointF(60, 50);
                PointF pointss10 = new PointF(225, 50);

                e.Graphics.DrawImage(image, poin69);

                e.Graphics.DrawString(str2, Size1, brush3, poin67);
                e.Graphics.DrawString(str3, Ssize3, brush4, poin70);

                e.Graphics.DrawString(str5, Ssize3, brush4, poin72);

                e.Graphics.DrawString(str4, Ssize2, brush4, pointss7);
                e.Graphics.DrawString(str6, Ssize2, brush4, pointss9);
            }
            else if (rdb2.Checked)
            {
                string name = botStockID + "/" + botSubstockID;
                BarcodeWriter writer = new BarcodeWriter();
                writer.Format = BarcodeFormat.CODE_128;
                writer.Options = new ZXing.Common.EncodingOptions
                {
                    Width = 120,
                    Height = 45
                };

                Bitmap image = new Bitmap(8, 4);
                image = writer.Write(name);

                DataRow dr1 = cf.GetSingleRow("SELECT top 1 * from tb_stock_summary where stock_id = " + botStockID + " and sub_stock_id = " + botSubstockID + " and  trType IN ('Opening Stock','Purchase','Purchase Delivery Challan')");

                string desc = "";
                string sell_price = "";
                string mrp = "";
                string size = "";
                string color = "";
                string Sizes = "";

                if (dr1 != null)
                {
                    desc = dr1["item_description"].ToString();
                    sell_price = dr1["sell_price"].ToString();
                    mrp = dr1["mrp"].ToString();
                    string[] words = desc.Split('-');
                    size = words[4].ToString();
                    color = dr1["Colors"].ToString();
                    Sizes = dr1["size"].ToString();

                }
                char[] charArray = botmrp.ToCharArray();
                Array.Reverse(charArray);
                string reversedString = new string(charArray);

                string companyName = drCmp["ComapanyName"].ToString();
                string idcode = name;
                string str1 = name + "U" + reversedString + "- " + itemName;
                string str2 = "MRP: " + mrp + " ₹";
                string str3 = offerLabel + ":";
                string str4 = size;
                string str5 = sell_price + " ₹";
                string str6 = "Color: " + color + " Size : " + Sizes;

                Font Marathi1 = new Font("Arial", 7, FontStyle.Bold);
                Font font = new Font("Code 128", 30);

                Font marathi2 = new Font("Arial", 7);
                Font Size1 = new Font("Arial", 7, FontStyle.Bold);
                Font Ssize1 = new Font("Arial", 7, FontStyle.Bold);
                Font Ssize2 = new Font("Callibri", 6, FontStyle.Regular);
                Font Ssize3 = new Font("Arial", 7, FontStyle.Bold);

                SolidBrush Mbrush1 = new SolidBrush(Color.Black);
                SolidBrush brush = new SolidBrush(Color.Black);

                SolidBrush brush2 = new SolidBrush(Color.Black);
                SolidBrush brush3 = new SolidBrush(Color.Black);
                SolidBrush brush4 = new SolidBrush(Color.Black);

                string CmpyLogo = "";
                CmpyLogo = drCmp["logo"].ToString();
                Image cmpImg = Image.FromFile(CmpyLogo);

                // 70x70 logos at x 0 and 202; texts start at x 75 and 277, and the barcodes sit at
                // x 0 and 217 on row y 97, below the logos.
                PointF logoPoint1 = new PointF(0, 7);
                PointF logoPoint2 = new PointF(202, 7);
                Size logoSize = new Size(70, 70);
                e.Graphics.DrawImage(cmpImg, new Rectangle((int)logoPoint1.X, (int)logoPoint1.Y, logoSize.Width, logoSize.Height));
                e.Graphics.DrawImage(cmpImg, new Rectangle((int)logoPoint2.X, (int)logoPoint2.Y, logoSize.Width, logoSize.Height));

                PointF pointa6 = new PointF(75, 12);
                PointF pointa7 = new PointF(277, 12);
                PointF pointaa6 = new PointF(40, 2);
                PointF pointaa7 = new PointF(227, 2);
                PointF pointq6 = new PointF(30, 67);
                PointF poin66 = new PointF(75, 27);
                PointF poin67 = new PointF(212, 67);
                PointF pointq7 = new PointF(277, 27);
                PointF poin68 = new PointF(0, 97);
                PointF poin69 = new PointF(75, 42);
                PointF poin70 = new PointF(277, 42);
                PointF poin71 = new PointF(85, 57);
                PointF poin72 = new PointF(277, 57);
                PointF poin73 = new PointF(217, 97);
                PointF poin74 = new PointF(75, 72);
                PointF poin75 = new PointF(277, 72);
                PointF poin76 = new PointF(60, 82);
                PointF poin77 = new PointF(267, 82);

                e.Graphics.DrawString(companyName, Size1, brush2, pointa6);
                e.Graphics.DrawString(companyName, Size1, brush2, pointa7);

                e.Graphics.DrawImage(image, poin68);
                e.Graphics.DrawImage(image, poin73);

                e.Graphics.DrawString(str2, Ssize1, brush4, poin66);
                e.Graphics.DrawString(str2, Ssize1, brush4, pointq7);

                e.Graphics.DrawString(str3, Ssize3, brush3, poin69);
                e.Graphics.DrawString(str3, Ssize3, brush3, poin70);

                e.Graphics.DrawString(str5, Ssize3, brush3, poin71);
                e.Graphics.DrawString(str5, Ssize3, brush3, poin72);

                e.Graphics.DrawString(str4, Ssize2, brush3, poin74);
                e.Graphics.DrawString(str4, Ssize2, brush3, poin75);

                e.Graphics.DrawString(str6, Ssize3, brush3, poin76);
                e.Graphics.DrawString(str6, Ssize3, brush3, poin77);


            }
        }

        /// <summary>
        /// Order matters: company details load first so drCmp is ready for printing, then the
        /// listing chosen by fromPage ("Item List" shows the single batch stock_id/sub_stock_id,
        /// other non-empty values list the transaction's or stock's items), then the print
        /// settings, which set the radio buttons.
        /// </summary>
        private void fmStockLabel_Load(object sender, EventArgs e)
        {
            getCompanyDetails();
            if (fromPage != string.Empty)
            {
                if(fromPage == "Item List")
                {
                    ViewSelectedBarcode(stock_id, sub_stock_id);
                }
                else
                {
                    viewTrItems();
                }
                    
            }

            // Runs for every fromPage, including empty, so the sticker mode always comes from the
            // saved settings.
            getPrintSettings();

        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Commits a checkbox cell's edit as soon as it becomes dirty, so the new checked value is
        /// in the cell before the user leaves it.
        /// </summary>
        private void dgvMain_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits changes made in the current cell
            if (dataGridView1.CurrentCell is DataGridViewCheckBoxCell)
            {
                dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Search button: looks up stock-summary rows from a typed barcode, either "stock_id" or
        /// "stock_id/sub_stock_id", and shows them with createListItems_DirectBarcode. The grid is
        /// emptied, so the item list no longer matches the panels shown.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                dataGridView1.DataSource = null;
                dataGridView1.Rows.Clear();

                string ls = "select * from tb_stock_summary where";

                if (txtBarcode.Text != string.Empty && txtBarcode.Text.Trim() != "")
                {
                    string input = txtBarcode.Text.Trim();

                    if (!string.IsNullOrEmpty(input))
                    {
                        // Check number of '/' in the input
                        int slashCount = input.Count(c => c == '/');

                        // Example: "105/3/1" holds two slashes and is rejected with focus back in
                        // the box.
                        if (slashCount > 1)
                        {
                            MessageBox.Show("Invalid barcode: more than one '/' found.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            txtBarcode.Focus();
                            return;
                        }

                        string part1 = "";
                        string part2 = "";

                        if (slashCount == 0)
                        {
                            // Only numeric Stock ID
                            if (!input.All(char.IsDigit))
                            {
                                MessageBox.Show("Invalid barcode: only numeric values allowed.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                txtBarcode.Focus();
                                return;
                            }

                            part1 = input;
                            // Example: "105" appends " stock_id = 105" to the base query.
                            ls += $" stock_id = {part1}";
                        }
                        else if (slashCount == 1)
                        {
                            // Stock ID / SubStock ID format
                            string[] partsArr = input.Split('/');
                            // "105/3" gives part1 "105", part2 "3" and the clause " stock_id = 105
                            // AND sub_stock_id = 3". botSubstockID is assigned before the digit
                            // check, so it changes even when the input is then rejected.
                            part1 = partsArr[0];
                            part2 = botSubstockID = partsArr[1];

                            // The digit checks limit what is appended to the query to numeric
                            // text.
                            if (!part1.All(char.IsDigit) || !part2.All(char.IsDigit))
                            {
                                MessageBox.Show("Invalid barcode: Stock ID and SubStock ID must be numeric.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                txtBarcode.Focus();
                                return;
                            }

                            ls += $" stock_id = {part1} AND sub_stock_id = {part2}";
                        }
                    }
                }

                // The built query returns every matching summary row, and each becomes a panel
                // only when tb_stocks has a row for that stock_id and sub_stock_id.
                DataTable dtt = cf.fillcombobox(ls);
                createListItems_DirectBarcode(dtt);


            }
            catch { }
        }
        /// <summary>
        /// Used on Load for "Item List". It needs both ids non-empty and then shows the matching
        /// summary rows as panels; when either is empty nothing is shown.
        /// </summary>
        private void ViewSelectedBarcode(string stocks, string Sub_Stocks)
        {
            try
            {
                if (stocks != string.Empty && Sub_Stocks != string.Empty)
                {
                    string ls = "select * from tb_stock_summary where stock_id = " + stocks + " and sub_stock_id = " + Sub_Stocks;
                    DataTable dtt = cf.fillcombobox(ls);
                    createListItems_DirectBarcode(dtt);
                }
                
            }
            catch { }
        }

       
       
    }
}
