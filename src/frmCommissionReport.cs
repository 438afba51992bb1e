using System.Data;

namespace SyviRen
{
    /// <summary>
    /// Commission per salesman between two dates (tb_salesman_info). A sale return is written with
    /// its amount as a sale but its commission negative, so its amount is taken off the sales.
    /// </summary>
    public partial class frmCommissionReport : frmReportBase
    {
        public frmCommissionReport()
        {
            InitializeComponent();
            totalColumns = new[] { "Sales", "Commission", "AdjustedCommission" };
        }

        protected override DataTable GetData()
        {
            return LedgerEntry.Query("SELECT s.empID, a.Account_Name AS SalesMan, SUM(IIf(s.trType = 'Sale Return', -s.GrossAmount, s.GrossAmount)) AS Sales, SUM(s.commissionAmount) AS Commission, SUM(s.adjustedCommission) AS AdjustedCommission FROM tb_salesman_info s INNER JOIN tb_AcMaster a ON s.empID = a.Ac_ID WHERE s.trDate >= ? AND s.trDate < ? GROUP BY s.empID, a.Account_Name ORDER BY a.Account_Name", FromDate, ToDateEnd);
        }
    }
}
