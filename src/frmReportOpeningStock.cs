using System.Data;

namespace SyviRen
{
    /// <summary>
    /// The lots entered as opening stock (tb_stock_summary trType 'Opening Stock') with their value at the purchase rate.
    /// </summary>
    public partial class frmReportOpeningStock : frmReportBase
    {
        public frmReportOpeningStock()
        {
            InitializeComponent();
            totalColumns = new[] { "Qty", "Value" };
        }

        protected override DataTable GetData()
        {
            return LedgerEntry.Query("SELECT stock_id, sub_stock_id, item_id, item_description, trDate, inWard AS Qty, pur_rate, mrp, inWard * pur_rate AS [Value] FROM tb_stock_summary WHERE trType = 'Opening Stock' ORDER BY stock_id, sub_stock_id");
        }
    }
}
