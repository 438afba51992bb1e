/*
 * Holds the item lines for the A4 sale report in one table, perticular, with five typed columns.
 * The table overrides its row factory so each row it builds is a perticularRow, whose properties
 * read and write those columns by name. A caller gets a row from NewperticularRow, sets its
 * properties, then adds it to the table.
 */
using System;
using System.Data;

namespace SyviRen
{
    /// <summary>
    /// Typed data set of the A4 sale report (CrSaleA4): one line per item sold.
    /// </summary>
    public class dsSale : DataSet
    {
        public dsSale()
        {
            DataSetName = "dsSale";
            // The table is created and added here, so the perticular property is never null once
            // the data set exists.
            perticular = new perticularDataTable();
            Tables.Add(perticular);
        }

        public perticularDataTable perticular { get; }

        public class perticularDataTable : DataTable
        {
            public perticularDataTable() : base("perticular")
            {
                Columns.Add("srno", typeof(int));
                Columns.Add("item_description", typeof(string));
                Columns.Add("qty", typeof(double));
                Columns.Add("item_value", typeof(decimal));
                Columns.Add("total", typeof(decimal));
            }

            public perticularRow NewperticularRow()
            {
                // The cast holds because NewRowFromBuilder below builds every row of this table as
                // a perticularRow; the new row is not in the table until it is added.
                return (perticularRow)NewRow();
            }

            /// <summary>
            /// Clone and Copy call this, so their copies stay perticularDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new perticularDataTable();
            }

            protected override Type GetRowType()
            {
                return typeof(perticularRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new perticularRow(builder);
            }
        }

        public class perticularRow : DataRow
        {
            internal perticularRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int srno
            {
                // Each getter unboxes directly, so a column still holding DBNull, as on a fresh
                // row before it is set, throws InvalidCastException.
                get { return (int)this["srno"]; }
                set { this["srno"] = value; }
            }

            public string item_description
            {
                get { return (string)this["item_description"]; }
                set { this["item_description"] = value; }
            }

            public double qty
            {
                get { return (double)this["qty"]; }
                set { this["qty"] = value; }
            }

            public decimal item_value
            {
                get { return (decimal)this["item_value"]; }
                set { this["item_value"] = value; }
            }

            public decimal total
            {
                get { return (decimal)this["total"]; }
                set { this["total"] = value; }
            }
        }
    }
}
