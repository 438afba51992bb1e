/*
 * Loading fills the lot list from tb_stock_summary and proposes the next voucher number, and
 * choosing another lot refreshes the stock shown at both godowns. Saving checks the quantity
 * against the current stock at the source godown and passes both insert rows to LedgerEntry.Run in
 * a single list. When Run reports success, the entry is logged and the form resets for the next
 * voucher. StockAt reads the selected combo row, so it gives zero until a lot is chosen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Moves a quantity of one stock lot (stock_id + sub_stock_id) from one godown to another: two
    /// tb_stock_summary rows of trType 'Stock Transfer', an outWard at the first godown and an inWard
    /// at the second. A godown's stock of a lot is its inWard less its outWard.
    /// </summary>
    public partial class frmStockTransfer : Form
    {
        CommanFunctions cf = new CommanFunctions();
        /// <summary>
        /// Lots grouped by stock_id, sub_stock_id and item; stays null until Load fills it, which
        /// the lot-change handler checks.
        /// </summary>
        DataTable dtLots;

        public frmStockTransfer()
        {
            InitializeComponent();
        }

        private void frmStockTransfer_Load(object sender, EventArgs e)
        {
            // MAX(mrp) folds rows of one lot with differing mrp into a single entry, so a transfer
            // carries the highest mrp recorded for that lot.
            dtLots = cf.fillcombobox("SELECT stock_id, sub_stock_id, item_id, item_description, MAX(mrp) AS mrp FROM tb_stock_summary GROUP BY stock_id, sub_stock_id, item_id, item_description ORDER BY stock_id, sub_stock_id");
            // Computed display text, e.g. stock_id 12, sub_stock_id 3, item "Rice" gives "12-3
            // Rice".
            dtLots.Columns.Add("Lot", typeof(string), "Convert(stock_id, 'System.String') + '-' + Convert(sub_stock_id, 'System.String') + '  ' + item_description");
            cmbStock.DataSource = dtLots;
            cmbStock.DisplayMember = "Lot";
            // Starting From and To on the first two godowns makes them differ, which Save
            // requires.
            cmbFrom.SelectedIndex = 0;
            cmbTo.SelectedIndex = 1;
            NewTransfer();
        }

        private void NewTransfer()
        {
            // Voucher numbers count only 'Stock Transfer' rows, separate from other trTypes.
            txtvoucherNo.Text = LedgerEntry.Next("SELECT MAX(trNO) FROM tb_stock_summary WHERE trType = 'Stock Transfer'");
            txtQty.Text = txtNaration.Text = string.Empty;
            ShowAvailable();
        }

        /// <summary>Stock of the chosen lot at a godown.</summary>
        private decimal StockAt(string godown)
        {
            DataRowView lot = (DataRowView)cmbStock.SelectedItem;
            if (lot == null)
            {
                return 0;
            }
            // Sums every row of the lot at that godown regardless of date, so the figure is the
            // stock as of now.
            DataRow dr = LedgerEntry.Query("SELECT SUM(inWard), SUM(outWard) FROM tb_stock_summary WHERE stock_id = ? AND sub_stock_id = ? AND Godown = ?", lot["stock_id"], lot["sub_stock_id"], godown).Rows[0];
            return LedgerEntry.Amount(dr[0].ToString()) - LedgerEntry.Amount(dr[1].ToString());
        }

        private void ShowAvailable()
        {
            lblAvailable.Text = "Stock at " + cmbFrom.Text + " : " + StockAt(cmbFrom.Text) + "   at " + cmbTo.Text + " : " + StockAt(cmbTo.Text);
        }

        private void cmbStock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dtLots != null)
            {
                ShowAvailable();
            }
        }

        // ***************** S A V E   B T N ********************
        private void button8_Click(object sender, EventArgs e)
        {
            DataRowView lot = (DataRowView)cmbStock.SelectedItem;
            decimal qty = LedgerEntry.Amount(txtQty.Text);
            // The limit is re-read at save time, e.g. stock 10 at the source with qty 12 is
            // refused.
            if (lot == null || cmbFrom.Text == cmbTo.Text || qty <= 0 || qty > StockAt(cmbFrom.Text))
            {
                new frmMsgError("Choose a lot and two different godowns, and a quantity up to the stock at " + cmbFrom.Text).ShowDialog();
                return;
            }
            // The two new rows take consecutive sr_no values, srNo and srNo + 1.
            int srNo = Convert.ToInt32(LedgerEntry.Next("SELECT MAX(sr_no) FROM tb_stock_summary"));
            string sql = "INSERT INTO tb_stock_summary (sr_no,stock_id,sub_stock_id,item_id,item_description,inWard,outWard,Narration,mrp,trNO,trType,trDate,refNo,Godown_id,Godown) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            string narration = "Stock Transfer No. " + txtvoucherNo.Text + " " + cmbFrom.Text + " to " + cmbTo.Text + " " + txtNaration.Text;
            DateTime date = dateTimePicker2.Value.Date;
            // Godown_id is the combo position plus one, so the godown list order must match the
            // stored godown ids.
            List<object[]> statements = new List<object[]>
            {
                new object[] { sql, srNo, lot["stock_id"], lot["sub_stock_id"], lot["item_id"], lot["item_description"], 0, qty, narration, lot["mrp"], txtvoucherNo.Text, "Stock Transfer", date, txtvoucherNo.Text, cmbFrom.SelectedIndex + 1, cmbFrom.Text },
                new object[] { sql, srNo + 1, lot["stock_id"], lot["sub_stock_id"], lot["item_id"], lot["item_description"], qty, 0, narration, lot["mrp"], txtvoucherNo.Text, "Stock Transfer", date, txtvoucherNo.Text, cmbTo.SelectedIndex + 1, cmbTo.Text }
            };
            // On failure nothing is logged and the entered values stay on the form.
            if (LedgerEntry.Run(statements))
            {
                cf.UpdateLog("Added Stock Transfer ", "Stock Transfer", txtvoucherNo.Text);
                new frmMsgOk("Stock Transfer No. " + txtvoucherNo.Text + " saved").ShowDialog();
                NewTransfer();
            }
        }
    }
}
