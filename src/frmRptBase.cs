using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// The report screen the GST reports and final accounts share, laid out as frmBankBook: a
    /// heading, From and To dates, a Show button and the grid. A screen gives its rows in Report;
    /// the final accounts hide From and run as on the To date.
    /// </summary>
    public partial class frmRptBase : Form
    {
        public frmRptBase()
        {
            InitializeComponent();
        }

        private void frmRptBase_Load(object sender, EventArgs e)
        {
            dateTimePicker1.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            button2_Click(sender, e);
        }

        protected void button2_Click(object sender, EventArgs e)
        {
            dataGridView1.DataSource = Report(dateTimePicker1.Value.Date, dateTimePicker2.Value.Date);
        }

        /// <summary>The rows between the two dates, both included.</summary>
        protected virtual DataTable Report(DateTime from, DateTime to)
        {
            return new DataTable();
        }

        /// <summary>Appends a row whose first column reads label and which sums the named columns over rows.</summary>
        protected static void AddTotal(DataTable dt, string label, IEnumerable<DataRow> rows, params string[] columns)
        {
            List<DataRow> list = rows.ToList();
            DataRow total = dt.NewRow();
            total[0] = label;
            foreach (string column in columns.Where(dt.Columns.Contains))
            {
                total[column] = list.Sum(r => LedgerEntry.Amount(r[column].ToString()));
            }
            dt.Rows.Add(total);
        }
    }
}
