/*
 * Lists the stock movements of one lot, chosen in the filter combo box, in date and sr_no order,
 * and adds a Balance column with the running stock. FillFilter fills the combo box with each
 * stock_id/sub_stock_id pair of tb_stock_summary. GetData then reads the selected pair's rows, and
 * it gives an empty table while nothing is selected.
 */
using System.Data;

namespace SyviRen
{
    /// <summary>
    /// One lot's movements in date order (purchase, sale, returns, transfers) with the running
    /// stock. Enter on a bill row opens the bill.
    /// </summary>
    public partial class frmstockDetailReport : frmReportBase
    {
        public frmstockDetailReport()
        {
            InitializeComponent();
            totalColumns = new[] { "inWard", "outWard" };
        }

        protected override void FillFilter()
        {
            // MAX(item_description) gives each lot a single description, so a lot whose rows carry
            // different descriptions is still listed once.
            DataTable lots = LedgerEntry.Query("SELECT stock_id, sub_stock_id, MAX(item_description) AS item_description FROM tb_stock_summary GROUP BY stock_id, sub_stock_id ORDER BY stock_id, sub_stock_id");
            lots.Columns.Add("Lot");
            foreach (DataRow lot in lots.Rows)
            {
                lot["Lot"] = lot["stock_id"] + "-" + lot["sub_stock_id"] + "  " + lot["item_description"];
            }
            comboBox1.DataSource = lots;
            comboBox1.DisplayMember = "Lot";
        }

        protected override DataTable GetData()
        {
            DataRowView lot = comboBox1.SelectedItem as DataRowView;
            if (lot == null)
            {
                return new DataTable();
            }
            DataTable dt = LedgerEntry.Query("SELECT trDate, trType, trNO AS Tr_id, refNo, Narration, Godown, inWard, outWard FROM tb_stock_summary WHERE stock_id = ? AND sub_stock_id = ? ORDER BY trDate, sr_no", lot["stock_id"], lot["sub_stock_id"]);
            dt.Columns.Add("Balance", typeof(decimal));
            decimal balance = 0;
            foreach (DataRow row in dt.Rows)
            {
                // Each row's balance is all inWard minus all outWard up to and including that row.
                // For example, rows of in 10, then out 4, then in 3 give balances of 10, 6 and 9.
                balance += LedgerEntry.Amount(row["inWard"].ToString()) - LedgerEntry.Amount(row["outWard"].ToString());
                row["Balance"] = balance;
            }
            return dt;
        }
    }
}
