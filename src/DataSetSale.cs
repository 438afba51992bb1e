using System.Data;

namespace SyviRen
{
    /// <summary>
    /// Typed data set of the sale invoice report: the item lines and the HSN-wise tax summary.
    /// Columns are text, like the tables the sale screen merges into them.
    /// </summary>
    public class DataSetSale : DataSet
    {
        public DataSetSale()
        {
            DataSetName = "DataSetSale";
            perticular = Tables.Add("perticular");
            foreach (string column in new[] { "srno", "item_description", "qty", "item_value", "total" })
            {
                perticular.Columns.Add(column, typeof(string));
            }
            tb_hsn = Tables.Add("tb_hsn");
            foreach (string column in new[] { "srno", "HSN", "Taxable", "Tax_Percent", "CGST", "SGST" })
            {
                tb_hsn.Columns.Add(column, typeof(string));
            }
        }

        public DataTable perticular { get; }

        public DataTable tb_hsn { get; }
    }
}
