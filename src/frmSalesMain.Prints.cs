/*
 * Builds sales invoices for printing from the form's current sale. PrintA4 and PrintA4Half read
 * the item grid, the discount and payment boxes, and per-HSN tax totals queried for the
 * transaction, and pack them into three string DataTables: items, one details row, and HSN rows.
 * Depending on TemplateID these tables go either to a barcodeView report or through getHtmlPrint
 * or getHtmlPrintHalf. Those two methods fill an HTML template file's placeholders using HtmlText,
 * GetRow and GetLogoBase64, and the result is shown in frmInvoicePreviewWeb. setRewardLimit loads
 * reward settings into form fields, and the PrintPage handler draws the company logo centred near
 * the top of a printed page.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmSalesMain : Form
    {
        /// <summary>
        /// Fills the invoice.html template by plain string replacement, swapping each {Name} token
        /// for an encoded value or a prebuilt block of table rows. dtDetails must hold at least one
        /// row, and only its first row is read. dtItems and dtHSN may be empty, which just leaves
        /// their tables with no body rows. Exceptions from reading the file or from missing columns
        /// propagate to the caller, unlike in getHtmlPrintHalf.
        /// </summary>
        public string getHtmlPrint(DataTable dtItems, DataTable dtDetails,DataTable dtHSN)
        {
            // The path is relative, so the template is resolved against the process's current
            // working directory.
            string html = System.IO.File.ReadAllText("invoice.html");
            string query = "SELECT * from tb_companyinfo where srno = " + CommanFunctions.cmpID + "";
            // Company name, address, GSTIN, logo path and QR path all come from the tb_companyinfo
            // row whose srno equals CommanFunctions.cmpID.
            DataRow row = cf.GetSingleRowCmp(query);

            // Invoice-level values such as number, date, customer, totals and payments are read
            // from this single row, so an empty dtDetails throws here.
            DataRow rowdt = dtDetails.Rows[0];

            // ================= ITEM ROWS =================
            string itemRows = "";
            // Each item becomes one table row with five cells in the fixed order srno,
            // description, qty, unit value and total. Every cell goes through HtmlText, so
            // characters like < or & in an item description cannot break the markup.
            foreach (DataRow dr in dtItems.Rows)
            {
                itemRows += $@"
        <tr>
            <td>{HtmlText(dr["srno"])}</td>
            <td>{HtmlText(dr["item_description"])}</td>
            <td>{HtmlText(dr["qty"])}</td>
            <td>{HtmlText(dr["item_value"])}</td>
            <td>{HtmlText(dr["total"])}</td>
        </tr>";
            }

            // ================= HSN ROWS =================
            string hsnRows = "";
            // One row is built per HSN summary record, and the srno column that PrintA4 adds to
            // dtHSN is not printed. The column names must match those PrintA4 creates (HSN,
            // Taxable, Tax_Percent, CGST, SGST), or the indexer throws.
            foreach (DataRow dr in dtHSN.Rows)
            {
                hsnRows += $@"
        <tr>
            <td>{HtmlText(dr["HSN"])}</td>
            <td>{HtmlText(dr["Taxable"])}</td>
            <td>{HtmlText(dr["Tax_Percent"])}</td>
            <td>{HtmlText(dr["CGST"])}</td>
            <td>{HtmlText(dr["SGST"])}</td>
        </tr>";
            }

            // These are optional summary lines. GetRow returns an empty string for blank, "0" or
            // "00", so the matching placeholder simply disappears. The callers store "00" when a
            // discount or payment box is empty, and that is what hides those rows. A lookup like
            // "cash" finds the column added as "Cash" because DataTable column names fall back to
            // a case-insensitive match.
            string extraRow = GetRow("Extra Discount", rowdt["extra_discount"].ToString());
            string rewardRow = GetRow("Reward Discount", rowdt["reward_discount"].ToString());
            string roundRow = GetRow("Round Off", rowdt["round_off"].ToString());
            string cashRow = GetRow("Cash", rowdt["cash"].ToString());
            string onlineRow = GetRow("Online", rowdt["online"].ToString());
            string exchangeRow = GetRow("Exchange", rowdt["exchange"].ToString());
            string creditRow = GetRow("Credit", rowdt["credit"].ToString());

            // ================= REPLACE PLACEHOLDERS =================
            html = html.Replace("{CompanyName}", HtmlText(row["ComapanyName"]));
            // The four address parts are joined with single spaces on one line and encoded as a
            // whole. Empty parts leave repeated spaces, which HTML collapses when rendered.
            html = html.Replace("{CompanyAddress}", HtmlText(row["address1"].ToString() + " " + row["address2"].ToString() + " " + row["address3"].ToString() + " " + row["address4"].ToString()));
            html = html.Replace("{GSTIN}", HtmlText(row["gstin"]));

            // These values go in as the text the form showed, so the date appears in the
            // DateTimePicker's display format.
            html = html.Replace("{InvoiceNo}", HtmlText(rowdt["ref_no"]));
            html = html.Replace("{Date}", HtmlText(rowdt["bill_date"]));
            html = html.Replace("{CustomerName}", HtmlText(rowdt["Customer_name"]));
            html = html.Replace("{Mobile}", HtmlText(rowdt["customer_contact"]));

            // Row blocks are inserted without encoding because their cells were already encoded
            // when the rows were built. Encoding them again would show the tags as visible text.
            html = html.Replace("{ItemRows}", itemRows);
            html = html.Replace("{HSNRows}", hsnRows);

            html = html.Replace("{TotalTaxable}", HtmlText(rowdt["total_taxable"]));
            html = html.Replace("{TotalTax}", HtmlText(rowdt["total_tax"]));
            html = html.Replace("{NetPayable}", HtmlText(rowdt["net_payble"]));

            html = html.Replace("{ExtraDiscountRow}", extraRow);
            html = html.Replace("{RewardDiscountRow}", rewardRow);
            html = html.Replace("{RoundOffRow}", roundRow);

            html = html.Replace("{CashRow}", cashRow);
            html = html.Replace("{OnlineRow}", onlineRow);
            html = html.Replace("{ExchangeRow}", exchangeRow);
            html = html.Replace("{CreditRow}", creditRow);

            // The Logo and qr columns hold file paths. The image bytes are embedded as a base64
            // data URI, so the preview needs no access to those paths. If the file is missing or
            // unreadable, the URI carries no image data. The PNG media type is fixed whatever the
            // file's actual format.
            html = html.Replace("{Logo}", "data:image/png;base64," + GetLogoBase64(row["Logo"].ToString()));
            html = html.Replace("{QR}", "data:image/png;base64," + GetLogoBase64(row["qr"].ToString()));
            return html;
        }

        /// <summary>
        /// Does the same filling as getHtmlPrint, but from invoice_A4_Half.html and with the
        /// address split across lines. Any exception is shown in a message box with its full text.
        /// The method then still returns whatever html held at that moment: an empty string if the
        /// template could not be read, otherwise a partly filled template.
        /// </summary>
        public string getHtmlPrintHalf(DataTable dtItems, DataTable dtDetails, DataTable dtHSN)
        {
            string html = "";
            try
            {
                // The file is looked up by the same relative-path rule as invoice.html, but a
                // missing file here is reported through the message box instead of being thrown.
                html = System.IO.File.ReadAllText("invoice_A4_Half.html");

                string query = "SELECT * from tb_companyinfo where srno = " + CommanFunctions.cmpID + "";
                DataRow row = cf.GetSingleRowCmp(query);

                DataRow rowdt = dtDetails.Rows[0];

                // ================= ITEM ROWS =================
                string itemRows = "";
                foreach (DataRow dr in dtItems.Rows)
                {
                    itemRows += $@"
        <tr>
            <td>{HtmlText(dr["srno"])}</td>
            <td>{HtmlText(dr["item_description"])}</td>
            <td>{HtmlText(dr["qty"])}</td>
            <td>{HtmlText(dr["item_value"])}</td>
            <td>{HtmlText(dr["total"])}</td>
        </tr>";
                }

                // ================= HSN ROWS =================
                string hsnRows = "";
                foreach (DataRow dr in dtHSN.Rows)
                {
                    hsnRows += $@"
        <tr>
            <td>{HtmlText(dr["HSN"])}</td>
            <td>{HtmlText(dr["Taxable"])}</td>
            <td>{HtmlText(dr["Tax_Percent"])}</td>
            <td>{HtmlText(dr["CGST"])}</td>
            <td>{HtmlText(dr["SGST"])}</td>
        </tr>";
                }

                string extraRow = GetRow("Extra Discount", rowdt["extra_discount"].ToString());
                string rewardRow = GetRow("Reward Discount", rowdt["reward_discount"].ToString());
                string roundRow = GetRow("Round Off", rowdt["round_off"].ToString());
                string cashRow = GetRow("Cash", rowdt["cash"].ToString());
                string onlineRow = GetRow("Online", rowdt["online"].ToString());
                string exchangeRow = GetRow("Exchange", rowdt["exchange"].ToString());
                string creditRow = GetRow("Credit", rowdt["credit"].ToString());

                // ================= REPLACE PLACEHOLDERS =================
                html = html.Replace("{CompanyName}", HtmlText(row["ComapanyName"]));

                // Each non-empty address part is encoded and followed by <br/>, except address4,
                // which ends the block without one. Example: address1 "Shop 1", address2 empty,
                // address3 "Main Rd" and address4 empty give "Shop 1<br/>Main Rd<br/>".
                string address = "";

                // A DBNull address value becomes an empty string through ToString, so it is
                // skipped like a blank one.
                if (row["address1"].ToString() != "")
                    address += HtmlText(row["address1"]) + "<br/>";

                if (row["address2"].ToString() != "")
                    address += HtmlText(row["address2"]) + "<br/>";

                if (row["address3"].ToString() != "")
                    address += HtmlText(row["address3"]) + "<br/>";

                if (row["address4"].ToString() != "")
                    address += HtmlText(row["address4"]);

                html = html.Replace("{CompanyAddress}", address);
                html = html.Replace("{GSTIN}", HtmlText(row["gstin"]));

                html = html.Replace("{InvoiceNo}", HtmlText(rowdt["ref_no"]));
                html = html.Replace("{Date}", HtmlText(rowdt["bill_date"]));
                html = html.Replace("{CustomerName}", HtmlText(rowdt["Customer_name"]));
                html = html.Replace("{Mobile}", HtmlText(rowdt["customer_contact"]));

                html = html.Replace("{ItemRows}", itemRows);
                html = html.Replace("{HSNRows}", hsnRows);

                html = html.Replace("{TotalTaxable}", HtmlText(rowdt["total_taxable"]));
                html = html.Replace("{TotalTax}", HtmlText(rowdt["total_tax"]));
                html = html.Replace("{NetPayable}", HtmlText(rowdt["net_payble"]));

                html = html.Replace("{ExtraDiscountRow}", extraRow);
                html = html.Replace("{RewardDiscountRow}", rewardRow);
                html = html.Replace("{RoundOffRow}", roundRow);

                html = html.Replace("{CashRow}", cashRow);
                html = html.Replace("{OnlineRow}", onlineRow);
                html = html.Replace("{ExchangeRow}", exchangeRow);
                html = html.Replace("{CreditRow}", creditRow);
                html = html.Replace("{Logo}", "data:image/png;base64," + GetLogoBase64(row["Logo"].ToString()));
                html = html.Replace("{QR}", "data:image/png;base64," + GetLogoBase64(row["qr"].ToString()));
            }
            catch(Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
            return html;
        }
        /// <summary>
        /// Builds one right-aligned label and value table row for the summary area, or nothing when
        /// the value counts as zero. Only blank text and the exact strings "0" and "00" count as
        /// zero, so "0.00" still renders a row. Example: GetRow("Cash", "500") gives a row showing
        /// "Cash:" and "500", while GetRow("Cash", "00") gives an empty string.
        /// </summary>
        string GetRow(string label, string value)
        {
            if (string.IsNullOrWhiteSpace(value) || value == "0" || value == "00")
                return "";

            return $@"
    <tr>
        <td style='text-align:right'><b>{HtmlText(label)}:</b></td>
        <td style='text-align:right'>{HtmlText(value)}</td>
    </tr>";
        }
        /// <summary>
        /// Converts any cell value to text and HTML-encodes it. Convert.ToString turns null and
        /// DBNull into an empty string, so empty cells render blank instead of throwing. For
        /// example, "A&amp;B" becomes "A&amp;amp;B".
        /// </summary>
        private static string HtmlText(object value)
        {
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }
        /// <summary>
        /// Returns the file's bytes as base64 text. It returns an empty string when the path is
        /// blank, when the file does not exist, or when reading throws, for example because the
        /// file is locked. Callers prepend the data URI prefix themselves.
        /// </summary>
        public string GetLogoBase64(string filePath)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(filePath))
                    return "";

                if (!System.IO.File.Exists(filePath))
                    return "";

                byte[] imageBytes = System.IO.File.ReadAllBytes(filePath);

                return Convert.ToBase64String(imageBytes);
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Builds the A4 invoice data from the form. TemplateID "88" hands the tables to
        /// barcodeView, "888" renders them through getHtmlPrint into frmInvoicePreviewWeb, and any
        /// other value does nothing. Both branches build identical tables and differ only in the
        /// output path. A change to a table layout therefore has to be repeated in both branches,
        /// in PrintA4Half and in the HTML builders.
        /// </summary>
        private void PrintA4()
        {
            if (TemplateID == "88")
            {
                // Columns added by name only are string-typed, so numbers added later are stored
                // as their ToString text and printed as-is, without currency formatting.
                DataTable dtItems = new DataTable();
                dtItems.Columns.Add("srno");
                dtItems.Columns.Add("item_description");
                dtItems.Columns.Add("qty");
                dtItems.Columns.Add("item_value");
                dtItems.Columns.Add("total");

                DataTable dtHSN = new DataTable();
                dtHSN.Columns.Add("srno");
                dtHSN.Columns.Add("HSN");
                dtHSN.Columns.Add("Taxable");
                dtHSN.Columns.Add("Tax_Percent");
                dtHSN.Columns.Add("CGST");
                dtHSN.Columns.Add("SGST");

                DataTable dtDetails = new DataTable();
                dtDetails.Columns.Add("ref_no");
                dtDetails.Columns.Add("bill_date");
                dtDetails.Columns.Add("Customer_name");
                dtDetails.Columns.Add("customer_contact");
                dtDetails.Columns.Add("total_taxable");
                dtDetails.Columns.Add("total_tax");
                dtDetails.Columns.Add("extra_discount");
                dtDetails.Columns.Add("reward_discount");
                dtDetails.Columns.Add("round_off");
                dtDetails.Columns.Add("net_payble");
                dtDetails.Columns.Add("inWords");
                dtDetails.Columns.Add("Cash");
                dtDetails.Columns.Add("online");
                dtDetails.Columns.Add("exchange");
                dtDetails.Columns.Add("credit");

                dtDetails.Columns.Add("savings");
                // The details row is created here and filled step by step, but it is added to
                // dtDetails only after every column has been set.
                DataRow dr = dtDetails.NewRow();
                dr["ref_no"] = txtrefNo.Text;
                dr["bill_date"] = dtp1.Text;
                dr["customer_name"] = txtcustomerName.Text;
                dr["customer_contact"] = txtmobile.Text;

                // Every grid row is read, so each needs non-null itemdescription, mrp, total and
                // Qty cells. A null Value or non-numeric text throws.
                for (int i = 0; i < searchGrid.Rows.Count; i++)
                {

                    string item = searchGrid.Rows[i].Cells["itemdescription"].Value.ToString();
                    double mrp = Convert.ToDouble(searchGrid.Rows[i].Cells["mrp"].Value.ToString());
                    double taxable = Convert.ToDouble(searchGrid.Rows[i].Cells["total"].Value.ToString());
                    double qty = Convert.ToDouble(searchGrid.Rows[i].Cells["Qty"].Value.ToString());

                    // The printed unit value is derived from the line total rather than read from
                    // a stored rate. For example, a total of 250 with qty 2 gives 125. The result
                    // is stored unrounded.
                    double unitTaxable = taxable / qty;

                    // Serial numbers start at 1 on each print and follow grid order.
                    dtItems.Rows.Add((i + 1).ToString(), item, qty, unitTaxable, taxable);

                }
                // The tax summary is read from tb_trPerticular lines whose tr_no equals the number
                // shown in lbltrNO, grouped by HSN code and CGST rate. So one HSN sold at two
                // rates produces two summary rows.
                string hsnQuery = "SELECT hsn,SUM(taxable) AS taxable, cgst_per, SUM(cgst_amt) AS cgstAmt, SUM(sgst_amt) AS sgstAmt FROM tb_trPerticular WHERE tr_no = " + lbltrNO.Text + " GROUP BY hsn, cgst_per";

                DataTable dtHSNValues = cf.fillcombobox(hsnQuery);

                int srNo = 1;
                foreach (DataRow row in dtHSNValues.Rows)
                {
                    string hsnCode = row["hsn"].ToString();
                    string taxableAmt = row["taxable"].ToString();
                    decimal cgstAmt = Convert.ToDecimal(row["cgstAmt"]);
                    decimal sgstAmt = Convert.ToDecimal(row["sgstAmt"]);
                    // The total rate is shown as CGST plus an equal SGST share, so cgst_per 9
                    // prints as 18.
                    decimal percent = Convert.ToDecimal(row["cgst_per"]) * 2;

                    // Rows are added by position, so the value order must match the column order
                    // above: srno, HSN, Taxable, Tax_Percent, CGST, SGST.
                    dtHSN.Rows.Add(srNo.ToString(), hsnCode, taxableAmt, percent.ToString(), cgstAmt.ToString(), sgstAmt.ToString());
                    srNo++;
                }

                string getCurrency;

                // Invoice totals come from summing the grid columns "taxable" and "gst_amt" and
                // formatting them with ToIndianCurrencyFormat. The item rows above take their
                // amount from the "total" column instead.
                getCurrency = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(cf.SumColumnValues(searchGrid, "taxable")));
                dr["total_taxable"] = getCurrency;

                getCurrency = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(cf.SumColumnValues(searchGrid, "gst_amt")));
                dr["total_tax"] = getCurrency;

                // "00" stands for an empty box, which GetRow treats as zero and drops from the
                // HTML invoice. Typed values are parsed and then reformatted, so non-numeric text
                // in txtDiscount or txtpoints throws.
                getCurrency = "00";
                if (txtDiscount.Text != string.Empty)
                {
                    getCurrency = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtDiscount.Text));
                }
                dr["extra_discount"] = getCurrency;

                getCurrency = "00";
                if (txtpoints.Text != string.Empty)
                {
                    getCurrency = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtpoints.Text));
                }
                dr["reward_discount"] = getCurrency;

                // Round-off and net payable are copied exactly as the form shows them, with no
                // reformatting.
                getCurrency = lblRoundOff.Text;
                dr["round_off"] = getCurrency;

                getCurrency = txtPaybleAmount.Text;
                dr["net_payble"] = getCurrency;

                // The payable text is parsed back from its Indian-format display into a number so
                // that ConvertAmountToWords can produce the inWords value.
                double paybleAmount = CommanFunctions.FromIndianCurrencyFormat(txtPaybleAmount.Text);
                string inWords = CommanFunctions.ConvertAmountToWords(paybleAmount);

                getCurrency = "00";
                dr["inWords"] = inWords;

                // Payment amounts are copied as typed rather than reformatted like the discounts.
                // Empty boxes become "00".
                if (txtCash.Text != string.Empty)
                {
                    getCurrency = txtCash.Text;
                }
                dr["cash"] = getCurrency;

                getCurrency = "00";
                if (txtOnline.Text != string.Empty)
                {
                    getCurrency = txtOnline.Text;
                }
                dr["online"] = getCurrency;

                getCurrency = "00";
                if (txtExchange.Text != string.Empty)
                {
                    getCurrency = txtExchange.Text;
                }
                dr["exchange"] = getCurrency;

                getCurrency = "00";
                if (txtCreditAmount.Text != string.Empty)
                {
                    getCurrency = txtCreditAmount.Text;
                }
                dr["credit"] = getCurrency;

                // Only one details row is ever added, and it is the row the HTML builders read as
                // Rows[0].
                dtDetails.Rows.Add(dr);

                // For the report route, the item and HSN rows are merged into the typed
                // DataSetSale tables perticular and tb_hsn. The plain tables are also passed to
                // the viewer alongside the dataset.
                DataSetSale ds = new DataSetSale();

                ds.perticular.Merge(dtItems);
                ds.tb_hsn.Merge(dtHSN);

                barcodeView viewer = new barcodeView(ds, dtItems, dtHSN, dtDetails, "Sale", txtrefNo.Text, "A4");
                // ShowDialog blocks until the viewer closes, so PrintA4 returns only after the
                // preview is dismissed.
                viewer.ShowDialog();
            }
            else if (TemplateID == "888")
            {
                // These table layouts must stay identical to the "88" branch and to the column
                // names getHtmlPrint reads.
                DataTable dtItems = new DataTable();
                dtItems.Columns.Add("srno");
                dtItems.Columns.Add("item_description");
                dtItems.Columns.Add("qty");
                dtItems.Columns.Add("item_value");
                dtItems.Columns.Add("total");

                DataTable dtHSN = new DataTable();
                dtHSN.Columns.Add("srno");
                dtHSN.Columns.Add("HSN");
                dtHSN.Columns.Add("Taxable");
                dtHSN.Columns.Add("Tax_Percent");
                dtHSN.Columns.Add("CGST");
                dtHSN.Columns.Add("SGST");

                DataTable dtDetails = new DataTable();
                dtDetails.Columns.Add("ref_no");
                dtDetails.Columns.Add("bill_date");
                dtDetails.Columns.Add("Customer_name");
                dtDetails.Columns.Add("customer_contact");
                dtDetails.Columns.Add("total_taxable");
                dtDetails.Columns.Add("total_tax");
                dtDetails.Columns.Add("extra_discount");
                dtDetails.Columns.Add("reward_discount");
                dtDetails.Columns.Add("round_off");
                dtDetails.Columns.Add("net_payble");
                dtDetails.Columns.Add("inWords");
                dtDetails.Columns.Add("Cash");
                dtDetails.Columns.Add("online");
                dtDetails.Columns.Add("exchange");
                dtDetails.Columns.Add("credit");

                dtDetails.Columns.Add("savings");
                DataRow dr = dtDetails.NewRow();
                dr["ref_no"] = txtrefNo.Text;
                dr["bill_date"] = dtp1.Text;
                dr["customer_name"] = txtcustomerName.Text;
                dr["customer_contact"] = txtmobile.Text;

                for (int i = 0; i < searchGrid.Rows.Count; i++)
                {

                    string item = searchGrid.Rows[i].Cells["itemdescription"].Value.ToString();
                    double mrp = Convert.ToDouble(searchGrid.Rows[i].Cells["mrp"].Value.ToString());
                    double taxable = Convert.ToDouble(searchGrid.Rows[i].Cells["total"].Value.ToString());
                    double qty = Convert.ToDouble(searchGrid.Rows[i].Cells["Qty"].Value.ToString());

                    double unitTaxable = taxable / qty;

                    dtItems.Rows.Add((i + 1).ToString(), item, qty, unitTaxable, taxable);

                }
                string hsnQuery = "SELECT hsn,SUM(taxable) AS taxable, cgst_per, SUM(cgst_amt) AS cgstAmt, SUM(sgst_amt) AS sgstAmt FROM tb_trPerticular WHERE tr_no = " + lbltrNO.Text + " GROUP BY hsn, cgst_per";

                DataTable dtHSNValues = cf.fillcombobox(hsnQuery);

                int srNo = 1;
                foreach (DataRow row in dtHSNValues.Rows)
                {
                    string hsnCode = row["hsn"].ToString();
                    string taxableAmt = row["taxable"].ToString();
                    decimal cgstAmt = Convert.ToDecimal(row["cgstAmt"]);
                    decimal sgstAmt = Convert.ToDecimal(row["sgstAmt"]);
                    decimal percent = Convert.ToDecimal(row["cgst_per"]) * 2;

                    dtHSN.Rows.Add(srNo.ToString(), hsnCode, taxableAmt, percent.ToString(), cgstAmt.ToString(), sgstAmt.ToString());
                    srNo++;
                }

                string getCurrency;

                getCurrency = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(cf.SumColumnValues(searchGrid, "taxable")));
                dr["total_taxable"] = getCurrency;

                getCurrency = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(cf.SumColumnValues(searchGrid, "gst_amt")));
                dr["total_tax"] = getCurrency;

                getCurrency = "00";
                if (txtDiscount.Text != string.Empty)
                {
                    getCurrency = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtDiscount.Text));
                }
                dr["extra_discount"] = getCurrency;

                getCurrency = "00";
                if (txtpoints.Text != string.Empty)
                {
                    getCurrency = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtpoints.Text));
                }
                dr["reward_discount"] = getCurrency;

                getCurrency = lblRoundOff.Text;
                dr["round_off"] = getCurrency;

                getCurrency = txtPaybleAmount.Text;
                dr["net_payble"] = getCurrency;

                double paybleAmount = CommanFunctions.FromIndianCurrencyFormat(txtPaybleAmount.Text);
                string inWords = CommanFunctions.ConvertAmountToWords(paybleAmount);

                getCurrency = "00";
                dr["inWords"] = inWords;

                if (txtCash.Text != string.Empty)
                {
                    getCurrency = txtCash.Text;
                }
                dr["cash"] = getCurrency;

                getCurrency = "00";
                if (txtOnline.Text != string.Empty)
                {
                    getCurrency = txtOnline.Text;
                }
                dr["online"] = getCurrency;

                getCurrency = "00";
                if (txtExchange.Text != string.Empty)
                {
                    getCurrency = txtExchange.Text;
                }
                dr["exchange"] = getCurrency;

                getCurrency = "00";
                if (txtCreditAmount.Text != string.Empty)
                {
                    getCurrency = txtCreditAmount.Text;
                }
                dr["credit"] = getCurrency;

                dtDetails.Rows.Add(dr);

                // Exceptions from getHtmlPrint, such as a missing invoice.html, reach whoever
                // called PrintA4, since this method has no handler.
                string html = getHtmlPrint(dtItems, dtDetails, dtHSN);
                frmInvoicePreviewWeb viewer = new frmInvoicePreviewWeb(html);
                viewer.ShowDialog();
            }
        }

        /// <summary>
        /// Builds the half-page invoice with the same table building as PrintA4, only for
        /// TemplateID "99", and renders it through getHtmlPrintHalf. Errors in grid parsing or in
        /// the queries are swallowed by the empty catch, so nothing is shown and no preview opens.
        /// Errors inside getHtmlPrintHalf instead show a message box there, and the preview still
        /// opens with whatever html came back.
        /// </summary>
        private void PrintA4Half()
        {
            try
            {
                if (TemplateID == "99")
                {
                    DataTable dtItems = new DataTable();
                    dtItems.Columns.Add("srno");
                    dtItems.Columns.Add("item_description");
                    dtItems.Columns.Add("qty");
                    dtItems.Columns.Add("item_value");
                    dtItems.Columns.Add("total");

                    DataTable dtHSN = new DataTable();
                    dtHSN.Columns.Add("srno");
                    dtHSN.Columns.Add("HSN");
                    dtHSN.Columns.Add("Taxable");
                    dtHSN.Columns.Add("Tax_Percent");
                    dtHSN.Columns.Add("CGST");
                    dtHSN.Columns.Add("SGST");

                    DataTable dtDetails = new DataTable();
                    dtDetails.Columns.Add("ref_no");
                    dtDetails.Columns.Add("bill_date");
                    dtDetails.Columns.Add("Customer_name");
                    dtDetails.Columns.Add("customer_contact");
                    dtDetails.Columns.Add("total_taxable");
                    dtDetails.Columns.Add("total_tax");
                    dtDetails.Columns.Add("extra_discount");
                    dtDetails.Columns.Add("reward_discount");
                    dtDetails.Columns.Add("round_off");
                    dtDetails.Columns.Add("net_payble");
                    dtDetails.Columns.Add("inWords");
                    dtDetails.Columns.Add("Cash");
                    dtDetails.Columns.Add("online");
                    dtDetails.Columns.Add("exchange");
                    dtDetails.Columns.Add("credit");

                    dtDetails.Columns.Add("savings");
                    DataRow dr = dtDetails.NewRow();
                    dr["ref_no"] = txtrefNo.Text;
                    dr["bill_date"] = dtp1.Text;
                    dr["customer_name"] = txtcustomerName.Text;
                    dr["customer_contact"] = txtmobile.Text;

                    for (int i = 0; i < searchGrid.Rows.Count; i++)
                    {

                        string item = searchGrid.Rows[i].Cells["itemdescription"].Value.ToString();
                        double mrp = Convert.ToDouble(searchGrid.Rows[i].Cells["mrp"].Value.ToString());
                        double taxable = Convert.ToDouble(searchGrid.Rows[i].Cells["total"].Value.ToString());
                        double qty = Convert.ToDouble(searchGrid.Rows[i].Cells["Qty"].Value.ToString());

                        double unitTaxable = taxable / qty;

                        dtItems.Rows.Add((i + 1).ToString(), item, qty, unitTaxable, taxable);

                    }
                    string hsnQuery = "SELECT hsn,SUM(taxable) AS taxable, cgst_per, SUM(cgst_amt) AS cgstAmt, SUM(sgst_amt) AS sgstAmt FROM tb_trPerticular WHERE tr_no = " + lbltrNO.Text + " GROUP BY hsn, cgst_per";

                    DataTable dtHSNValues = cf.fillcombobox(hsnQuery);

                    int srNo = 1;
                    foreach (DataRow row in dtHSNValues.Rows)
                    {
                        string hsnCode = row["hsn"].ToString();
                        string taxableAmt = row["taxable"].ToString();
                        decimal cgstAmt = Convert.ToDecimal(row["cgstAmt"]);
                        decimal sgstAmt = Convert.ToDecimal(row["sgstAmt"]);
                        decimal percent = Convert.ToDecimal(row["cgst_per"]) * 2;

                        dtHSN.Rows.Add(srNo.ToString(), hsnCode, taxableAmt, percent.ToString(), cgstAmt.ToString(), sgstAmt.ToString());
                        srNo++;
                    }

                    string getCurrency;

                    getCurrency = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(cf.SumColumnValues(searchGrid, "taxable")));
                    dr["total_taxable"] = getCurrency;

                    getCurrency = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(cf.SumColumnValues(searchGrid, "gst_amt")));
                    dr["total_tax"] = getCurrency;

                    getCurrency = "00";
                    if (txtDiscount.Text != string.Empty)
                    {
                        getCurrency = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtDiscount.Text));
                    }
                    dr["extra_discount"] = getCurrency;

                    getCurrency = "00";
                    if (txtpoints.Text != string.Empty)
                    {
                        getCurrency = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtpoints.Text));
                    }
                    dr["reward_discount"] = getCurrency;

                    getCurrency = lblRoundOff.Text;
                    dr["round_off"] = getCurrency;

                    getCurrency = txtPaybleAmount.Text;
                    dr["net_payble"] = getCurrency;

                    double paybleAmount = CommanFunctions.FromIndianCurrencyFormat(txtPaybleAmount.Text);
                    string inWords = CommanFunctions.ConvertAmountToWords(paybleAmount);

                    getCurrency = "00";
                    dr["inWords"] = inWords;

                    if (txtCash.Text != string.Empty)
                    {
                        getCurrency = txtCash.Text;
                    }
                    dr["cash"] = getCurrency;

                    getCurrency = "00";
                    if (txtOnline.Text != string.Empty)
                    {
                        getCurrency = txtOnline.Text;
                    }
                    dr["online"] = getCurrency;

                    getCurrency = "00";
                    if (txtExchange.Text != string.Empty)
                    {
                        getCurrency = txtExchange.Text;
                    }
                    dr["exchange"] = getCurrency;

                    getCurrency = "00";
                    if (txtCreditAmount.Text != string.Empty)
                    {
                        getCurrency = txtCreditAmount.Text;
                    }
                    dr["credit"] = getCurrency;

                    dtDetails.Rows.Add(dr);

                    string html = getHtmlPrintHalf(dtItems, dtDetails, dtHSN);
                    frmInvoicePreviewWeb viewer = new frmInvoicePreviewWeb(html);
                    viewer.ShowDialog();
                }
            }
            catch(Exception)
            {

            }
        }
        /// <summary>
        /// Loads reward settings into minimumPAID, maxReward and RewardMethod. The newest
        /// tb_Reward_Limit row, the one with the highest srno, is used. If its uptoPercent is
        /// blank, the two limits keep their previous values. Every exception is swallowed, so a
        /// failure part-way leaves earlier assignments in place. For example, if uptoAmount fails
        /// to parse, minimumPAID is already updated while maxReward and RewardMethod are not.
        /// </summary>
        private void setRewardLimit()
        {
            try
            {
                DataRow rowdt1 = cf.GetSingleRow("SELECT top 1 * from tb_Reward_Limit ORDER BY srno DESC");

                if (rowdt1 != null)
                {
                    string uptoPercent = rowdt1["uptoPercent"].ToString();
                    string uptoAmount = rowdt1["uptoAmount"].ToString();


                    if (uptoPercent != string.Empty)
                    {
                        minimumPAID = Convert.ToDouble(uptoPercent);
                        maxReward = Convert.ToDouble(uptoAmount);
                    }
                }
                // The checked value of tb_checkboxSale row 1 is parsed as an integer. A null
                // string gives 0 through Convert.ToInt32, while non-numeric text throws and is
                // swallowed.
                string method = cf.GetSingleValue("SELECT checked from tb_checkboxSale where srno = 1");
                RewardMethod = Convert.ToInt32(method);
            }
            catch
            {
            }
        }
        /// <summary>
        /// PrintPage handler that draws the company logo centred horizontally near the top of the
        /// page. All coordinates are in inches after the PageUnit change. HasMorePages is left at
        /// its default, so a single page is printed.
        /// </summary>
        private void PrintDocuments_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.Graphics.PageUnit = GraphicsUnit.Inch;
            // HardMarginX and HardMarginY are in hundredths of an inch, so dividing by 100
            // converts them to the inch units set above before the origin is shifted.
            e.Graphics.TranslateTransform(
                e.PageSettings.HardMarginX / 100f,
                e.PageSettings.HardMarginY / 100f
            );

            // MarginBounds is also measured in hundredths of an inch, so a width of 300 becomes
            // 3.0.
            float pageWidth = e.MarginBounds.Width / 100f;

            // This value is used below as the vertical position of the logo's top edge, 0.05 inch
            // below the shifted origin.
            float leftMargin = 0.05f;

            // --- FETCH COMPANY DETAILS ---
            string query = "SELECT * from tb_companyinfo where srno = " + CommanFunctions.cmpID + "";
            DataRow row = cf.GetSingleRowCmp(query);
            // The company row is passed to GetCompanyDetails before the logo path is read from the
            // same row.
            GetCompanyDetails(row);
            string logoPath = row["logo"].ToString();

            if (!string.IsNullOrWhiteSpace(logoPath) && File.Exists(logoPath))
            {
                try
                {
                    // The using block disposes the image after drawing, which releases the file
                    // that Image.FromFile keeps open.
                    using (Image logo = Image.FromFile(logoPath))
                    {
                        // The logo is drawn as a square 45% of the printable width and centred.
                        // For a 3.0 inch width it is 1.35 inches wide at x = (3.0 - 1.35) / 2 =
                        // 0.825. Images that are not square are stretched to fill the square.
                        float maxLogoSize = pageWidth * 0.45f;
                        float logoHeight = maxLogoSize; // Square aspect ratio
                        float logoX = (pageWidth - maxLogoSize) / 2; // Center the logo

                        e.Graphics.DrawImage(logo, logoX, leftMargin, maxLogoSize, logoHeight);
                    }
                }
                catch
                {
                    // Silently continue without logo if there's an error
                }
            }
        }
    }
}
