using System.Data;

namespace SyviRen
{
    /// <summary>
    /// The register of one transaction type (transactionType: Sale, Purchase, Sale Return or
    /// Purchase Return) between two dates, with totals. Enter on a row opens the bill.
    /// </summary>
    public partial class frmTransactionReport : frmReportBase
    {
        public string transactionType = "";

        /// <summary>The heading; the menus set its text with transactionType.</summary>
        public System.Windows.Forms.Label lblReportype
        {
            get { return lblTitle; }
        }

        public frmTransactionReport()
        {
            InitializeComponent();
            totalColumns = new[] { "Taxable_Amount", "totalGst", "Gross_Amount", "paid", "Remaining" };
        }

        protected override DataTable GetData()
        {
            return LedgerEntry.Query("SELECT Tr_id, trType, Ref_id AS BillNo, trDate, Acc_Name, Taxable_Amount, totalGst, discount, Gross_Amount, paid, Remaining FROM tb_transactions WHERE trType = ? AND trDate >= ? AND trDate < ? ORDER BY trDate, Tr_id", transactionType, FromDate, ToDateEnd);
        }
    }
}
