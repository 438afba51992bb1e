using System.Data;

namespace SyviRen
{
    /// <summary>
    /// Petty-cash entries between two dates: the expense account each one debits, and the amount.
    /// </summary>
    public partial class frmReportPettycash : frmReportBase
    {
        public frmReportPettycash()
        {
            InitializeComponent();
            totalColumns = new[] { "Amount" };
        }

        protected override DataTable GetData()
        {
            return LedgerEntry.Query("SELECT l.EntryDate, l.ManualNo, a.Account_Name, l.Narration, l.DR AS Amount FROM tb_Ledger l INNER JOIN tb_AcMaster a ON l.AC_ID = a.Ac_ID WHERE l.EntryType = 'Petty Cash' AND l.DR > 0 AND l.EntryDate >= ? AND l.EntryDate < ? ORDER BY l.EntryDate, l.ManualNo", FromDate, ToDateEnd);
        }
    }
}
