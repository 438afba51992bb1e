using System.Data;

namespace SyviRen
{
    /// <summary>
    /// Stock of each lot at each godown as on a day (its inWard less its outWard there); lots
    /// with nothing at a godown are left out.
    /// </summary>
    public partial class frmStock_godowineWise : frmReportBase
    {
        public frmStock_godowineWise()
        {
            InitializeComponent();
            totalColumns = new[] { "InStock", "StockValue" };
        }

        protected override DataTable GetData()
        {
            return Lots(true, "s.trDate < ?", "<> 0", ToDateEnd);
        }
    }
}
