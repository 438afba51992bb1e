using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// One GST return section, the one ReportType names, between two dates. Bill sections list
    /// the bills (tb_transactions) with the party's GSTIN (tb_AcMaster.ST_Reg_No) and place of
    /// supply: R1B2B sales to parties with a GSTIN; R1B2CL inter-state sales (the bill carries
    /// IGST, as the sale screen writes it for IGST lines) above 1,00,000 to buyers without one;
    /// R1CDNR credit notes and sale returns to parties with a GSTIN; R2B2B purchases and R2CDNR
    /// debit notes and purchase returns from them. R1B2CS sums the lines (tb_trPerticular) of the
    /// other sales to buyers without a GSTIN by place of supply and rate. Any other type (the
    /// GST summary) sums the sale and purchase lines by HSN and rate. From starts at the 1st of
    /// the month.
    /// </summary>
    public partial class frmRptGST : frmReportBase
    {
        public string ReportType = "";

        const string From = " FROM ((tb_transactions t LEFT JOIN tb_AcMaster a ON a.Ac_ID = t.Ac_id) LEFT JOIN tb_SupplyPlaces s ON s.id = a.Place_of_supply + 1)";
        const string LineFrom = From + " INNER JOIN tb_trPerticular p ON p.tr_no = t.Tr_id";
        const string Bills = "SELECT a.ST_Reg_No AS GSTIN, t.Acc_Name AS Party, t.Ref_id AS [Bill No], t.trDate AS [Bill Date], s.place AS [Place of Supply], t.Gross_Amount AS [Bill Value], t.Taxable_Amount AS Taxable, t.cgst AS CGST, t.sgst AS SGST, t.igst AS IGST" + From + " WHERE t.trDate >= ? AND t.trDate < ? AND ";
        const string Rate = "p.cgst_per + p.sgst_per + p.igst_per";
        const string Lines = Rate + " AS Rate, SUM(p.taxable) AS Taxable, SUM(p.cgst_amt) AS CGST, SUM(p.sgst_amt) AS SGST, SUM(p.igst_amt) AS IGST" + LineFrom + " WHERE t.trDate >= ? AND t.trDate < ? AND ";
        const string Registered = " AND a.ST_Reg_No <> ''";
        const string Unregistered = " AND (a.ST_Reg_No IS NULL OR a.ST_Reg_No = '')";
        const string Large = "t.igst > 0 AND t.Gross_Amount > 100000";
        static readonly string[] Sums = { "Bill Value", "Taxable", "CGST", "SGST", "IGST" };

        /// <summary>The heading; the menus name the section in it.</summary>
        public Label lblVoucherType
        {
            get { return lblTitle; }
        }

        public frmRptGST()
        {
            InitializeComponent();
            dateTimePicker1.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
        }

        protected override DataTable GetData()
        {
            string sql;
            switch (ReportType)
            {
                case "R1B2B": sql = Bills + "t.trType = 'Sale'" + Registered; break;
                case "R1B2CL": sql = Bills + "t.trType = 'Sale'" + Unregistered + " AND " + Large; break;
                case "R1B2CS": sql = "SELECT s.place AS [Place of Supply], " + Lines + "t.trType = 'Sale'" + Unregistered + " AND NOT (" + Large + ") GROUP BY s.place, " + Rate; break;
                // Nothing the program writes marks an amendment of a B2CS figure (an edited bill is
                // written again in place), so this section has no rows.
                case "R1B2CSA": sql = "SELECT s.place AS [Place of Supply], " + Lines + "1 = 0 GROUP BY s.place, " + Rate; break;
                case "R1CDNR": sql = Bills + "t.trType IN ('Credit Note', 'Sale Return')" + Registered; break;
                case "R2B2B": sql = Bills + "t.trType = 'Purchase'" + Registered; break;
                case "R2CDNR": sql = Bills + "t.trType IN ('Debit Note', 'Purchase Return')" + Registered; break;
                default: sql = "SELECT t.trType AS [Type], p.hsn AS HSN, " + Lines + "t.trType IN ('Sale', 'Purchase') GROUP BY t.trType, p.hsn, " + Rate; break;
            }
            if (sql.StartsWith(Bills))
            {
                sql += " ORDER BY t.trDate, t.Tr_id";
            }
            DataTable dt = LedgerEntry.Query(sql, FromDate, ToDateEnd);
            if (dt.Columns.Contains("Type"))
            {
                AddTotal(dt, "Total Sale", dt.Select("[Type] = 'Sale'"), Sums);
                AddTotal(dt, "Total Purchase", dt.Select("[Type] = 'Purchase'"), Sums);
            }
            else
            {
                AddTotal(dt, "Total", dt.Rows.Cast<DataRow>(), Sums);
            }
            return dt;
        }
    }
}
