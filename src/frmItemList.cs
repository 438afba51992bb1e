using System.Data;

namespace SyviRen
{
    /// <summary>
    /// The items of the item master (tb_items).
    /// </summary>
    public partial class frmItemList : frmReportBase
    {
        public frmItemList()
        {
            InitializeComponent();
        }

        protected override DataTable GetData()
        {
            return LedgerEntry.Query("SELECT item_id, item_name, cat_name, item_description FROM tb_items ORDER BY item_id");
        }
    }
}
