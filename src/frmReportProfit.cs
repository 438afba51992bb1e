using System.Data;

namespace SyviRen
{
    /// <summary>
    /// Profit of each sale between two dates: its lines' ProfitAmount (query_salePurchaseSummary)
    /// less the bill discount, as the dashboard counts it. Enter on a row opens the bill.
    /// </summary>
    public partial class frmReportProfit : frmReportBase
    {
        public frmReportProfit()
        {
            InitializeComponent();
            totalColumns = new[] { "Gross_Amount", "Profit", "Discount", "NetProfit" };
        }

        protected override DataTable GetData()
        {
            return LedgerEntry.Query("SELECT t.Tr_id, t.trType, t.Ref_id AS BillNo, t.trDate, t.Acc_Name, t.Gross_Amount, q.Profit, IIf(IsNull(t.discount), 0, t.discount) AS Discount, q.Profit - IIf(IsNull(t.discount), 0, t.discount) AS NetProfit "
                + "FROM tb_transactions t INNER JOIN (SELECT Tr_id, SUM(ProfitAmount) AS Profit FROM query_salePurchaseSummary GROUP BY Tr_id) q ON t.Tr_id = q.Tr_id "
                + "WHERE t.trType = 'Sale' AND t.trDate >= ? AND t.trDate < ? ORDER BY t.trDate, t.Tr_id", FromDate, ToDateEnd);
        }
    }
}
