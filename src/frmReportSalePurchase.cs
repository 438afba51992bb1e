using System.Data;

namespace SyviRen
{
    /// <summary>
    /// Quantity of each item bought (purchase lines, tb_trPerticular) and sold (sale lines,
    /// tb_transactionGrid) between two dates; items with neither are left out.
    /// </summary>
    public partial class frmReportSalePurchase : frmReportBase
    {
        public frmReportSalePurchase()
        {
            InitializeComponent();
            totalColumns = new[] { "PurchaseQty", "SaleQty" };
        }

        protected override DataTable GetData()
        {
            return LedgerEntry.Query("SELECT * FROM (SELECT i.item_id, i.item_name, i.item_description, "
                + "(SELECT SUM(p.quantity) FROM tb_trPerticular p INNER JOIN tb_transactions t ON p.tr_no = t.Tr_id WHERE p.item_id = i.item_id AND t.trType = 'Purchase' AND t.trDate >= ? AND t.trDate < ?) AS PurchaseQty, "
                + "(SELECT SUM(g.qty) FROM tb_transactionGrid g INNER JOIN tb_transactions t ON g.trNo = t.Tr_id WHERE g.Item_ID = i.item_id AND t.trType = 'Sale' AND t.trDate >= ? AND t.trDate < ?) AS SaleQty "
                + "FROM tb_items i) q WHERE PurchaseQty IS NOT NULL OR SaleQty IS NOT NULL ORDER BY item_id", FromDate, ToDateEnd, FromDate, ToDateEnd);
        }
    }
}
