using System;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Register of the vouchers of one type (voucherType = tb_Ledger.EntryType). Enter or a double
    /// click on a row returns its ManualNo in returnValue with DialogResult OK.
    /// </summary>
    public partial class frmPaymentRecieptHistory : Form
    {
        public string voucherType = "";
        public string returnValue = "";

        public frmPaymentRecieptHistory()
        {
            InitializeComponent();
        }

        private void frmPaymentRecieptHistory_Load(object sender, EventArgs e)
        {
            lblVoucherType.Text = voucherType + " Register";
            // One row per ManualNo, with Amount the sum of its DR. Rows of DR 300 and DR 200 give
            // 500. Date and Narration are the MIN over the voucher's rows.
            dataGridView1.DataSource = LedgerEntry.Query("SELECT ManualNo AS VoucherNo, MIN(EntryDate) AS EntryDate, SUM(DR) AS Amount, MIN(Narration) AS Narration FROM tb_Ledger WHERE EntryType = ? GROUP BY ManualNo ORDER BY ManualNo", voucherType);
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marked handled so the grid does not move to the next row before the current one
                // is read.
                e.Handled = true;
                SelectRow();
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SelectRow();
        }

        private void SelectRow()
        {
            if (dataGridView1.CurrentRow != null)
            {
                // "VoucherNo" is the alias given to ManualNo in the load query.
                returnValue = dataGridView1.CurrentRow.Cells["VoucherNo"].Value.ToString();
                // Setting DialogResult closes the form when it is shown with ShowDialog.
                DialogResult = DialogResult.OK;
            }
        }
    }
}
