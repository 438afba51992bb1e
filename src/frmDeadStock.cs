using System.Data;

namespace SyviRen
{
    /// <summary>
    /// Lots still in stock that have had no sale on or after the chosen day.
    /// </summary>
    public partial class frmDeadStock : frmReportBase
    {
        public frmDeadStock()
        {
            InitializeComponent();
            totalColumns = new[] { "InStock", "StockValue" };
        }

        protected override DataTable GetData()
        {
            return Lots(false, "s.trType <> 'Stock Transfer' AND NOT EXISTS (SELECT * FROM tb_stock_summary x WHERE x.stock_id = s.stock_id AND x.sub_stock_id = s.sub_stock_id AND x.trType = 'Sale' AND x.trDate >= ?)", "> 0", FromDate);
        }
    }
}
