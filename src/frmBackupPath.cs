/*
 * Reads and saves the current company's backup folder in tb_companyinfo and lets the user pick the
 * folder in a browse dialog.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Sets the company's backup folder (tb_companyinfo.backupPath), where closing the main window copies the year database.
    /// </summary>
    public partial class frmBackupPath : Form
    {
        public frmBackupPath()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens a new OLE DB connection for each call and binds the values in order, because OLE
        /// DB placeholders are positional and the "?" names are ignored; returns the scalar result,
        /// or the affected row count boxed as an int.
        /// </summary>
        private object RunCmp(string sql, bool scalar, params object[] values)
        {
            using (OleDbConnection conn = new OleDbConnection(CommanFunctions.access2))
            using (OleDbCommand cmd = new OleDbCommand(sql, conn))
            {
                foreach (object value in values)
                {
                    cmd.Parameters.AddWithValue("?", value);
                }
                conn.Open();
                return scalar ? cmd.ExecuteScalar() : cmd.ExecuteNonQuery();
            }
        }

        private void frmBackupPath_Load(object sender, EventArgs e)
        {
            // Convert.ToString gives an empty box when no row matches (null) or the column holds
            // DBNull.
            txtPath.Text = Convert.ToString(RunCmp("SELECT backupPath FROM tb_companyinfo WHERE CmpCode = ?", true, CommanFunctions.cmpCode));
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    txtPath.Text = dialog.SelectedPath;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A blank or spaces-only path is turned away before anything is written.
            if (txtPath.Text.Trim() == string.Empty)
            {
                new frmMsgError("Choose a backup folder.").ShowDialog();
                return;
            }
            // The trimmed path is stored, so leading or trailing spaces never reach the database.
            RunCmp("UPDATE tb_companyinfo SET backupPath = ? WHERE CmpCode = ?", false, txtPath.Text.Trim(), CommanFunctions.cmpCode);
            new frmMsgOk("Backup folder saved.").ShowDialog();
            Close();
        }
    }
}
