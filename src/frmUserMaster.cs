/*
 * Edits users and the per-page rights the main window reads. The constructor fills the rights grid
 * with one ticked row for each entry of Pages, loads the user list and proposes a new user ID.
 * Clicking a user loads that user's name and unticks the pages stored as denied. Saving deletes
 * and rewrites the user row and every rights row for that ID, then resets the form for the next
 * new user. ClearString must run after the grid rows exist, because it sets their ticks.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Users (tb_Users) and their rights (tb_Rights: one row per page, Enabled '1' or '0'), both in
    /// the company database. At the start the main window disables the menu item of every page
    /// whose row for CommanFunctions.UserID holds '0' (frmMain.SetFieldsForUsers / hideFields).
    /// </summary>
    public partial class frmUserMaster : Form
    {
        // The pages of frmMain.hideFields, by subPageID 1-39.
        static readonly string[] Pages =
        {
            "Item Master", "Accounting Master", "General Field Master", "Barcode Master", "Sales Man Commission Master",
            "Purchase", "Purchase DC", "Purchase Return", "Sale", "Sale Return", "Payment Voucher", "Receipt Voucher",
            "Bank Entry", "Debit Note", "Credit Note", "Petty Cash", "Stock Transfer", "Journal Entry", "Ledger Report",
            "Stock Report", "GST Reports", "Transaction Reports", "Sales Man Commission", "Item Sale / Purchase Report",
            "Profit Report", "Outstanding Report", "Dead Stock", "Reward Coupons", "Petty Cash Report", "Day Book",
            "Cash Book", "Bank Book", "Trial Balance", "Profit and Loss Account", "Balance Sheet", "Settings",
            "Barcode and Print Settings", "User Master", "Whats app Bulk"
        };

        public frmUserMaster()
        {
            InitializeComponent();
            for (int i = 0; i < Pages.Length; i++)
            {
                // Cell 0 is the subPageID saved to tb_Rights, cell 1 the page name and cell 2 the
                // tick, so index 0 becomes page 1, "Item Master".
                dgvRights.Rows.Add(i + 1, Pages[i], true);
            }
            refreshlist();
            ClearString();
        }

        private void refreshlist()
        {
            dgvUsers.DataSource = AdminDb.Run(CommanFunctions.access2, "SELECT userID, userName FROM tb_Users ORDER BY userID");
        }

        private void ClearString()
        {
            // MAX returns DBNull on an empty table, so the first user gets ID 1; if the highest ID
            // is 4, the form proposes 5.
            object last = AdminDb.Run(CommanFunctions.access2, "SELECT MAX(userID) FROM tb_Users").Rows[0][0];
            txtUserID.Text = (last == DBNull.Value ? 1 : Convert.ToInt32(last) + 1).ToString();
            txtUserName.Text = string.Empty;
            foreach (DataGridViewRow row in dgvRights.Rows)
            {
                // A new user starts with every page allowed.
                row.Cells[2].Value = true;
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            ClearString();
        }

        private void dgvUsers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives index -1 and is ignored.
            if (e.RowIndex < 0) return;
            int userId = Convert.ToInt32(dgvUsers.Rows[e.RowIndex].Cells["userID"].Value);
            txtUserID.Text = userId.ToString();
            txtUserName.Text = dgvUsers.Rows[e.RowIndex].Cells["userName"].Value.ToString();
            // Only denied pages are fetched, so a page with no rights row at all shows as allowed.
            DataTable denied = AdminDb.Run(CommanFunctions.access2, "SELECT subPageID FROM tb_Rights WHERE userID = ? AND Enabled = '0'", userId);
            foreach (DataGridViewRow row in dgvRights.Rows)
            {
                // The DataTable filter for the row's subPageID, such as "subPageID = 3", finds no
                // rows when that page is not denied, which leaves it ticked.
                row.Cells[2].Value = denied.Select("subPageID = " + row.Cells[0].Value).Length == 0;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtUserName.Text.Trim() == string.Empty)
            {
                new frmMsgError("Enter the user name.").ShowDialog();
                return;
            }
            // Commits a checkbox still in edit mode, so the last tick the user clicked is saved.
            dgvRights.EndEdit();
            int userId = Convert.ToInt32(txtUserID.Text);
            // Delete then insert covers both a new ID and an existing one being edited.
            AdminDb.Run(CommanFunctions.access2, "DELETE FROM tb_Users WHERE userID = ?", userId);
            AdminDb.Run(CommanFunctions.access2, "INSERT INTO tb_Users (userID, userName) VALUES (?, ?)", userId, txtUserName.Text.Trim());
            AdminDb.Run(CommanFunctions.access2, "DELETE FROM tb_Rights WHERE userID = ?", userId);
            // A row is written for every page, so each page gets an explicit '1' or '0' rather
            // than relying on a missing row.
            foreach (DataGridViewRow row in dgvRights.Rows)
            {
                AdminDb.Run(CommanFunctions.access2, "INSERT INTO tb_Rights (userID, subPageID, Enabled) VALUES (?, ?, ?)", userId, row.Cells[0].Value, Convert.ToBoolean(row.Cells[2].Value) ? "1" : "0");
            }
            new frmMsgOk("User saved.").ShowDialog();
            refreshlist();
            ClearString();
        }
    }
}
