/*
 * Builds the statement on demand. Load fills the account list, sets From to the first of the
 * current month and calls the button handler, so the first view appears without a click. Each run
 * replaces dtMain with a new table built from the database and rebinds the grid. Balances count Dr
 * as positive and Cr as negative throughout.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Ledger statement of one account between two dates, laid out as frmBankBook: an opening
    /// balance row, the period's tb_Ledger rows, then the closing balance. The opening is the
    /// account's Opening_Balance (CRDR) plus every row dated before From; 'Opening Balance' rows
    /// are left out, since the account master already holds that balance.
    /// </summary>
    public partial class frmLedger : Form
    {
        protected string accountQuery = "SELECT Ac_ID,Account_Name from tb_AcMaster ORDER BY Account_Name";
        CommanFunctions cf = new CommanFunctions();
        DataTable dtMain;

        public frmLedger()
        {
            InitializeComponent();
        }

        private void frmLedger_Load(object sender, EventArgs e)
        {
            cf.PopulateComboBox(accountQuery, cmbAccount, "Ac_ID", "Account_Name");
            // Going back Day-1 days lands on the 1st; the 17th, for example, goes back 16 days.
            dateTimePicker1.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            button2_Click(sender, e);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            dtMain = new DataTable();
            // Columns are added by name only, so every cell, amounts included, is stored as text.
            foreach (string column in new[] { "EntryDate", "EntryType", "EntryNo", "Perticular", "DR", "CR" })
            {
                dtMain.Columns.Add(column);
            }
            // With no account chosen, the grid shows only the empty columns.
            if (cmbAccount.SelectedValue != null)
            {
                object acId = cmbAccount.SelectedValue;
                DateTime from = dateTimePicker1.Value.Date;
                // Rows[0] assumes the account row exists; an empty result throws.
                DataRow account = LedgerEntry.Query("SELECT Opening_Balance, CRDR FROM tb_AcMaster WHERE Ac_ID = ?", acId).Rows[0];
                decimal opening = LedgerEntry.Amount(account["Opening_Balance"].ToString()) * (account["CRDR"].ToString().ToLower() == "cr" ? -1 : 1);
                // The test is strictly before From, so rows dated on From itself fall in the
                // period, not in the opening.
                DataRow before = LedgerEntry.Query("SELECT SUM(DR), SUM(CR) FROM tb_Ledger WHERE AC_ID = ? AND EntryType <> 'Opening Balance' AND EntryDate < ?", acId, from).Rows[0];
                // For example, an opening of 500 Cr gives -500; earlier rows of Dr 200 and Cr 100
                // bring it to -400, which is shown as 400 in CR.
                opening += LedgerEntry.Amount(before[0].ToString()) - LedgerEntry.Amount(before[1].ToString());
                dtMain.Rows.Add(dateTimePicker1.Value.ToString("dd/MM/yyyy"), "", "", "Opening Balance", opening > 0 ? opening : 0, opening < 0 ? -opening : 0);

                DataTable rows = LedgerEntry.Query("SELECT EntryDate, EntryType, ManualNo, Narration, DR, CR FROM tb_Ledger WHERE AC_ID = ? AND EntryType <> 'Opening Balance' AND EntryDate BETWEEN ? AND ? ORDER BY EntryDate, EntryNo", acId, from, dateTimePicker2.Value.Date);
                decimal closing = opening;
                foreach (DataRow dr in rows.Rows)
                {
                    dtMain.Rows.Add(Convert.ToDateTime(dr["EntryDate"]).ToString("dd/MM/yyyy"), dr["EntryType"], dr["ManualNo"], dr["Narration"], dr["DR"], dr["CR"]);
                    // closing starts at the opening and adds each row's DR minus CR, so after the
                    // loop it is the balance at the end of the period.
                    closing += LedgerEntry.Amount(dr["DR"].ToString()) - LedgerEntry.Amount(dr["CR"].ToString());
                }
                dtMain.Rows.Add(dateTimePicker2.Value.ToString("dd/MM/yyyy"), "", "", "Closing Balance :", closing > 0 ? closing : 0, closing < 0 ? -closing : 0);
            }
            dataGridView1.DataSource = dtMain;
        }
    }
}
