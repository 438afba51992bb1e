using System.Data;

namespace SyviRen
{
    /// <summary>
    /// Balances of the parties (Sundry Debtors and Sundry Creditors) as on a day: a Dr balance is
    /// receivable, a Cr balance payable; settled parties are left out.
    /// </summary>
    public partial class frmOutstanding : frmReportBase
    {
        public frmOutstanding()
        {
            InitializeComponent();
            totalColumns = new[] { "Receivable", "Payable" };
        }

        protected override DataTable GetData()
        {
            return LedgerEntry.Query("SELECT Ac_ID, Account_Name, Under, Mobile, IIf(Balance > 0, Balance, 0) AS Receivable, IIf(Balance < 0, -Balance, 0) AS Payable FROM " + AccountBalances
                + " WHERE Under IN ('Sundry Debtors', 'Sundry Creditors') AND Balance <> 0 ORDER BY Under, Account_Name", ToDateEnd);
        }
    }
}
