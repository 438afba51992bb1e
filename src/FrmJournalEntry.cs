/*
 * Edits a journal voucher as a grid of account, debit and credit lines, saved through LedgerEntry
 * as tb_Ledger rows of EntryType 'Journal'. Load lists the accounts in colAccount in the same
 * order as the rows of accounts, so a picked name's item index is also its row there. Totals are
 * recomputed after each cell edit. The save checks the totals, maps names back to Ac_ID and
 * replaces the voucher's rows in one transaction. Register reopens a saved voucher, and saving it
 * again under its number overwrites it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Journal voucher: lines of account, debit and credit, EntryType 'Journal'. It is saved only
    /// when the debit and credit totals are equal (and not zero).
    /// </summary>
    public partial class FrmJournalEntry : Form
    {
        string voucherType = "Journal";
        CommanFunctions cf = new CommanFunctions();
        /// <summary>
        /// Rows in the same order as colAccount's items; button8_Click reads Ac_ID from it by item
        /// index.
        /// </summary>
        DataTable accounts;

        public FrmJournalEntry()
        {
            InitializeComponent();
        }

        private void FrmJournalEntry_Load(object sender, EventArgs e)
        {
            // The cells list the names (Mono's combo cell does not turn a DataSource pick into its
            // ValueMember); the save and the reopen turn name and Ac_ID into each other.
            accounts = cf.fillcombobox("SELECT Ac_ID,Account_Name from tb_AcMaster ORDER BY Account_Name");
            foreach (DataRow dr in accounts.Rows)
            {
                colAccount.Items.Add(dr["Account_Name"].ToString());
            }
            NewVoucher();
        }

        private void NewVoucher()
        {
            // MAX(ManualNo) + 1 over Journal entries, so 1 on an empty ledger.
            txtvoucherNo.Text = LedgerEntry.NextNo(voucherType);
            txtNaration.Text = string.Empty;
            dataGridView1.Rows.Clear();
            ShowTotals();
            dateTimePicker2.Focus();
        }

        private decimal Total(DataGridViewColumn column)
        {
            decimal total = 0;
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // Empty cells, the new-row placeholder and non-numbers count as 0; a text like
                // "1,200" adds 1200.
                total += LedgerEntry.Amount(Convert.ToString(row.Cells[column.Index].Value));
            }
            return total;
        }

        private void ShowTotals()
        {
            lbltotal.Text = "Debit : " + Total(colDebit) + "   Credit : " + Total(colCredit);
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ShowTotals();
        }

        // ***************** S A V E   B T N ********************
        private void button8_Click(object sender, EventArgs e)
        {
            decimal debit = Total(colDebit);
            // For example, debit 500 against credit 300 + 200 passes; an empty grid, or 500
            // against 400, is refused.
            if (debit == 0 || debit != Total(colCredit))
            {
                new frmMsgError("Debit and Credit totals must be equal").ShowDialog();
                return;
            }
            List<object[]> lines = new List<object[]>();
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                decimal dr = LedgerEntry.Amount(Convert.ToString(row.Cells[colDebit.Index].Value));
                decimal cr = LedgerEntry.Amount(Convert.ToString(row.Cells[colCredit.Index].Value));
                // Lines with no amount need no account and are not saved.
                if (dr != 0 || cr != 0)
                {
                    // With a repeated account name, IndexOf gives the first one's Ac_ID.
                    int account = colAccount.Items.IndexOf(Convert.ToString(row.Cells[colAccount.Index].Value));
                    if (account < 0)
                    {
                        new frmMsgError("Please select the account of every line").ShowDialog();
                        return;
                    }
                    // Every line carries the one narration box's text.
                    lines.Add(new object[] { accounts.Rows[account]["Ac_ID"], dr, cr, txtNaration.Text });
                }
            }
            // The voucher number is also the RefNo; on failure Run shows its own message and the
            // grid is kept.
            if (LedgerEntry.Run(LedgerEntry.Statements(voucherType, txtvoucherNo.Text, dateTimePicker2.Value, txtvoucherNo.Text, lines)))
            {
                cf.UpdateLog("Added / Updated Journal Entry ", "Journal Entry", txtvoucherNo.Text);
                new frmMsgOk("Journal No. " + txtvoucherNo.Text + " saved").ShowDialog();
                NewVoucher();
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            frmPaymentRecieptHistory frm = new frmPaymentRecieptHistory();
            frm.voucherType = voucherType;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Date and narration come from the first row, as this form's save writes the same
                // ones on every row.
                DataTable dt = LedgerEntry.Rows(voucherType, frm.returnValue);
                if (dt.Rows.Count > 0)
                {
                    txtvoucherNo.Text = frm.returnValue;
                    dateTimePicker2.Value = Convert.ToDateTime(dt.Rows[0]["EntryDate"]);
                    txtNaration.Text = dt.Rows[0]["Narration"].ToString();
                    dataGridView1.Rows.Clear();
                    foreach (DataRow dr in dt.Rows)
                    {
                        // AC_ID is turned back into the name the combo cell lists.
                        dataGridView1.Rows.Add(LedgerEntry.AccountName(dr["AC_ID"].ToString()), dr["DR"], dr["CR"]);
                    }
                    ShowTotals();
                }
            }
        }
    }
}
