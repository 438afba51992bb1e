/*
 * Records the size of the file at CommanFunctions.DatabasePath, runs an integrity check and then
 * VACUUM over one connection opened with CommanFunctions.access, and reports the check text and
 * both sizes.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Checks and compacts the year database file (CommanFunctions.DatabasePath) through the
    /// database engine, and shows its size before and after.
    /// </summary>
    public partial class frmCompactAndRepair : Form
    {
        public frmCompactAndRepair()
        {
            InitializeComponent();
        }

        private void btnRepair_Click(object sender, EventArgs e)
        {
            long before = new FileInfo(CommanFunctions.DatabasePath).Length;
            string check;
            using (OleDbConnection conn = new OleDbConnection(CommanFunctions.access))
            {
                conn.Open();
                // Only the first value of the check's result is read, and anything other than
                // exactly "ok" leads to the error dialog.
                check = Convert.ToString(new OleDbCommand("PRAGMA integrity_check", conn).ExecuteScalar());
                new OleDbCommand("VACUUM", conn).ExecuteNonQuery();
            }
            // The size is read after the using block has closed the connection.
            long after = new FileInfo(CommanFunctions.DatabasePath).Length;
            // Sizes use integer division, so 1,536,000 bytes shows as 1500 KB and 1,500 bytes as 1
            // KB.
            lblResult.Text = "Check : " + check + Environment.NewLine + "Size before : " + before / 1024 + " KB" + Environment.NewLine + "Size after : " + after / 1024 + " KB";
            if (check == "ok")
            {
                new frmMsgOk("Data repaired and compacted.").ShowDialog();
            }
            else
            {
                new frmMsgError("The database has errors:" + Environment.NewLine + check).ShowDialog();
            }
        }
    }
}
