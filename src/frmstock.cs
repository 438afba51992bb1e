using System.Data;

namespace SyviRen
{
    /// <summary>
    /// Closing stock per lot as on a day: quantity in, out and in stock, with its value at the
    /// purchase rate and at MRP. Stock transfers move a lot between godowns and are left out here.
    /// </summary>
    public partial class frmstock : frmReportBase
    {
        public frmstock()
        {
            InitializeComponent();
            totalColumns = new[] { "InQty", "OutQty", "InStock", "StockValue", "MRPValue" };
        }

        protected override DataTable GetData()
        {
            return Lots(false, "s.trType <> 'Stock Transfer' AND s.trDate < ?", null, ToDateEnd);
        }
    }
}
