/*
 * Loads a saved sale return (credit note) into the form, works out its share of the original
 * bill's discount and reward points, shows how much of the credit has been used, and draws the
 * return as a 3-inch thermal receipt. button3_Click drives loading: after a pick in frmViewTr,
 * GetReturnDetails reads the return row and then the original bill row, fillGrid appends the
 * stored item lines to searchGrid and dtStockList, and getLeftLabelValues and LoadEvent2 fill the
 * summary labels and totals. The isloaded flag is false while rows are being added and must be
 * true before LoadEvent2, which otherwise does nothing. The refundable amount in txtCashcr2 is
 * always txtCashCr minus txtUsedAmount, and several handlers recompute it. Both PrintPage handlers
 * draw only when the print category is "Thermal" and RecieptSize is "3 Inch". Every id placed in
 * SQL text first goes through ToSqlNumber.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using SyviRen.Reports;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Drawing.Printing;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Drawing.Imaging;
using ZXing;

namespace SyviRen
{
    public partial class frmSaleReturn : Form
    {
        /// <summary>
        /// Trims the text and parses it as a signed 64-bit integer with invariant culture,
        /// returning its digits or the literal NULL. For example " 42 " gives "42", while "12a",
        /// "", null or a value beyond long.MaxValue give NULL. A comparison such as "WHERE srno =
        /// NULL" matches no row in SQL, so bad input yields an empty lookup.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            long number;
            return long.TryParse((value ?? string.Empty).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out number) ? number.ToString(CultureInfo.InvariantCulture) : "NULL";
        }

        /// <summary>
        /// Draws the whole credit note in a single page call, with item rows laid out from fixed x
        /// positions and totals printed as absolute values. HasMorePages is never set, so all rows
        /// go onto this one page.
        /// </summary>
        private void PrintDocuments_PrintPage_Changed(object sender, PrintPageEventArgs e)
        {
            if (CommanFunctions.SellPrintCategory != "Thermal") return;
            if (RecieptSize != "3 Inch") return;

            // Pixel units plus a shift by the hard margins put (0,0) at the paper's physical
            // corner. Every centred or right-aligned item below is laid out against the fixed
            // 576-pixel width.
            e.Graphics.PageUnit = GraphicsUnit.Pixel;
            e.Graphics.TranslateTransform(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY);

            float printableWidthPixels = 576f;
            float y = 10f;

            // The company row is read again on every page. GetCompanyDetails fills the
            // companyName, adress1 to adrees4, mobile and gstin fields that the header lines below
            // draw.
            DataRow companyInfo = cf.GetSingleRowCmp("SELECT * FROM tb_companyinfo WHERE srno = " + ToSqlNumber(Convert.ToString(CommanFunctions.cmpID)));
            GetCompanyDetails(companyInfo);

            SolidBrush blackBrush = new SolidBrush(Color.Black);

            // Print Top Line Text (Wrapped)
            if (!string.IsNullOrWhiteSpace(companyInfo["printTopLine"].ToString()))
            {
                Font topLineFont = new Font("Arial", 8, FontStyle.Bold);
                e.Graphics.DrawString(companyInfo["printTopLine"].ToString(), topLineFont, blackBrush, new RectangleF(0, y, printableWidthPixels, 30), new StringFormat { Alignment = StringAlignment.Center });
                // y moves down by one line of the font plus 10, whatever the number of lines the
                // wrapped text takes inside its 30-pixel-high box.
                y += topLineFont.GetHeight(e.Graphics) + 10;
            }

            // Print Company Logo (Aspect Ratio Preserved)
            string logoPath = companyInfo["logo"].ToString();
            // A logo path that does not exist, including an empty one, simply skips the logo, and
            // y stays where it is.
            if (File.Exists(logoPath))
            {
                using (Image logo = Image.FromFile(logoPath))
                {
                    // The logo is always drawn 45% of the width wide and centred, with its height
                    // scaled by the same factor. For example a 400x200 logo gives width 259.2,
                    // scale 0.648, height 129.6 and x (576-259.2)/2 = 158.4.
                    float maxWidth = printableWidthPixels * 0.45f;
                    float scale = maxWidth / logo.Width;
                    float scaledHeight = logo.Height * scale;
                    float centerX = (printableWidthPixels - maxWidth) / 2;
                    e.Graphics.DrawImage(logo, centerX, y, maxWidth, scaledHeight);
                    y += scaledHeight + 10;
                }
            }

            // Company Name
            Font companyFont = new Font("Arial", 12, FontStyle.Bold);
            RectangleF companyRect = new RectangleF(0, y, printableWidthPixels, 200);
            e.Graphics.DrawString(companyName, companyFont, blackBrush, companyRect, new StringFormat { Alignment = StringAlignment.Center });
            // The measurement is taken at the full width, so a long company name that wraps onto
            // two lines pushes y down by both lines.
            y += e.Graphics.MeasureString(companyName, companyFont, (int)printableWidthPixels).Height + 5;

            // Address and Contact
            Font addressFont = new Font("Bahnschrift", 9);
            DrawCenteredText(e.Graphics, adress1, addressFont, blackBrush, printableWidthPixels, ref y);
            DrawCenteredText(e.Graphics, adress2, addressFont, blackBrush, printableWidthPixels, ref y);
            DrawCenteredText(e.Graphics, adress3, addressFont, blackBrush, printableWidthPixels, ref y);
            DrawCenteredText(e.Graphics, adrees4, addressFont, blackBrush, printableWidthPixels, ref y);
            DrawCenteredText(e.Graphics, $"Contact : {mobileNumber1}, {mobileNumber2}", addressFont, blackBrush, printableWidthPixels, ref y);
            DrawCenteredText(e.Graphics, $"GSTIN : {gstin}", addressFont, blackBrush, printableWidthPixels, ref y);

            y += 5;

            // Sale Return Title (underlined)
            Font titleFont = new Font("Arial", 12, FontStyle.Underline);
            e.Graphics.DrawString("SALE RETURN (CREDIT NOTE)", titleFont, blackBrush, new RectangleF(0, y, printableWidthPixels, 50), new StringFormat { Alignment = StringAlignment.Center });
            y += titleFont.GetHeight(e.Graphics) + 20;

            // Return No and Date (normal font)
            Font infoFont = new Font("Arial", 8, FontStyle.Regular);
            e.Graphics.DrawString("Return No : " + lblTransactionNumber.Text, infoFont, blackBrush, 5, y);
            // The date printed is the moment of printing and is not read from the stored return.
            e.Graphics.DrawString("Date : " + DateTime.Now.ToString("dd/MM/yyyy"), infoFont, blackBrush, printableWidthPixels - 200, y);
            y += infoFont.GetHeight(e.Graphics) + 5;
            e.Graphics.DrawString("Original Bill No : " + lblBillNo.Text, infoFont, blackBrush, 5, y);
            y += infoFont.GetHeight(e.Graphics) + 20;

            // Table Headers (bold font)
            Font tableHeaderFont = new Font("Arial", 7, FontStyle.Bold);
            Font tableContentFont = new Font("Arial", 7, FontStyle.Regular);
            // Fixed x positions for the five columns. The item name wraps inside the space from 35
            // to 5 pixels short of the Qty column, a width of 210.
            float col1X = 5;
            float col2X = 35;
            float col3X = 250;
            float col4X = 300;
            float col5X = 455;

            DrawLine(e.Graphics, y, printableWidthPixels); y += 4;
            e.Graphics.DrawString("SN", tableHeaderFont, blackBrush, col1X, y);
            e.Graphics.DrawString("Item", tableHeaderFont, blackBrush, col2X, y);
            e.Graphics.DrawString("Qty", tableHeaderFont, blackBrush, col3X, y);
            e.Graphics.DrawString("Rate", tableHeaderFont, blackBrush, col4X, y);
            e.Graphics.DrawString("Amount", tableHeaderFont, blackBrush, col5X, y);
            y += tableHeaderFont.GetHeight(e.Graphics) + 4;

            DrawLine(e.Graphics, y, printableWidthPixels); y += 5;

            // Item Rows
            foreach (DataGridViewRow row in searchGrid.Rows)
            {
                if (row.IsNewRow) continue;

                // Quantity and amount are forced negative whatever sign they were stored with, so
                // 3 and -3 both print as -3. The rate keeps its stored sign.
                int qty = -Math.Abs(Convert.ToInt32(row.Cells["Qty"].Value));
                double rate = Convert.ToDouble(row.Cells["mrp"].Value);
                double amount = -Math.Abs(Convert.ToDouble(row.Cells["total"].Value));

                e.Graphics.DrawString((row.Index + 1).ToString(), tableContentFont, blackBrush, col1X, y);
                RectangleF itemRect = new RectangleF(col2X, y, col3X - col2X - 5, 200);
                // Only the text before the first hyphen is printed, so "Shirt-Blue-XL" prints
                // "Shirt". A name with no hyphen prints in full.
                string itemName = row.Cells["itemdescription"].Value.ToString().Split('-')[0];
                e.Graphics.DrawString(itemName, tableContentFont, blackBrush, itemRect);
                SizeF itemSize = e.Graphics.MeasureString(itemName, tableContentFont, (int)itemRect.Width);
                e.Graphics.DrawString(qty.ToString(), tableContentFont, blackBrush, col3X, y);
                e.Graphics.DrawString(rate.ToString("0.00"), tableContentFont, blackBrush, col4X, y);
                e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(amount), tableContentFont, blackBrush, col5X, y);
                // Each row's height follows its wrapped item name plus 3 pixels, so a two-line
                // name pushes the next row down by two lines.
                y += itemSize.Height + 3;
            }

            // Dotted Line
            DrawDotLine(e.Graphics, y, printableWidthPixels); y += 10;

            // Totals (bold font)
            Font totalFont = new Font("Arial", 9, FontStyle.Bold);
            e.Graphics.DrawString("Total Amount :", totalFont, blackBrush, 5, y);
            // Each total is read back from its formatted text box, made positive with Math.Abs and
            // formatted again. A box holding -1250 therefore prints as 1250 in Indian grouping.
            DrawRightAligned(e.Graphics, CommanFunctions.ToIndianCurrencyFormat(Math.Abs(CommanFunctions.FromIndianCurrencyFormat(txtAmount.Text))), totalFont, blackBrush, printableWidthPixels, y);
            y += totalFont.GetHeight(e.Graphics) + 10;
            e.Graphics.DrawString("Used  Amount :", totalFont, blackBrush, 5, y);
            DrawRightAligned(e.Graphics, CommanFunctions.ToIndianCurrencyFormat(Math.Abs(CommanFunctions.FromIndianCurrencyFormat(txtUsedAmount.Text))), totalFont, blackBrush, printableWidthPixels, y);
            y += totalFont.GetHeight(e.Graphics) + 10;
            e.Graphics.DrawString("Refundable  Amount :", totalFont, blackBrush, 5, y);
            DrawRightAligned(e.Graphics, CommanFunctions.ToIndianCurrencyFormat(Math.Abs(CommanFunctions.FromIndianCurrencyFormat(txtCashcr2.Text))), totalFont, blackBrush, printableWidthPixels, y);
            y += totalFont.GetHeight(e.Graphics) + 10;
            e.Graphics.DrawString("Refund Mode :", totalFont, blackBrush, 5, y);
            DrawRightAligned(e.Graphics, CmbPayMode.Text, totalFont, blackBrush, printableWidthPixels, y);
            y += totalFont.GetHeight(e.Graphics) + 10;

            e.Graphics.DrawString("--- Amount Refunded ---", new Font("Arial", 7, FontStyle.Regular), blackBrush, new RectangleF(0, y, printableWidthPixels, 30), new StringFormat { Alignment = StringAlignment.Center });
        }


        /// <summary>
        /// Prints the same credit note as the handler above with the same company data. This
        /// version centres header lines through DrawCenteredText, right-aligns the numeric columns,
        /// and prints totals exactly as the text boxes show them, with no Math.Abs, through
        /// DrawKeyValue.
        /// </summary>
        private void PrintDocuments_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            if (CommanFunctions.SellPrintCategory != "Thermal") return;
            if (RecieptSize != "3 Inch") return;

            e.Graphics.PageUnit = GraphicsUnit.Pixel;
            e.Graphics.TranslateTransform(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY);

            float printableWidthPixels = 576f;
            float y = 10f;

            SolidBrush blackBrush = new SolidBrush(Color.Black);

            DataRow companyInfo = cf.GetSingleRowCmp("SELECT * FROM tb_companyinfo WHERE srno = " + ToSqlNumber(Convert.ToString(CommanFunctions.cmpID)));
            GetCompanyDetails(companyInfo);

            // Top Line
            if (!string.IsNullOrWhiteSpace(companyInfo["printTopLine"].ToString()))
            {
                Font topLineFont = new Font("Arial", 8, FontStyle.Bold);
                // DrawCenteredText advances y itself through its ref parameter. Only the extra
                // 5-pixel gap is added here.
                DrawCenteredText(e.Graphics, companyInfo["printTopLine"].ToString(), topLineFont, blackBrush, printableWidthPixels, ref y);
                y += 5;
            }

            // Logo
            string logoPath = companyInfo["logo"].ToString();
            if (File.Exists(logoPath))
            {
                using (Image logo = Image.FromFile(logoPath))
                {
                    float maxWidth = printableWidthPixels * 0.45f;
                    float scale = maxWidth / logo.Width;
                    float scaledHeight = logo.Height * scale;
                    float centerX = (printableWidthPixels - maxWidth) / 2;
                    e.Graphics.DrawImage(logo, centerX, y, maxWidth, scaledHeight);
                    y += scaledHeight + 10;
                }
            }

            // Company Name
            Font companyFont = new Font("Arial", 12, FontStyle.Bold);
            DrawCenteredText(e.Graphics, companyName, companyFont, blackBrush, printableWidthPixels, ref y);

            // Address Info
            Font infoFont = new Font("Arial", 8, FontStyle.Regular);
            DrawCenteredText(e.Graphics, adress1, infoFont, blackBrush, printableWidthPixels, ref y);
            DrawCenteredText(e.Graphics, adress2, infoFont, blackBrush, printableWidthPixels, ref y);
            DrawCenteredText(e.Graphics, adress3, infoFont, blackBrush, printableWidthPixels, ref y);
            DrawCenteredText(e.Graphics, adrees4, infoFont, blackBrush, printableWidthPixels, ref y);
            DrawCenteredText(e.Graphics, $"Contact : {mobileNumber1}, {mobileNumber2}", infoFont, blackBrush, printableWidthPixels, ref y);
            DrawCenteredText(e.Graphics, $"GSTIN : {gstin}", infoFont, blackBrush, printableWidthPixels, ref y);

            y += 5;

            // Sale Return Title
            Font titleFont = new Font("Arial", 11, FontStyle.Bold);
            DrawCenteredText(e.Graphics, "SALE RETURN (CREDIT NOTE)", titleFont, blackBrush, printableWidthPixels, ref y);
            y += 10;

            // Return No and Date
            Font boldFont = new Font("Arial", 8, FontStyle.Regular);
            e.Graphics.DrawString("Return No : " + lblTransactionNumber.Text, boldFont, blackBrush, 5, y);
            DrawRightAligned(e.Graphics, DateTime.Now.ToString("dd/MM/yyyy"), boldFont, blackBrush, printableWidthPixels, y);
            y += boldFont.GetHeight(e.Graphics) + 3;

            // Original Bill No
            e.Graphics.DrawString("Original Bill : " + lblBillNo.Text, boldFont, blackBrush, 5, y);
            y += boldFont.GetHeight(e.Graphics) + 10;

            // Column Headers
            Font headerFont = new Font("Arial", 7, FontStyle.Bold);
            Font itemFont = new Font("Arial", 7, FontStyle.Regular);
            float colSN = 5;
            float colItem = 35;
            float colQty = 300;
            float colRate = 380;
            // Column starts. Qty, Rate and Amount are drawn through DrawRightAligned, with colQty
            // + 30 (330), colRate + 40 (420) and 576 - 5 (571) passed where the totals pass the
            // full width.
            float colAmount = 470;

            DrawLine(e.Graphics, y, printableWidthPixels);
            y += 3;
            e.Graphics.DrawString("SN", headerFont, blackBrush, colSN, y);
            e.Graphics.DrawString("Item", headerFont, blackBrush, colItem, y);
            DrawRightAligned(e.Graphics, "Qty", headerFont, blackBrush, colQty + 30, y);
            DrawRightAligned(e.Graphics, "Rate", headerFont, blackBrush, colRate + 40, y);
            DrawRightAligned(e.Graphics, "Amount", headerFont, blackBrush, printableWidthPixels - 5, y);
            y += headerFont.GetHeight(e.Graphics) + 3;
            DrawLine(e.Graphics, y, printableWidthPixels);
            y += 5;

            // Item List
            foreach (DataGridViewRow row in searchGrid.Rows)
            {
                if (row.IsNewRow) continue;

                // Signs follow the same rule as the other handler: quantity and amount are always
                // shown negative and the rate as stored.
                int qty = -Math.Abs(Convert.ToInt32(row.Cells["Qty"].Value));
                double rate = Convert.ToDouble(row.Cells["mrp"].Value);
                double amount = -Math.Abs(Convert.ToDouble(row.Cells["total"].Value));

                string name = row.Cells["itemdescription"].Value.ToString().Split('-')[0];

                e.Graphics.DrawString((row.Index + 1).ToString(), itemFont, blackBrush, colSN, y);

                // The item column is 300 - 35 - 10 = 255 pixels wide and at most 100 tall. The row
                // height below comes from the name's wrapped height at that width.
                RectangleF itemRect = new RectangleF(colItem, y, colQty - colItem - 10, 100);
                e.Graphics.DrawString(name, itemFont, blackBrush, itemRect);
                SizeF itemSize = e.Graphics.MeasureString(name, itemFont, (int)itemRect.Width);

                DrawRightAligned(e.Graphics, qty.ToString(), itemFont, blackBrush, colQty + 30, y);
                DrawRightAligned(e.Graphics, rate.ToString("0.00"), itemFont, blackBrush, colRate + 40, y);
                DrawRightAligned(e.Graphics, CommanFunctions.ToIndianCurrencyFormat(amount), itemFont, blackBrush, printableWidthPixels - 5, y);

                y += itemSize.Height + 2;
            }

            DrawDotLine(e.Graphics, y, printableWidthPixels);
            y += 8;

            // Totals
            Font totalFont = new Font("Arial", 9, FontStyle.Bold);
            // Values are passed as the raw text box strings, so a negative refundable amount
            // prints with its sign.
            DrawKeyValue(e.Graphics, "Total Amount :", txtAmount.Text, totalFont, blackBrush, printableWidthPixels, ref y);
            DrawKeyValue(e.Graphics, "Used Amount :", txtUsedAmount.Text, totalFont, blackBrush, printableWidthPixels, ref y);
            DrawKeyValue(e.Graphics, "Refundable :", txtCashcr2.Text, totalFont, blackBrush, printableWidthPixels, ref y);
            DrawKeyValue(e.Graphics, "Refund Mode :", CmbPayMode.Text, totalFont, blackBrush, printableWidthPixels, ref y);

            y += 10;
            DrawCenteredText(e.Graphics, "--- Amount Refunded ---", new Font("Arial", 7, FontStyle.Regular), blackBrush, printableWidthPixels, ref y);
        }

        /// <summary>
        /// Draws a label at x=5 and its value through DrawRightAligned on the same baseline, then
        /// moves y down by one line plus 5. Callers chain several calls through the shared ref y.
        /// </summary>
        private void DrawKeyValue(Graphics g, string key, string value, Font font, Brush brush, float width, ref float y)
        {
            g.DrawString(key, font, brush, 5, y);
            DrawRightAligned(g, value, font, brush, width, y);
            y += font.GetHeight(g) + 5;
        }








        /// <summary>
        /// Appends every stored line of the given transaction to searchGrid and a matching (qty,
        /// stock id, sub-stock id) row to dtStockList. It never clears either one, so callers clear
        /// searchGrid first. Any exception shows its full text in a message box, and rows added
        /// before the failure remain.
        /// </summary>
        private void fillGrid(String trid)
        {

            try
            {

                string query = "";

                if (isSaleReturn)
                {
                    query = "SELECT * from tb_transactionGrid where trNo = " + ToSqlNumber(trid) + "";
                }
                else
                {
                    query = "SELECT * from tb_transactionGrid where trNo = " + ToSqlNumber(trid) + "";
                }

                // The returned table is walked in row order, so grid row i and dtStockList row i
                // come from the same stored line.
                DataTable dt = cf.fillcombobox(query);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {

                        string itemNo = dt.Rows[i]["itemNo"].ToString();
                        string itemid = dt.Rows[i]["Item_ID"].ToString();
                        string itemName = dt.Rows[i]["Item_description"].ToString();
                        string color = dt.Rows[i]["Colors"].ToString();
                        string mrp = dt.Rows[i]["mrp"].ToString();
                        string qty = dt.Rows[i]["qty"].ToString();
                        string disPer = dt.Rows[i]["dis_per"].ToString();
                        string disamt = dt.Rows[i]["dis_amt"].ToString();
                        string taxable = dt.Rows[i]["taxable"].ToString();
                        string rate = dt.Rows[i]["sell_rate"].ToString();
                        string gstper = dt.Rows[i]["gst_per"].ToString();
                        string gstamt = dt.Rows[i]["gst_amt"].ToString();
                        string gsttype = dt.Rows[i]["gst_type"].ToString();
                        string total = dt.Rows[i]["total"].ToString();
                        string stid = dt.Rows[i]["st_no"].ToString();
                        string empcode = dt.Rows[i]["emp_code"].ToString();
                        string stockid = dt.Rows[i]["stock_id"].ToString();
                        string substockid = dt.Rows[i]["sub_stock_id"].ToString();
                        string hsn = dt.Rows[i]["hsn"].ToString();
                        string commissionPer = dt.Rows[i]["commissionPer"].ToString();
                        string commission = dt.Rows[i]["commission"].ToString();
                        string AdjustedRate = dt.Rows[i]["AdjustedRate"].ToString();
                        string AdjustedCommission = dt.Rows[i]["AdjustedCommission"].ToString();



                        // The order of values must match searchGrid's column order: sell_rate goes
                        // before taxable here although it is read after it. Cells are later looked
                        // up by the names "Qty", "mrp", "total", "dis_amt", "gst_amt" and
                        // "taxable".
                        searchGrid.Rows.Add(itemNo, itemid, itemName, color, mrp, qty, disPer, disamt, rate, taxable, gstper, gstamt, total, gsttype, stid, empcode, stockid, substockid, hsn, commissionPer, commission, AdjustedRate, AdjustedCommission);
                        dtStockList.Rows.Add(qty, stockid, substockid);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }


        /// <summary>
        /// Two lookups. The first reads the return row by Tr_id; the second reads the original bill
        /// by the return's Ref_id. Any exception is swallowed, leaving the labels filled only up to
        /// the failing step.
        /// </summary>
        private void GetReturnDetails(String trid)
        {

            try
            {
                string query = "SELECT * from tb_transactions WHERE Tr_id = " + ToSqlNumber(trid) + "";
                DataRow row = cf.GetSingleRow(query);
                if (row != null)
                {
                    lblPartName.Text = row["Acc_Name"].ToString();
                    lbltrNO.Text = row["Tr_id"].ToString();
                    lblAcID.Text = row["Ac_id"].ToString();
                    // lblrefNo holds the return's Ref_id only until the second query has used it.
                    // Further down it is overwritten with the bill's own Ref_id.
                    lblrefNo.Text = row["Ref_id"].ToString();



                    totalAmount = Convert.ToDecimal(row["Ac_id"].ToString());
                    totalGstAmount = Convert.ToDecimal(row["Ac_id"].ToString());

                    txtTotalGSt.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(totalGstAmount));
                    // txtCashCr shows the stored gross first. LoadEvent2 replaces it with the
                    // recomputed credit when it runs after this method.
                    totalCrAmount = Convert.ToDecimal(row["Gross_Amount"].ToString());
                    txtCashCr.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(totalCrAmount));

                    lblroundOff.Text = row["Round_Off"].ToString();

                    // This must run after lblrefNo is set above, because it is the key for the
                    // original bill.
                    query = "SELECT * from tb_transactions WHERE Tr_id = " + ToSqlNumber(lblrefNo.Text) + "";
                    DataRow rowBill = cf.GetSingleRow(query);
                    if (rowBill != null)
                    {
                        // lblTransactionNumber and the transactionNumber field both take the
                        // bill's Tr_no, and lblBillNo takes its Tr_id, which getLeftLabelValues
                        // uses as the key for rewards and line counts.
                        lblTransactionNumber.Text = transactionNumber = rowBill["Tr_no"].ToString();
                        lblBillNo.Text = rowBill["Tr_id"].ToString();
                        lblrefNo.Text = rowBill["Ref_id"].ToString();
                        lblAmount.Text = rowBill["Total_Amount"].ToString();

                    }
                }
            }
            catch
            {

            }
        }





        /// <summary>
        /// DeleteQuery runs only when the confirmation dialog ends with OK; any other result leaves
        /// the entry untouched.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            frmConfirmMsg msg = new frmConfirmMsg("are you sure to delete this entry ?");
            msg.ShowDialog();
            if (msg.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                DeleteQuery();
            }
        }

        /// <summary>
        /// Resets the grid and the summary labels before another return is loaded. txtUsedAmount
        /// and txtCashcr2 are left alone here and are recomputed during the next load.
        /// </summary>
        private void ClearFields()
        {
            searchGrid.Rows.Clear();
            lbltrNO.Text = lblAcID.Text = lblBillNo.Text = lblAmount.Text = lblcahRecivedonBIll.Text = lbldiscountonBill.Text = lbldisocuntonItem.Text = lblnoOfPerticular.Text = lblrefNo.Text = lblrewardAmountForSelected.Text = lblrewardPoints.Text = string.Empty;
            txtAmount.Text = txtCashCr.Text = txtrefNo.Text = txtTaxable.Text = txtTotalGSt.Text = string.Empty;
        }

        /// <summary>
        /// The order matters here. isSaleReturn is set before the picker opens. isloaded stays
        /// false while details and rows are loaded. getLeftLabelValues needs lblBillNo from
        /// GetReturnDetails. LoadEvent2 needs textBox1, the filled grid and isloaded set to true.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            ClearFields();

            isSaleReturn = true;
            frmViewTr v = new frmViewTr(3);
            v.ShowDialog();
            if (v.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                textBox1.Text = v.trID;

                searchGrid.Rows.Clear();
                isloaded = false;
                GetReturnDetails(v.trID);
                fillGrid(v.trID);
                isloaded = true;
                getLeftLabelValues();

                LoadEvent2();
                // The log entry combines the bill's transaction number from GetReturnDetails with
                // txtrefNo.
                cf.UpdateLog("Open Sale Return Entry from Register ", "Sale Return Entry", lblTransactionNumber.Text + "--" + txtrefNo.Text);

                // Printing becomes available only after a return has been loaded through this
                // path.
                btnPrint.Visible = true;
            }
            else
            {
                // Cancelling the picker resets the flag, but the fields cleared above stay empty.
                isSaleReturn = false;
            }
        }

        /// <summary>
        /// Fills the discount and reward-points labels from the grid and the original bill. It runs
        /// before LoadEvent2, which later overwrites both labels when the bill row is found.
        /// </summary>
        private void getLeftLabelValues()
        {
            string DiscountOnBill = cf.SumColumnValues(searchGrid, "dis_amt").ToString("F2");
            string pointsUsedForBill = "0";
            // Keyed by the original bill number in lblBillNo. An empty result leaves
            // lblrewardPoints as it was.
            pointsUsedForBill = cf.GetSingleValue("SELECT usedPoints from tb_Reward_Points where trNo = " + ToSqlNumber(lblBillNo.Text) + "");
            if (pointsUsedForBill != string.Empty)
            {
                lblrewardPoints.Text = pointsUsedForBill;
            }

            string NoOfParticulars = cf.GetSingleValue("SELECT Count(*) as RecordCount from tb_transactionGrid where trNo = " + ToSqlNumber(lblBillNo.Text) + "");
            if (DiscountOnBill != string.Empty)
            {
                if (Convert.ToDouble(DiscountOnBill) > 0)
                {
                    // The summed item discount is rounded to two places and shown in Indian
                    // currency format.
                    lbldiscountonBill.Text = CommanFunctions.ToIndianCurrencyFormat(Math.Round(Convert.ToDouble(DiscountOnBill), 2));
                }
                else
                {
                    lbldiscountonBill.Text = CommanFunctions.ToIndianCurrencyFormat(Math.Round(Convert.ToDouble(DiscountOnBill), 2));
                }
            }
        }

        /// <summary>
        /// Computes totals from the grid only when isloaded is true and at least one row exists,
        /// since it reads the first row's "total" cell. The whole-rupee totals are rounded with
        /// Math.Round on decimals, which rounds halves to even, so 12.5 gives 12 and 13.5 gives 14.
        /// </summary>
        private void loadEvent()
        {

            if (isloaded)
            {
                string TotalRate = searchGrid.Rows[0].Cells["total"].Value.ToString();

                decimal totalqty = cf.SumColumnValues(this.searchGrid, "total");
                decimal totalgst = cf.SumColumnValues(this.searchGrid, "gst_amt");
                decimal totaltaxamt = cf.SumColumnValues(this.searchGrid, "taxable"); ;

                totalTaxbleAmt = Math.Round(totaltaxamt);
                totalGstAmount = Math.Round(totalgst);
                totalAmount = Math.Round(totalqty);

                decimal grossAmt = cf.SumColumnValues(this.searchGrid, "dis_amt");

                decimal fianlbillDiscount = 0;
                if (grossAmt > 0)
                {
                    fianlbillDiscount = grossAmt;
                }
                else
                {
                    grossAmt = totalqty;

                }

                double rewardAmountForSelected = Math.Round(getRewardAmount(Convert.ToDouble(Convert.ToDecimal(CommanFunctions.FromIndianCurrencyFormat(lblAmount.Text))), Convert.ToDouble(lblrewardPoints.Text), Convert.ToDouble(totalqty)), 2);

                lblrewardAmountForSelected.Text = rewardAmountForSelected.ToString("F2");

                txtAmount.Text =  CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(totalqty));

                if (lblrewardAmountForSelected.Text != string.Empty)
                {
                    // A positive reward share is subtracted from grossAmt to give txtCashCr. Zero
                    // or a negative value leaves grossAmt as it is.
                    if (CommanFunctions.FromIndianCurrencyFormat(lblrewardAmountForSelected.Text) > 0)
                    {
                        txtCashCr.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(grossAmt) - CommanFunctions.FromIndianCurrencyFormat(lblrewardAmountForSelected.Text));
                    }
                    else
                    {
                        txtCashCr.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(grossAmt));
                    }
                }
                else
                {
                    txtCashCr.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(grossAmt));
                }

                lbldisocuntonItem.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(fianlbillDiscount));
                txtTotalGSt.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(totalGstAmount));
                txtTaxable.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(totalTaxbleAmt));
                try
                {
                    string query = "SELECT usedMode as Mode,usedAmount as Amount,BillingDate as UpdateDate,acID from tb_SaleReturnTransaction where trno = " + ToSqlNumber(lbltrNO.Text) + "";
                    DataTable dt = cf.fillcombobox(query);
                    if (dt.Rows.Count > 0)
                    {
                        dataGridView1.DataSource = dt;

                    }
                    else
                    {
                        dataGridView1.DataSource = "0";
                    }
                }
                catch { }

                // Recomputes the refundable amount as txtCashCr minus the used amount, in the same
                // way as the TextChanged handlers further down.
                if (txtUsedAmount.Text != string.Empty)
                {
                    if (txtAmount.Text != string.Empty)
                    {
                        double usedamt = CommanFunctions.FromIndianCurrencyFormat(txtUsedAmount.Text);
                        double totalamt = CommanFunctions.FromIndianCurrencyFormat(txtCashCr.Text);

                        double crAmount = totalamt - usedamt;
                        txtCashcr2.Text = CommanFunctions.ToIndianCurrencyFormat(crAmount);
                    }
                }
            }
        }

        /// <summary>
        /// Splits the original bill's discount and reward points over the returned items in
        /// proportion to their value. For example, grid total 1000, bill Total_Amount 4000 and bill
        /// discount 200 give a discount share of 1000/4000*200 = 50. The reward base is 950 of
        /// 3800, so 100 points used give a share of 950/3800*100 = 25. The credit is 1000 - (25+50)
        /// = 925, and if 300 is already used, 625 is refundable.
        /// </summary>
        private void LoadEvent2()
        {

            if (isloaded)
            {
                // textBox1 holds the id of the loaded return (set by button3_Click), and its row
                // supplies the discount, points, paid and Total_Amount figures.
                string trDetails = "SELECT * from tb_transactions where Tr_id = " + ToSqlNumber(textBox1.Text) + "";
                DataRow trrow = cf.GetSingleRow(trDetails);

                double DiscountOnBill = 0;
                double CashReciveOnBill = 0;
                double usedRewardPoints = 0;
                double stockDiscount = 0;
                double gTotal = 0;
                double gTotalProportion = 0;
                double grossTotProportionForDisc = 0;
                double gross = 0;
                double totalBill = 0;

                stockDiscount = Convert.ToDouble(cf.SumColumnValues(searchGrid, "dis_amt"));
                lbldisocuntonItem.Text = stockDiscount.ToString("F2");

                gTotal = 0;
                gross = 0;
                gTotal = Convert.ToDouble(cf.SumColumnValues(searchGrid, "total"));

                // With no row found, discount, points and gross all stay 0, so both shares below
                // are 0 and the credit equals the rounded grid total.
                if (trrow != null)
                {

                    // The values are passed as strings, so a DBNull column becomes "" and then 0
                    // through GetDoubleSafe.
                    DiscountOnBill = GetDoubleSafe(trrow["discount"].ToString());
                    lbldiscountonBill.Text = DiscountOnBill.ToString("F2");

                    usedRewardPoints = GetDoubleSafe(trrow["pointsUsed"].ToString());
                    lblrewardPoints.Text = usedRewardPoints.ToString("F2");

                    CashReciveOnBill = GetDoubleSafe(trrow["paid"].ToString());
                    lblcahRecivedonBIll.Text = CashReciveOnBill.ToString("F2");
                    gross = GetDoubleSafe(trrow["Total_Amount"].ToString());


                }

                lblnoOfPerticular.Text = searchGrid.Rows.Count.ToString();
                // Both guards prevent dividing by zero. Without a bill discount the discount share
                // stays 0.
                if (DiscountOnBill > 0 && gross > 0)
                {
                    grossTotProportionForDisc = (gTotal / gross) * DiscountOnBill; 
                }

                //Proportionate for reward and other
                double gtotBeforeReward = gTotal - grossTotProportionForDisc;
                double grossBeforeReward = gross - DiscountOnBill;
                // Without used points, lblrewardAmountForSelected is not written and keeps its
                // earlier text.
                if (usedRewardPoints > 0 && grossBeforeReward > 0)
                {
                    gTotalProportion = (gtotBeforeReward / grossBeforeReward) * usedRewardPoints;
                    lblrewardAmountForSelected.Text = gTotalProportion.ToString("F2");
                }

                decimal totalqty = cf.SumColumnValues(this.searchGrid, "total");
                decimal totalgst = cf.SumColumnValues(this.searchGrid, "gst_amt");
                decimal totaltaxamt = cf.SumColumnValues(this.searchGrid, "taxable"); ;

                // These rounded totals are whole units with halves rounded to even; txtAmount
                // below still shows the unrounded sum.
                totalTaxbleAmt = Math.Round(totaltaxamt);
                totalGstAmount = Math.Round(totalgst);
                totalAmount = Math.Round(totalqty);

                // Setting txtAmount fires txtAmount_TextChanged while txtCashCr still holds its
                // previous value. The explicit recompute at the end of this method uses the new
                // credit.
                txtAmount.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(totalqty));

                totalBill = Convert.ToDouble(totalAmount) - (gTotalProportion + grossTotProportionForDisc);
                // The credit is written in plain "F2" form, for example "925.00", rather than
                // Indian grouping. FromIndianCurrencyFormat reads it back for the refundable
                // amount.
                txtCashCr.Text = totalBill.ToString("F2");



                txtTotalGSt.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(totalGstAmount));
                txtTaxable.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(totalTaxbleAmt));

                try
                {
                    string query = "SELECT usedMode as Mode,usedAmount as Amount,BillingDate as UpdateDate,acID from tb_SaleReturnTransaction where trno = " + ToSqlNumber(lbltrNO.Text) + "";
                    DataTable dt = cf.fillcombobox(query);
                    if (dt.Rows.Count > 0)
                    {
                        // Binding the usage rows raises DataSourceChanged, which sums their Amount
                        // column into txtUsedAmount.
                        dataGridView1.DataSource = dt;

                    }
                    else
                    {
                        dataGridView1.DataSource = null;
                        // With no usage rows the used amount becomes "0", so the full credit is
                        // refundable.
                        txtUsedAmount.Text = "0";
                    }
                }
                catch { }
                // Recomputed explicitly because TextChanged does not fire when txtUsedAmount
                // already held the same text.
                if (txtUsedAmount.Text != string.Empty)
                {
                    if (txtAmount.Text != string.Empty)
                    {
                        double usedamt = CommanFunctions.FromIndianCurrencyFormat(txtUsedAmount.Text);
                        double totalamt = CommanFunctions.FromIndianCurrencyFormat(txtCashCr.Text);

                        double crAmount = totalamt - usedamt;
                        txtCashcr2.Text = CommanFunctions.ToIndianCurrencyFormat(crAmount);
                    }
                }
            }
        }

        /// <summary>
        /// Returns 0 for null, DBNull or text that does not parse. Parsing uses the current
        /// culture, so "12.50" gives 12.5 and "abc" gives 0.
        /// </summary>
        private double GetDoubleSafe(object value)
        {
            if (value == DBNull.Value || value == null)
                return 0;
            double result;
            return double.TryParse(value.ToString(), out result) ? result : 0;
        }




        private void CmbPayMode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Shows the usage panel only when the return has usage rows. Otherwise it sets the used
        /// amount to "0" and the panel stays hidden. Errors are ignored.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                string query = "SELECT usedMode as Mode,usedAmount as Amount,BillingDate as UpdateDate,acID from tb_SaleReturnTransaction where trno = " + ToSqlNumber(lbltrNO.Text) + "";
                DataTable dt = cf.fillcombobox(query);
                if (dt.Rows.Count > 0)
                {
                    dataGridView1.DataSource = dt;
                    pnlUsage.Visible = true;
                }
                else
                {
                    txtUsedAmount.Text = "0";
                }
            }
            catch { }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            pnlUsage.Visible = false;
        }

        /// <summary>
        /// The refundable amount is txtCashCr minus the used amount, for example 925 - 300 = 625.
        /// When more has been used than credited, the negative result is shown as computed.
        /// </summary>
        private void txtUsedAmount_TextChanged(object sender, EventArgs e)
        {

            if (txtUsedAmount.Text != string.Empty)
            {
                if (txtAmount.Text != string.Empty)
                {
                    double usedamt = CommanFunctions.FromIndianCurrencyFormat(txtUsedAmount.Text);
                    double totalamt = CommanFunctions.FromIndianCurrencyFormat(txtCashCr.Text);

                    double crAmount = totalamt - usedamt;
                    txtCashcr2.Text = CommanFunctions.ToIndianCurrencyFormat(crAmount);
                }
            }
        }

        /// <summary>
        /// Fires whenever dataGridView1 is rebound. The decimal sum is written with plain ToString,
        /// not Indian grouping. Any exception leaves txtUsedAmount unchanged.
        /// </summary>
        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                decimal totalqty = cf.SumColumnValues(this.dataGridView1, "Amount");
                txtUsedAmount.Text = totalqty.ToString();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same computation as txtUsedAmount_TextChanged, run when the total changes. It still
        /// reads the credit from txtCashCr, not from txtAmount.
        /// </summary>
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            if (txtUsedAmount.Text != string.Empty)
            {
                if (txtAmount.Text != string.Empty)
                {
                    double usedamt = CommanFunctions.FromIndianCurrencyFormat(txtUsedAmount.Text);
                    double totalamt = CommanFunctions.FromIndianCurrencyFormat(txtCashCr.Text);

                    double crAmount = totalamt - usedamt;
                    txtCashcr2.Text = CommanFunctions.ToIndianCurrencyFormat(crAmount);
                }
            }
        }

        /// <summary>
        /// printRecieptSize does the printing. Any exception is swallowed, so a failed print shows
        /// no message.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                printRecieptSize();
            }
            catch { }
        }
    }
}
