/*
 * Lists each account under its group, with its balance split into Debit and Credit columns, for
 * the group chosen in comboBox1 or for all groups.
 */
using System.Data;

namespace SyviRen
{
    /// <summary>
    /// Accounts by group with their balances as on a day, Dr or Cr; one group or all.
    /// </summary>
    public partial class frmAllAcounts : frmReportBase
    {
        public frmAllAcounts()
        {
            InitializeComponent();
            totalColumns = new[] { "Debit", "Credit" };
        }

        protected override void FillFilter()
        {
            // The text "All" is exactly what GetData compares against to drop the group filter.
            comboBox1.Items.Add("All");
            foreach (DataRow row in LedgerEntry.Query("SELECT DISTINCT Under FROM tb_AcMaster ORDER BY Under").Rows)
            {
                comboBox1.Items.Add(row["Under"].ToString());
            }
            comboBox1.SelectedIndex = 0;
        }

        protected override DataTable GetData()
        {
            // A positive Balance goes to Debit and a negative one to Credit with its sign flipped,
            // so -250 gives Debit 0 and Credit 250.
            return LedgerEntry.Query("SELECT Under, Ac_ID, Account_Name, IIf(Balance > 0, Balance, 0) AS Debit, IIf(Balance < 0, -Balance, 0) AS Credit FROM " + AccountBalances
                + " WHERE Under = ? OR ? = 'All' ORDER BY Under, Account_Name", ToDateEnd, comboBox1.Text, comboBox1.Text);
        }
    }
}
