/*
 * Displays a sale invoice in the Crystal Reports viewer that fills the form. The constructor only
 * stores the tables and identifiers it receives. The Load handler reads the company row selected
 * by CommanFunctions.cmpID into the string fields and then calls ShowInvoice. ShowInvoice copies
 * the bill lines into a typed report dataset, binds it to the report, and fills the report
 * parameters from the company fields and the first summary row, so the company details must be
 * loaded before it runs.
 */
using SyviRen.Reports;
using System;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using ZXing;

namespace SyviRen
{
    public partial class barcodeView : Form
    {
        private CommanFunctions cf = new CommanFunctions();
        string companyName = string.Empty;
        string mobileNumber1 = string.Empty;
        string mobileNumber2 = string.Empty;
        string gstin = string.Empty;
        string PanNumber = string.Empty;
        string adress1 = string.Empty;
        string adress2 = string.Empty;
        string adress3 = string.Empty;
        string adrees4 = string.Empty;
        string printHead = string.Empty;
        string qrUrl = string.Empty;
        string tandC = string.Empty;
        /// <summary>
        /// Bill summary table; only its first row is read, for the customer, totals and payment
        /// parameters.
        /// </summary>
        DataTable dtInfo;
        /// <summary>
        /// Bill lines, one per report detail row; each row needs the columns srno,
        /// item_description, qty, item_value and total.
        /// </summary>
        DataTable PerticularDT;
        DataTable hsnDT;
        string _trType = "";
        string _pageType = "";
        string RefNo;
        DataSet DS = null;

        public barcodeView(DataSet dssl, DataTable dtperticular, DataTable dtHsn, DataTable dt, string trType, string refno, string pageType)
        {
            InitializeComponent();
            dtInfo = dt;
            DS = dssl;
            _trType = trType;
            _pageType = pageType;
            RefNo = refno;
            PerticularDT = dtperticular;
            hsnDT = dtHsn;
        }

        private void GetCompanyDetails(DataRow dr) 
        {
            
            // Column names must match tb_companyInfo exactly as spelled here; a missing column
            // makes the DataRow indexer throw ArgumentException.
            companyName = dr["comapanyName"].ToString();
            mobileNumber1 = dr["mobile1"].ToString();
            mobileNumber2 = dr["mobile2"].ToString();
            gstin = dr["gstin"].ToString();
            PanNumber = dr["pan"].ToString();
            adress1 = dr["address1"].ToString();
            adress2 = dr["address2"].ToString();
            adress3 = dr["address3"].ToString();
            adrees4 = dr["address4"].ToString();
            printHead = dr["PrintTopLine"].ToString();
            qrUrl = dr["qr"].ToString();
            tandC = dr["tandc"].ToString();

        }


        private void ShowInvoice(string pagetype, string trtype, string refnos)
        {
            // Only the exact, case-sensitive string "Sale" builds a report; any other value leaves
            // the viewer without a report source.
            if (trtype == "Sale")
            {
                SyviRen.Reports.SaleInvoiceA4 A4PRO = new SyviRen.Reports.SaleInvoiceA4();
                CrSaleA4 A4 = new CrSaleA4();
                dsSale dssl = new dsSale();
                // One report line per bill line handed in by the sale screen.
                foreach (DataRow item in PerticularDT.Rows)
                {
                    dsSale.perticularRow dsSaleRow = dssl.perticular.NewperticularRow();
                    // Convert throws on a DBNull or non-numeric cell, so every line needs numeric
                    // srno, qty, item_value and total.
                    dsSaleRow.srno = Convert.ToInt32(item["srno"]);
                    dsSaleRow.item_description = item["item_description"].ToString();
                    dsSaleRow.qty = Convert.ToDouble(item["qty"]);
                    dsSaleRow.item_value = Convert.ToDecimal(item["item_value"]);
                    dsSaleRow.total = Convert.ToDecimal(item["total"]);
                    dssl.perticular.Rows.Add(dsSaleRow);
                }
                // The typed dataset is attached before the parameters are set. The viewer first
                // shows A4PRO and is switched to A4 only once all parameters are filled.
                A4.SetDataSource(dssl);
                crystalReportViewer1.ReportSource = A4PRO;
                this.crystalReportViewer1.Refresh();

                A4.SetParameterValue("ShopName", companyName);
                // Joins the first three address lines with commas, and empty parts still keep
                // their separators: "12 Main", "" and "Town" give "12 Main, , Town".
                A4.SetParameterValue("address1", adress1 + ", " + adress2 + ", " + adress3);
                A4.SetParameterValue("Contact1", mobileNumber1 + ", " + mobileNumber2);
                A4.SetParameterValue("topLine", printHead);
                A4.SetParameterValue("refNo", refnos);
                A4.SetParameterValue("tandc", tandC);
                // With no summary row, the customer, totals and payment parameters are left unset.
                if (dtInfo.Rows.Count > 0)
                {
                    DataRow dr = dtInfo.Rows[0];
                    A4.SetParameterValue("customerName", dr["Customer_name"].ToString());
                    A4.SetParameterValue("customerContact", dr["customer_contact"].ToString());
                    // Every value is passed as a string, so a DateTime or decimal column arrives
                    // already formatted by the current culture.
                    A4.SetParameterValue("billdate", dr["bill_date"].ToString());
                    A4.SetParameterValue("Total_Taxable", dr["total_taxable"].ToString());
                    A4.SetParameterValue("Total_Tax", dr["total_tax"].ToString());
                    A4.SetParameterValue("extra_discount", dr["extra_discount"].ToString());
                    A4.SetParameterValue("reward_disocunt_paid", dr["reward_discount"].ToString());
                    A4.SetParameterValue("net_payble", dr["net_payble"].ToString());
                    A4.SetParameterValue("in_words", dr["inWords"].ToString());
                    A4.SetParameterValue("cash_payment", dr["Cash"].ToString());
                    A4.SetParameterValue("online_payment", dr["online"].ToString());
                    A4.SetParameterValue("exchange_payment", dr["exchange"].ToString());
                }
                A4.SetParameterValue("ShopName", companyName);
                // Assigning A4 replaces the earlier A4PRO source, and Refresh redraws with the
                // dataset and parameters set above.
                crystalReportViewer1.ReportSource = A4;
                this.crystalReportViewer1.Refresh();
            }
        }

        /// <summary>
        /// Builds a one-row in-memory TblTransaction table and renders it with CashSale.rpt from
        /// the Reports folder under CommanFunctions.DbFolderPath; the report's fields must match
        /// these column names and types.
        /// </summary>
        private void LoadReport()
        {
            // Create in-memory DataTable
            DataSet ds = new DataSet("DataSet1");
            DataTable dt = new DataTable("TblTransaction");
            dt.Columns.Add("UTNO", typeof(int));
            dt.Columns.Add("srno", typeof(int));
            dt.Columns.Add("Item_Name", typeof(string));
            dt.Columns.Add("Qty", typeof(double));
            dt.Columns.Add("Rate", typeof(double));
            dt.Columns.Add("Total", typeof(double));

            // Add sample row
            dt.Rows.Add(1, 1, "Shirt", 2, 500, 1000);

            ds.Tables.Add(dt);
            string cmpFile = CommanFunctions.DbFolderPath + "\\Reports\\CashSale.rpt";
            // Create CrystalReport instance
            CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            rpt.Load(cmpFile);
            rpt.SetDataSource(ds);          // ✅ Attach data
            crystalReportViewer1.ReportSource = rpt; // ✅ Show in viewer
            crystalReportViewer1.Refresh();
        }

        private void Getsale_Details(string refno, string trType)
        {

        }

        private void barcodeView_Load(object sender, EventArgs e)
        {
            // Concatenates cmpID into the SQL text to fetch the single company row. This must run
            // before ShowInvoice, which reads the fields that GetCompanyDetails fills.
            DataRow ROW = cf.GetSingleRowCmp("select * from tb_companyInfo where srno = " + CommanFunctions.cmpID+"");
            GetCompanyDetails(ROW);
            ShowInvoice(_pageType, _trType, RefNo);
        }

        

    }
}
