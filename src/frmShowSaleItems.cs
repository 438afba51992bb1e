/*
 * Lets the user pick which lines of a stored transaction to return. On load, the rows for the
 * transaction number in trNo are read from tb_transactionGrid and shown in dgvMain, each with an
 * unchecked Select box, and an empty table of string columns is built in dtItem. When Submit Items
 * is clicked, every checked row is copied into dtItem in grid column order. The dialog result
 * becomes OK only if at least one row was checked. trNo must be set before the form loads, and
 * dtItem holds the chosen lines once the form returns OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmShowSaleItems : Form
    {
        /// <summary>
        /// Used here only to run the item query through fillcombobox, which hands back the result
        /// rows as a DataTable.
        /// </summary>
        CommanFunctions cf = new CommanFunctions();
        /// <summary>
        /// Public result table whose 23 columns follow the grid's column order without the Select
        /// column, so button7_Click can add values by position. It is recreated on every load, so
        /// it only holds rows submitted while this form is open.
        /// </summary>
        public DataTable dtItem;
        /// <summary>
        /// Transaction number as text. It must parse as a long or no items are loaded, so the
        /// default empty string leaves the grid empty.
        /// </summary>
        public string trNo = string.Empty;
        public string refNo = string.Empty;
        public frmShowSaleItems()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Columns are added without a type, so every cell holds a string. Their order must match
        /// the argument order of Rows.Add in button7_Click, because values are placed by position,
        /// not by name.
        /// </summary>
        private void buildDatatable()
        {
            dtItem = new DataTable();
            dtItem.Columns.Add("col1");
            dtItem.Columns.Add("item_id");
            dtItem.Columns.Add("itemdescription");
            dtItem.Columns.Add("color");
            dtItem.Columns.Add("mrp");
            dtItem.Columns.Add("Qty");
            dtItem.Columns.Add("discountPer");
            dtItem.Columns.Add("dis_amt");
            dtItem.Columns.Add("sellrate");
            dtItem.Columns.Add("taxable");
            dtItem.Columns.Add("gst_per");
            dtItem.Columns.Add("gst_amt");
            dtItem.Columns.Add("total");
            dtItem.Columns.Add("gsttype");
            dtItem.Columns.Add("st_no");
            dtItem.Columns.Add("empCode");
            dtItem.Columns.Add("stock_id");
            dtItem.Columns.Add("sub_stock_id");
            dtItem.Columns.Add("hsn");
            dtItem.Columns.Add("commissionPer");
            dtItem.Columns.Add("Commission");
            dtItem.Columns.Add("adjustedRate");
            dtItem.Columns.Add("AdjustedComminssions");
        }
        /// <summary>
        /// getBillItems fills the grid from its own local table, so running it before
        /// buildDatatable does not touch the public dtItem field.
        /// </summary>
        private void frmShowSaleItems_Load(object sender, EventArgs e)
        {
            getBillItems();
            buildDatatable();
        }
        private void getBillItems()
        {
            String Sql;
            long trNumber;
            // Only the parsed number, not the raw trNo text, is joined into the SQL. For example,
            // trNo "1045" gives "Select * from tb_transactionGrid where trNo = 1045 ORDER By
            // itemNo".
            if (!long.TryParse(trNo, out trNumber))
                return;
            Sql = "Select * from tb_transactionGrid where trNo = " + trNumber + " ORDER By itemNo";
            // This local dtItem hides the field of the same name, so the query rows never reach
            // the public result table.
            DataTable dtItem = new DataTable(); 
            dtItem = cf.fillcombobox(Sql);
            if ( dtItem.Rows.Count > 0)
            {
                for (int i = 0; i < dtItem.Rows.Count; i++)
                {
                   // Values are read by their database column names and turned into strings; a
                   // DBNull value becomes an empty string.
                   var col1 =  dtItem.Rows[i]["itemNo"].ToString();
                   var itemId = dtItem.Rows[i]["Item_ID"].ToString();
                   var itemdescription = dtItem.Rows[i]["Item_description"].ToString();
                   var color = dtItem.Rows[i]["Colors"].ToString();
                   var mrp = dtItem.Rows[i]["mrp"].ToString();
                   var Qty = dtItem.Rows[i]["qty"].ToString();
                   var discountperc = dtItem.Rows[i]["dis_per"].ToString();
                   var dis_amt = dtItem.Rows[i]["dis_amt"].ToString();
                   var taxable = dtItem.Rows[i]["taxable"].ToString();
                   var sellrate = dtItem.Rows[i]["sell_rate"].ToString();
                   var gst_per = dtItem.Rows[i]["gst_per"].ToString();
                   var gst_amt = dtItem.Rows[i]["gst_amt"].ToString();
                   var gstType = dtItem.Rows[i]["gst_type"].ToString();
                   var total = dtItem.Rows[i]["total"].ToString();
                   var st_no = dtItem.Rows[i]["st_no"].ToString();
                   var empCode = dtItem.Rows[i]["emp_code"].ToString();
                   var stockId = dtItem.Rows[i]["stock_id"].ToString();
                   var subStockid = dtItem.Rows[i]["sub_stock_id"].ToString();
                   var hsn = dtItem.Rows[i]["hsn"].ToString();
                   var commissionPer = dtItem.Rows[i]["commissionPer"].ToString();
                   var commission = dtItem.Rows[i]["commission"].ToString();
                   var adjustedRate = dtItem.Rows[i]["AdjustedRate"].ToString();
                   var adjustedCommission = dtItem.Rows[i]["AdjustedCommission"].ToString();
                    // The leading false leaves the Select checkbox unchecked. The other 23 values
                    // must stay in the same order as the grid columns declared in the designer,
                    // since Rows.Add fills cells by position.
                    dgvMain.Rows.Add(false, col1, itemId, itemdescription, color, mrp, Qty, discountperc, dis_amt, sellrate, taxable, gst_per, gst_amt, total,
                        gstType, st_no, empCode, stockId, subStockid, hsn, commissionPer, commission,adjustedRate, adjustedCommission);
                }
            }

        }

        private void getBillItemsNew()
        {
            try
            {
                string Sql;
                long trNumber;
                if (!long.TryParse(trNo, out trNumber))
                    return;
                Sql = "Select * from tb_transactionGrid where trNo = " + trNumber + " ORDER By itemNo";
                DataTable dtItem = new DataTable();
                dtItem = cf.fillcombobox(Sql);
                if (dtItem.Rows.Count > 0)
                {
                    for (int i = 0; i < dtItem.Rows.Count; i++)
                    {
                        string stockid = dtItem.Rows[i]["stock_id"].ToString();;
                        string subStockid = dtItem.Rows[i]["sub_stock_id"].ToString();
                        
                    }
                }
            }
            catch (Exception)
            {
            }
           
        }
        /// <summary>
        /// Does nothing when the grid has no rows; otherwise every row is scanned.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            if (dgvMain.Rows.Count > 0)
            {
                // We need to set this flag as we are not allowing FORM OK Closing if no row is selected
                bool isSelected = false;
                foreach (DataGridViewRow item in dgvMain.Rows)
                {
                    // The null test skips rows whose Select cell holds no value before
                    // Convert.ToBoolean reads it.
                    if (item.Cells["select"].Value != null && Convert.ToBoolean(item.Cells["select"].Value))
                    {
                        isSelected = true;
                        var col1 = item.Cells["col1"].Value.ToString();
                        var itemId = item.Cells["itemid"].Value.ToString();
                        var itemdescription = item.Cells["itemdescription"].Value.ToString();
                        var color = item.Cells["color"].Value.ToString();
                        var mrp = item.Cells["mrp"].Value.ToString();
                        var Qty = item.Cells["Qty"].Value.ToString();
                        // The discount percent sits in the grid column named Column2, whose header
                        // reads "Dis. %".
                        var discountperc = item.Cells["Column2"].Value.ToString(); ;
                        var dis_amt = item.Cells["dis_amt"].Value.ToString();
                        var sellrate = item.Cells["sellrate"].Value.ToString();
                        var taxable = item.Cells["taxable"].Value.ToString();
                        var gst_per = item.Cells["gst_per"].Value.ToString();
                        var gst_amt = item.Cells["gst_amt"].Value.ToString();
                        var total = item.Cells["total"].Value.ToString();
                        var gstType = item.Cells["gsttype"].Value.ToString();
                        var st_no = item.Cells["st_no"].Value.ToString();
                        var empCode = item.Cells["empCode"].Value.ToString();
                        var stockId = item.Cells["stock_id"].Value.ToString();
                        var subStockId = item.Cells["sub_stock_id"].Value.ToString();
                        var hsn = item.Cells["hsn"].Value.ToString();
                        var commissionPer = item.Cells["commissionPer"].Value.ToString();
                        var commission = item.Cells["Commission"].Value.ToString();
                        var adjustedRate = item.Cells["adjustedRate"].Value.ToString();
                        var adjustedComission = item.Cells["adjustedComission"].Value.ToString();

                        // Values go in by position, so this order must match buildDatatable. For
                        // example, the grid's itemId and adjustedComission cells land in the
                        // item_id and AdjustedComminssions columns.
                        dtItem.Rows.Add(col1, itemId, itemdescription, color, mrp, Qty, discountperc, dis_amt, sellrate, taxable, gst_per, gst_amt, total,
                        gstType, st_no, empCode, stockId, subStockId, hsn, commissionPer, commission, adjustedRate, adjustedComission);

                    }
                }
                // When the form was opened with ShowDialog, setting DialogResult closes it with
                // OK. If nothing was checked, the form stays open and no rows have been added.
                if (isSelected)
                  DialogResult = DialogResult.OK;
                                                        
            }
        }
    }
}
