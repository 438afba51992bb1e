using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// The layout the report screens share, as frmDayBook and frmBankBook lay it out: a heading,
    /// From / To dates and a pick list (each shown where the report uses it), a Show button, an
    /// Export button (to Excel), the grid and a line of totals. A report gives its rows (GetData)
    /// and the columns it totals. Enter on a row that carries trType and Tr_id opens that bill over
    /// the report, as the day book does.
    /// </summary>
    public partial class frmReportBase : Form
    {
        CommanFunctions cf = new CommanFunctions();

        /// <summary>Columns summed in lblTotal.</summary>
        protected string[] totalColumns = { };

        public frmReportBase()
        {
            InitializeComponent();
        }

        /// <summary>The report's rows for the dates and pick shown.</summary>
        protected virtual DataTable GetData()
        {
            return new DataTable();
        }

        /// <summary>Fills the pick list, where the report has one, before the first Show.</summary>
        protected virtual void FillFilter()
        {
        }

        /// <summary>The From day. Rows are taken from its start up to the end of the To day, whatever time they carry.</summary>
        protected DateTime FromDate
        {
            get { return dateTimePicker1.Value.Date; }
        }

        /// <summary>The start of the day after the To (or As On) day; rows are taken before it.</summary>
        protected DateTime ToDateEnd
        {
            get { return dateTimePicker2.Value.Date.AddDays(1); }
        }

        private void frmReportBase_Load(object sender, EventArgs e)
        {
            FillFilter();
            button2_Click(sender, e);
        }

        protected void button2_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = GetData();
                dataGridView1.DataSource = dt;
                lblTotal.Text = "Records : " + dt.Rows.Count + string.Concat(totalColumns.Select(c => "     " + c + " : " + cf.CalculateColumnSum(dt, c).ToString("0.00")));
            }
            catch (Exception ex)
            {
                new frmMsgError("Error : " + ex.Message).ShowDialog();
            }
        }

        /// <summary>The report's heading and grid to an Excel sheet, which is then opened.</summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            cf.ExportToExcelAndOpen(dataGridView1, lblTitle.Text);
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

        /// <summary>
        /// Lots of tb_stock_summary (stock_id, sub_stock_id), optionally per godown: quantity in,
        /// out, in stock, and its value at the purchase rate and at MRP. The where part takes the
        /// values; stockRule (e.g. "> 0") keeps only lots whose stock meets it.
        /// </summary>
        protected DataTable Lots(bool byGodown, string where, string stockRule, params object[] values)
        {
            string godown = byGodown ? "s.Godown, " : "";
            string inQty = "SUM(IIf(IsNull(s.inWard), 0, s.inWard))";
            string outQty = "SUM(IIf(IsNull(s.outWard), 0, s.outWard))";
            string stock = "(" + inQty + " - " + outQty + ")";
            return LedgerEntry.Query("SELECT " + godown + "s.stock_id, s.sub_stock_id, MAX(s.item_id) AS item_id, MAX(s.item_description) AS item_description, "
                + inQty + " AS InQty, " + outQty + " AS OutQty, " + stock + " AS InStock, MAX(s.pur_rate) AS PurRate, MAX(s.mrp) AS MRP, "
                + stock + " * MAX(s.pur_rate) AS StockValue, " + stock + " * MAX(s.mrp) AS MRPValue FROM tb_stock_summary s WHERE " + where
                + " GROUP BY " + godown + "s.stock_id, s.sub_stock_id" + (stockRule == null ? "" : " HAVING " + stock + " " + stockRule) + " ORDER BY " + godown + "s.stock_id, s.sub_stock_id", values);
        }

        /// <summary>
        /// Each account's balance, Dr positive, up to a day (one date parameter, taken before it):
        /// its Opening_Balance (negative when Cr) plus its tb_Ledger rows. 'Opening Balance' rows
        /// are left out, since the master already holds that balance (as frmLedger reads it).
        /// </summary>
        protected const string AccountBalances = "(SELECT a.Ac_ID, a.Account_Name, a.Under, a.Mobile, "
            + "Round(IIf(a.CRDR = 'Cr', -1, 1) * IIf(IsNull(a.Opening_Balance), 0, a.Opening_Balance) + IIf(IsNull(l.Amount), 0, l.Amount), 2) AS Balance "
            + "FROM tb_AcMaster a LEFT JOIN (SELECT AC_ID, SUM(IIf(IsNull(DR), 0, DR) - IIf(IsNull(CR), 0, CR)) AS Amount FROM tb_Ledger "
            + "WHERE EntryType <> 'Opening Balance' AND EntryDate < ? GROUP BY AC_ID) l ON a.Ac_ID = l.AC_ID) b";

        /// <summary>Enter opens the row's bill (Tr_id) in pnlRedirectForm, read from the report.</summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            DataTable dt = dataGridView1.DataSource as DataTable;
            if (e.KeyCode != Keys.Return || dataGridView1.CurrentRow == null || dt == null || !dt.Columns.Contains("trType") || !dt.Columns.Contains("Tr_id"))
            {
                return;
            }
            DataRow row = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row;
            string type = row["trType"].ToString();
            GlobalData.ledgerValue = row["Tr_id"].ToString();
            Form f = null;
            if (type == "Sale")
            {
                frmSalesMain bill = new frmSalesMain();
                bill.fromPage = "Report";
                bill.OnReturnValue += Mg_OnReturnValue;
                f = bill;
            }
            else if (type == "Purchase")
            {
                frmPurchaseMaincs bill = new frmPurchaseMaincs();
                bill.fromPage = "Report";
                bill.OnReturnValue += Mg_OnReturnValue;
                f = bill;
            }
            else if (type == "Sale Return")
            {
                frmSaleReturn bill = new frmSaleReturn();
                bill.fromPage = "Report";
                bill.OnReturnValue += Mg_OnReturnValue;
                f = bill;
            }
            else if (type == "Purchase Return")
            {
                GlobalData.transactionReportType = type;
                frmPurchaseReturn bill = new frmPurchaseReturn();
                bill.fromPage = "Report";
                bill.OnReturnValue += Mg_OnReturnValue;
                f = bill;
            }
            if (f == null)
            {
                return;
            }
            pnlRedirectForm.Controls.Clear();
            f.FormBorderStyle = FormBorderStyle.None;
            f.TopLevel = false;
            pnlRedirectForm.Controls.Add(f);
            f.Dock = DockStyle.Fill;
            f.Visible = true;
            pnlRedirectForm.Visible = true;
        }

        /// <summary>The bill's "Finish" hides it again.</summary>
        private void Mg_OnReturnValue(string obj)
        {
            if (obj == "Finish")
            {
                pnlRedirectForm.Visible = false;
            }
        }

        private void frmReportBase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && pnlRedirectForm.Visible)
            {
                pnlRedirectForm.Controls.Clear();
                pnlRedirectForm.Visible = false;
            }
        }
    }
}
