/*
 * Shows accounts from tb_AcMaster in a grid that the search box filters as the user types. The
 * caller sets fromPage before showing the form, and Load uses it to narrow the query. Enter in
 * either control, or a double click, ends in SelectRow.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Account picker. fromPage "Expenses" lists the expense accounts only. Typing filters by name;
    /// Enter or a double click returns the Ac_ID in returnValue with DialogResult OK.
    /// </summary>
    public partial class frmViewAccounts : Form
    {
        public string fromPage = "";
        public string returnValue = "";
        /// <summary>
        /// Kept so each keystroke filters its DefaultView in memory instead of querying again.
        /// </summary>
        DataTable dtAccounts;

        public frmViewAccounts()
        {
            InitializeComponent();
        }

        private void frmViewAccounts_Load(object sender, EventArgs e)
        {
            string query = "SELECT Ac_ID, Account_Name, Under, Mobile FROM tb_AcMaster";
            if (fromPage == "Expenses")
            {
                query += " WHERE Under IN ('Direct Expenses','Indirect Expenses')";
            }
            dtAccounts = LedgerEntry.Query(query + " ORDER BY Account_Name");
            dataGridView1.DataSource = dtAccounts;
            txtSearch.Focus();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // "[" is escaped first so the brackets added for "%" and "*" are not escaped again;
            // typing 50% gives LIKE '%50[%]%', which matches a literal percent sign.
            dtAccounts.DefaultView.RowFilter = "Account_Name LIKE '%" + txtSearch.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'";
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marks Enter as handled so the text box does no further processing of it.
                e.Handled = true;
                SelectRow();
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down moves focus into the grid so the arrow keys can pick a row.
                dataGridView1.Focus();
            }
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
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
            // CurrentRow is null when the filter leaves no rows; the form then stays open.
            if (dataGridView1.CurrentRow != null)
            {
                returnValue = dataGridView1.CurrentRow.Cells["Ac_ID"].Value.ToString();
                DialogResult = DialogResult.OK;
            }
        }
    }
}
