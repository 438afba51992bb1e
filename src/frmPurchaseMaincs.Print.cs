/*
 * Draws a purchase tax invoice onto a printed page in an A4 layout. It builds the page from four
 * sources: the company info row (header text, logo and QR image paths, terms), the supplier's
 * account row (detailed address), the rows of searchGrid (line items), and per-HSN tax totals
 * grouped from tb_trPerticular. The single PrintPage handler works top to bottom with a running
 * vertical cursor, startY, that each block advances before it draws, so the order of the blocks
 * fixes the layout. The handler never sets HasMorePages, so the whole invoice is laid out as one
 * page.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
namespace SyviRen
{
    public partial class frmPurchaseMaincs : Form
    {
        /// <summary>
        /// Handles PrintDocument.PrintPage and paints every element with e.Graphics, using the
        /// framework's default printer units of hundredths of an inch. startX and startY act as a
        /// pen position. Most blocks set startX to a fixed column, add a fixed step to startY, then
        /// draw. Inserting or removing a block shifts everything below it.
        /// </summary>
        private void PrintDocuments_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Both cursors are reassigned before their first use inside the A4 branch, so these
            // zeros only matter if that branch is skipped.
            int startX = 0;
            int startY = 0;
            
            string qcom = "SELECT * from tb_companyinfo";
            // companyData is read again further down for the logo and QR file paths and the terms
            // text, so this single row feeds both the header and the footer.
            DataRow companyData = cf.GetSingleRow(qcom);
            // GetCompanyDetails is called before any drawing. The header strings drawn below
            // (printHead, companyName, the four address parts and the two mobile numbers) are form
            // fields read after this call.
            GetCompanyDetails(companyData);

            long accId;
            // If lblaccID does not hold a whole number, TryParse leaves accId at 0 and the query
            // below looks up Ac_ID 0.
            long.TryParse(lblaccID.Text, out accId);
            // top 1 keeps a single row even if several share the id. When none is found, dr is
            // null and the address line prints with an empty value.
            DataRow dr = cf.GetSingleRow("SELECT top 1 * from tb_AcMaster where Ac_ID = " + accId);
            string detaileAdress = "";
            if (dr != null)
            {
                detaileAdress = dr["Detailed_Address"].ToString();
            }
            string logo = companyData["logo"].ToString();
            string qrPath = companyData["qr"].ToString();

            // Image.FromFile reads the paths stored in the company row, and both images are loaded
            // before the layout check. The logo is disposed right after it is drawn, and the QR
            // image after it is drawn near the bottom.
            Image img = Image.FromFile(logo);
            Image qrImg = Image.FromFile(qrPath);

            // Only the "A4" category draws anything; for any other value of SellPrintCategory this
            // handler leaves the page blank.
            if (CommanFunctions.SellPrintCategory == "A4")
            {
                // The logo is drawn as an 80 by 80 square starting at (10, 25), in the top-left
                // corner beside the centred header text.
                int printWidth = 80;
                int printHieght = 80;
                int imgPrintX = 10;
                int imgPrintY = 25;

                e.Graphics.DrawImage(img, new Rectangle(imgPrintX, imgPrintY, printWidth, printHieght));
                img.Dispose();

                Font font1 = new Font("Arial", 8, FontStyle.Bold);
                SolidBrush brush1 = new SolidBrush(Color.Black);
                startX = 100;
                startY = 10;

                // PageBounds spans the whole sheet. Every centred line below uses xText =
                // (printAreaWidth - textWidth) / 2; for example, with a width of 827 and a
                // 200-wide string, the text starts at x 313.5.
                float printAreaWidth = e.PageBounds.Width;
                SizeF textSize = e.Graphics.MeasureString(printHead, font1);
                float xText = (printAreaWidth - textSize.Width) / 2;
                // printHead is drawn at y 10 as the top line of the page, centred across the full
                // page width.
                e.Graphics.DrawString(printHead, font1, brush1, new PointF(xText, startY));

                startX = 80;
                startY = startY + 20;


                // The company name box starts at x 90 and is printAreaWidth - 100 wide, so the
                // name is centred within the band to the right of the logo rather than across the
                // whole page.
                RectangleF rect1 = new RectangleF(startX + 10, startY, printAreaWidth - 100, 30);
                StringFormat stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Center;    //this is for horizontal alignment
                stringFormat.LineAlignment = StringAlignment.Near;  //this is for vertical alignment


                // At 12 point bold, the name sits in the first 20 units of its 30-high box before
                // startY moves on to the address.
                e.Graphics.DrawString(companyName, new Font("Arial", 12, FontStyle.Bold), brush1, rect1, stringFormat);

                startY = startY + 20;

                RectangleF rect2 = new RectangleF(startX + 10, startY, printAreaWidth - 100, 30);
                StringFormat stringFormat1 = new StringFormat();
                stringFormat1.Alignment = StringAlignment.Center;    //this is for horizontal alignment
                stringFormat1.LineAlignment = StringAlignment.Near;  //this is for vertical alignment

                // The four address parts are drawn as one string that wraps inside rect2, which is
                // 30 high; the cursor then moves down by 30 to clear it.
                e.Graphics.DrawString(
                    adress1 + adress2 + adress3 + adrees4,
                    new Font("Bahnschrif", 9, FontStyle.Regular), brush1, rect2, stringFormat);

                startY = startY + 30;

                // The contact string is measured with the same text and font it is drawn with, so
                // the centring is exact. If either one changes, both must change together.
                textSize = e.Graphics.MeasureString("Contact :" + mobileNumber1 + ", " + mobileNumber2, new Font("Bahnschrif", 9, FontStyle.Regular));

                xText = (printAreaWidth - textSize.Width) / 2;

                e.Graphics.DrawString("Contact :" + mobileNumber1 + ", " + mobileNumber2, new Font("Bahnschrif", 9, FontStyle.Regular), brush1, new PointF(xText, startY));


                startY = startY + 20;

                // The "Tax Invoice" title is centred on the page, and the next 30 units leave room
                // for the boxes drawn below.
                textSize = e.Graphics.MeasureString("Tax Invoice", new Font("Arial", 12, FontStyle.Underline));
                xText = (printAreaWidth - textSize.Width) / 2;
                e.Graphics.DrawString("Tax Invoice", new Font("Arial", 12, FontStyle.Underline), brush1, new PointF(xText, startY));

                startY = startY + 30;


                //draw a rectangle
                using (Pen blackPen = new Pen(Color.Black, 1))
                {
                    // Two 60-high boxes are drawn side by side, each about half the page wide.
                    // Convert.ToInt32 rounds halves to even, so a width of 827 gives a half of
                    // 414. That makes the left box (5, y, 411, 60) and the right box (412, y, 411,
                    // 60), which ends at x 823.
                    Rectangle leftrectangle = new Rectangle(5, startY, Convert.ToInt32(printAreaWidth / 2) - 3, 60);
                    e.Graphics.DrawRectangle(blackPen, leftrectangle);

                    Rectangle rightrectangle = new Rectangle(Convert.ToInt32(printAreaWidth / 2) - 2, startY, Convert.ToInt32((printAreaWidth / 2)) - 3, 60);
                    e.Graphics.DrawRectangle(blackPen, rightrectangle);
                }
                // Text starts 10 units below the top edge of the boxes. The three 15-unit lines
                // that follow keep it inside their 60-unit height.
                startY = startY + 10;

                startX = 10;
                // The left box holds the invoice number (x 10) and date (x 190). Labels in the
                // right box sit at the fixed x of 430 and their values are right-aligned.
                e.Graphics.DrawString("Invoice No : " + txtrefNo.Text, new Font("Arial", 8, FontStyle.Regular), brush1, new PointF(startX, startY));
                startX = 190;
                e.Graphics.DrawString("Date : " + dateTimePicker1.Text, new Font("Arial", 8, FontStyle.Regular), brush1, new PointF(startX, startY));
                startX = 190;

                // Only the label is drawn at x 430. Its amount is measured and placed against the
                // right edge in the block below.
                e.Graphics.DrawString("Invoice Amount : ", new Font("Arial", 8, FontStyle.Regular), brush1, new PointF(430, startY));

                using (Font font2 = new Font("Arial", 8, FontStyle.Bold))
                {
                    Brush blackBrushp = Brushes.Black;
                    string textp = lblTotalAmt.Text;
                    SizeF textSizep = e.Graphics.MeasureString(textp, font2);

                    // Calculate the position of the top-right corner
                    float xp = e.PageBounds.Width - textSizep.Width - e.PageSettings.HardMarginX;

                    e.Graphics.DrawString(textp, font2, blackBrushp, new PointF(xp, startY));
                }
                startY = startY + 15;
                startX = 10;
                e.Graphics.DrawString("Supplier Name: " + textBox1.Text, new Font("Arial", 8, FontStyle.Bold), brush1, new PointF(startX, startY));

                e.Graphics.DrawString("Received Amount : ", new Font("Arial", 8, FontStyle.Bold), brush1, new PointF(430, startY));

                using (Font font2 = new Font("Arial", 8, FontStyle.Bold))
                {
                    Brush blackBrushp = Brushes.Black;
                    string textp = lblTotalAmt.Text;
                    SizeF textSizep = e.Graphics.MeasureString(textp, font2);

                    // Calculate the position of the top-right corner
                    float xp = e.PageBounds.Width - textSizep.Width - e.PageSettings.HardMarginX;

                    e.Graphics.DrawString(textp, font2, blackBrushp, new PointF(xp, startY));
                }
                startY = startY + 15;

                // This is the third line in the left box. startX is still 10 from the supplier
                // line above.
                e.Graphics.DrawString("Address: " + detaileAdress, new Font("Arial", 8, FontStyle.Bold), brush1, new PointF(startX, startY));

                // paymentMode is built from labelled segments, and each segment is appended only
                // when its amount check passes. Every segment ends with ", ", so a non-empty
                // result keeps a trailing separator. Convert.ToDecimal throws if the label text
                // cannot be parsed as a number.
                string paymentMode = "";
                if (textBox1.Text != string.Empty && lblTotalAmt.Text != string.Empty)
                {
                    if (Convert.ToDecimal(lblTotalAmt.Text) > 0)
                    {
                        paymentMode = paymentMode + "Cash :" + lblTotalAmt.Text + ", ";
                    }
                }

                if (lblTotalAmt.Text != string.Empty)
                {
                    if (Convert.ToDecimal(lblTotalAmt.Text) > 0)
                    {
                        paymentMode = paymentMode + "Online :" + lblTotalAmt.Text + ", ";
                    }
                }
                if (lblTotalAmt.Text != string.Empty)
                {
                    // This check parses the label with FromIndianCurrencyFormat instead of
                    // Convert.ToDecimal.
                    if (CommanFunctions.FromIndianCurrencyFormat(lblTotalAmt.Text) > 0)
                    {
                        paymentMode = paymentMode + "Outstanding :" + lblTotalAmt.Text + ", ";
                    }
                }

                // The payment text is drawn unwrapped at x 430 in the right box, on the same line
                // as the address.
                e.Graphics.DrawString(paymentMode, new Font("Arial", 8, FontStyle.Regular), brush1, new PointF(430, startY));

                // The extra 25 units move the cursor below the 60-high boxes before the
                // "Perticulars" heading.
                startY = startY + 25;
                textSize = e.Graphics.MeasureString("Perticulars", new Font("Arial", 8, FontStyle.Underline));
                xText = (printAreaWidth - textSize.Width) / 2;
                e.Graphics.DrawString("Perticulars", new Font("Arial", 8, FontStyle.Underline), brush1, new PointF(xText, startY));


                //line
                float yline = startY + 18;
                Pen pen = new Pen(Color.Black, 1);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                e.Graphics.DrawLine(pen, e.PageBounds.Left, yline, e.PageBounds.Right, yline);
                pen.Dispose(); // Clean up the pen when done with it

                // The column header x positions come from the running increments: SN 5, Item 25,
                // Brand 125, Size 205, Color 265, Qty 325, Rate 385, Disount 445, Total Taxable
                // 505, HSN 565, GST % 625, GST 685, Total Amount 745. The item loop repeats the
                // same increments, so a width change here must be mirrored there or the values
                // drift out from under their headings.
                startY = startY + 20;
                startX = 5;
                e.Graphics.DrawString("SN", new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                startX = startX + 20;
                e.Graphics.DrawString("Item / Details", new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                startX = startX + 100;
                e.Graphics.DrawString("Brand", new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                startX = startX + 80;
                e.Graphics.DrawString("Size", new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                startX = startX + 60;
                e.Graphics.DrawString("Color", new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                startX = startX + 60;
                e.Graphics.DrawString("Qty", new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                startX = startX + 60;
                e.Graphics.DrawString("Rate", new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                startX = startX + 60;
                e.Graphics.DrawString("Disount", new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                startX = startX + 60;
                e.Graphics.DrawString("Total Taxable", new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                startX = startX + 60;
                e.Graphics.DrawString("HSN", new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                startX = startX + 60;
                e.Graphics.DrawString("GST %", new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                startX = startX + 60;
                e.Graphics.DrawString("GST", new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                startX = startX + 60;
                e.Graphics.DrawString("Total Amount", new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));

                //line
                yline = startY + 15;
                pen = new Pen(Color.Black, 1);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                e.Graphics.DrawLine(pen, e.PageBounds.Left, yline, e.PageBounds.Right, yline);
                pen.Dispose(); // Clean up the pen when done with it

                // This small step, together with the 15 added at the start of each row, puts the
                // first item 25 units below the header row.
                startY = startY + 10;

                // Each grid row takes 25 units: 15 before the main line and 10 more for the detail
                // line under it. Nothing checks the cursor against the page bottom, so the number
                // of rows decides how far the later blocks are pushed down.
                for (int i = 0; i < searchGrid.Rows.Count; i++)
                {
                    // Column3 is split on '-', and indexes 0, 2 and 5 are read. Every row
                    // therefore needs at least six dash-separated parts and a non-null value, or
                    // this line and the next indexing throw.
                    string itemDetails = searchGrid.Rows[i].Cells["Column3"].Value.ToString();
                    string[] itemParts = itemDetails.Split('-');

                    startY = startY + 15;
                    startX = 5;
                    // The serial number is i + 1, so the numbering starts at 1.
                    e.Graphics.DrawString((i + 1).ToString(), new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                    startX = startX + 20;
                    e.Graphics.DrawString(itemParts[0], new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                    startX = startX + 100;
                    e.Graphics.DrawString(itemParts[2], new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                    startX = startX + 80;
                    e.Graphics.DrawString(itemParts[5], new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                    startX = startX + 60;
                    e.Graphics.DrawString(searchGrid.Rows[i].Cells["color"].Value.ToString(), new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                    startX = startX + 60;
                    e.Graphics.DrawString(searchGrid.Rows[i].Cells["Qty"].Value.ToString(), new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                    startX = startX + 60;



                    double amt1 = Convert.ToDouble(searchGrid.Rows[i].Cells["Column1"].Value.ToString());
                    e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(amt1), new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                    startX = startX + 60;
                    // The discount column always shows 0, formatted the same way as the other
                    // amounts.
                    double disamt = 0;
                    e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(disamt), new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                    startX = startX + 60;
                    double taxamt1 = Convert.ToDouble(searchGrid.Rows[i].Cells["Column1"].Value.ToString());
                    e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(taxamt1), new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                    startX = startX + 60;
                    e.Graphics.DrawString("edit thuis", new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                    startX = startX + 60;
                    e.Graphics.DrawString("gst per", new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                    startX = startX + 60;
                    e.Graphics.DrawString("gst for bill", new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                    startX = startX + 60;
                    e.Graphics.DrawString("total bill", new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));

                    startY = startY + 10;
                    startX = 5;

                    // The detail line repeats the brand (part 2) and size (part 5) under the item,
                    // starting back at x 5.
                    e.Graphics.DrawString("Brand: " + itemParts[2] + ", Size: " + itemParts[5], new Font("Arial", 7, FontStyle.Regular), brush1, new PointF(startX, startY));

                }

                //line
                yline = startY + 25;
                pen = new Pen(Color.Black, 1);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(pen, e.PageBounds.Left, yline, e.PageBounds.Right, yline);
                pen.Dispose(); // Clean up the pen when done with it

                startY = startY + 30;
                startX = 5;
                // The item count is the grid's Rows.Count, so it matches the number of serial
                // numbers printed above.
                e.Graphics.DrawString("Total Items " + searchGrid.Rows.Count.ToString(), new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                startX = startX + 100;
                e.Graphics.DrawString("Enter Qty", new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));

                //line
                yline = startY + 15;
                pen = new Pen(Color.Black, 1);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(pen, e.PageBounds.Left, yline, e.PageBounds.Right, yline);
                pen.Dispose(); // Clean up the pen when done with it

                startY = startY + 20;

                //draw a rectangle
                using (Pen blackPen = new Pen(Color.Black, 1))
                {
                    // The note box is 160 high and starts at half the page width minus 10. With a
                    // width of 827 that gives x 404 and width 411. The summary lines below are
                    // drawn inside it.
                    Rectangle notearea = new Rectangle((Convert.ToInt32(printAreaWidth / 2) - 10), startY, Convert.ToInt32((printAreaWidth / 2)) - 3, 160);
                    e.Graphics.DrawRectangle(blackPen, notearea);
                }

                // The QR image goes at the left, 140 square and 10 units below the top of the note
                // box, so it sits beside the summary column instead of under it.
                printWidth = 140;
                printHieght = 140;
                imgPrintX = 10;
                imgPrintY = startY + 10;

                e.Graphics.DrawImage(qrImg, new Rectangle(imgPrintX, imgPrintY, printWidth, printHieght));
                qrImg.Dispose();

                startY = startY + 5;
                // Summary labels start at half the page width minus 4 (x 410 for a width of 827),
                // just inside the note box. Their values are right-aligned to the printable edge.
                startX = Convert.ToInt32(printAreaWidth / 2) - 4;

                e.Graphics.DrawString("Total Taxable Amount :", new Font("Arial", 8, FontStyle.Regular), brush1, new PointF(startX, startY));

                string text0 = "sum Amount ";
                Font font0 = new Font("Arial", 8, FontStyle.Bold);
                Brush blackBrush0 = Brushes.Black;
                // The value is measured in the same bold font it is drawn with, so its right edge
                // lands on x0 + width.
                SizeF textSize0 = e.Graphics.MeasureString(text0, font0);
                // Calculate the position of the top-right corner
                float y0 = startY;
                float x0 = e.PageBounds.Width - textSize0.Width - e.PageSettings.HardMarginX;
                e.Graphics.DrawString(text0, font0, blackBrush0, new PointF(x0, y0));
                font0.Dispose();


                startY = startY + 20;
                startX = Convert.ToInt32(printAreaWidth / 2) - 4;

                e.Graphics.DrawString("Total Tax Amount :", new Font("Arial", 8, FontStyle.Regular), brush1, new PointF(startX, startY));

                string text1 = "Sum gst Amt";
                Font font1g = new Font("Arial", 8, FontStyle.Bold);
                Brush blackBrush1g = Brushes.Black;
                SizeF textSize1g = e.Graphics.MeasureString(text1, font1g);
                // Calculate the position of the top-right corner
                float y1g = startY;
                float x1g = e.PageBounds.Width - textSize1g.Width - e.PageSettings.HardMarginX;
                e.Graphics.DrawString(text1, font1g, blackBrush1g, new PointF(x1g, y1g));
                font1g.Dispose();



                // Each conditional line below adds its 20-unit step only when its amount is
                // positive. Lines after it move up or down depending on which ones print, and the
                // lines that always print continue from wherever startY ends up.
                if (lblTotalAmt.Text != string.Empty)
                {
                    if (Convert.ToDecimal(lblTotalAmt.Text) > 0)
                    {
                        startY = startY + 20;
                        startX = Convert.ToInt32(printAreaWidth / 2) - 4;

                        e.Graphics.DrawString("Extra Add-On Discount:", new Font("Arial", 8, FontStyle.Regular), brush1, new PointF(startX, startY));

                        // Negative adjustments are shown as "- " followed by the
                        // currency-formatted amount.
                        string text2 = "- " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(lblTotalAmt.Text));
                        Font font2 = new Font("Arial", 8, FontStyle.Bold);
                        Brush blackBrush2 = Brushes.Black;
                        SizeF textSize2 = e.Graphics.MeasureString(text2, font2);
                        // Calculate the position of the top-right corner
                        float y2 = startY;
                        float x2 = e.PageBounds.Width - textSize2.Width - e.PageSettings.HardMarginX;
                        e.Graphics.DrawString(text2, font2, blackBrush2, new PointF(x2, y2));
                        font2.Dispose();

                    }
                }
                if (lblTotalAmt.Text != string.Empty)
                {
                    if (Convert.ToDecimal(lblTotalAmt.Text) > 0)
                    {
                        startY = startY + 20;
                        startX = Convert.ToInt32(printAreaWidth / 2) - 4;

                        e.Graphics.DrawString("Reward Discount paid:", new Font("Arial", 8, FontStyle.Regular), brush1, new PointF(startX, startY));

                        string text3 = "- " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(lblTotalAmt.Text));
                        Font font3p = new Font("Arial", 8, FontStyle.Bold);
                        Brush blackBrush3p = Brushes.Black;
                        SizeF textSize3p = e.Graphics.MeasureString(text3, font3p);
                        // Calculate the position of the top-right corner
                        float y3p = startY;
                        float x3p = e.PageBounds.Width - textSize3p.Width - e.PageSettings.HardMarginX;
                        e.Graphics.DrawString(text3, font3p, blackBrush3p, new PointF(x3p, y3p));
                        font3p.Dispose();

                    }

                }

                startY = startY + 20;
                startX = Convert.ToInt32(printAreaWidth / 2) - 4;

                e.Graphics.DrawString("Round OFF / ON :", new Font("Arial", 8, FontStyle.Regular), brush1, new PointF(startX, startY));

                // The round-off value is drawn exactly as lblroundOffAmount shows it, with no
                // reformatting.
                string text4 = lblroundOffAmount.Text;
                Font font4 = new Font("Arial", 8, FontStyle.Regular);

                Brush blackBrush4e = Brushes.Black;
                SizeF textSize4 = e.Graphics.MeasureString(text4, font4);
                // Calculate the position of the top-right corner
                float y4 = startY;
                float x4 = e.PageBounds.Width - textSize4.Width - e.PageSettings.HardMarginX;
                e.Graphics.DrawString(text4, font4, blackBrush4e, new PointF(x4, y4));
                font4.Dispose();


                startY = startY + 20;
                startX = Convert.ToInt32(printAreaWidth / 2) - 4;

                e.Graphics.DrawString("Net Payble Amount :", new Font("Arial", 8, FontStyle.Regular), brush1, new PointF(startX, startY));

                string textz = lblTotalAmt.Text;
                Font fontz = new Font("Arial", 8, FontStyle.Bold);

                Brush blackBrushz = Brushes.Black;
                SizeF textSizez = e.Graphics.MeasureString(textz, fontz);
                // Calculate the position of the top-right corner
                float yz = startY;
                float xz = e.PageBounds.Width - textSizez.Width - e.PageSettings.HardMarginX;
                e.Graphics.DrawString(textz, fontz, blackBrushz, new PointF(xz, yz));
                fontz.Dispose();


                startY = startY + 20;
                startX = Convert.ToInt32(printAreaWidth / 2) - 4;

                e.Graphics.DrawString("In Words:", new Font("Arial", 8, FontStyle.Regular), brush1, new PointF(startX, startY));
                startY = startY + 20;

                // The amount is parsed with FromIndianCurrencyFormat before conversion to words,
                // so a label with grouping separators still parses. The words line is
                // right-aligned and unwrapped, so a long phrase extends leftwards across the page.
                double amt = CommanFunctions.FromIndianCurrencyFormat(lblTotalAmt.Text);
                string words = CommanFunctions.ConvertAmountToWords(amt);

                string text5 = words;
                Font font5 = new Font("Arial", 7, FontStyle.Regular);
                Brush blackBrush5 = Brushes.Black;
                SizeF textSize5 = e.Graphics.MeasureString(text5, font5);
                // Calculate the position of the top-right corner
                float y5 = startY;
                float x5 = e.PageBounds.Width - textSize5.Width - e.PageSettings.HardMarginX;
                e.Graphics.DrawString(text5, font5, blackBrush5, new PointF(x5, y5));
                font5.Dispose(); // Clean up the font when done with it

                startY = startY + 20;

                // rect2 and stringFormat1 are reused for a full-width box, 100 high, that centres
                // and wraps the savings message.
                rect2 = new RectangleF(0, startY, printAreaWidth, 100);
                stringFormat1 = new StringFormat();
                stringFormat1.Alignment = StringAlignment.Center;    //this is for horizontal alignment
                stringFormat1.LineAlignment = StringAlignment.Near;  //this is for vertical alignment

                // savings starts at 100, and the label value is added once in each of the two
                // blocks below. For example, a label of "50" gives 100 + 50 + 50 = 200, which is
                // the amount shown in the message.
                decimal savings = 100;
                if (lblTotalAmt.Text != string.Empty)
                {
                    savings = savings + Convert.ToDecimal(lblTotalAmt.Text);
                }
                if (lblTotalAmt.Text != string.Empty)
                {
                    savings = savings + Convert.ToDecimal(lblTotalAmt.Text);
                }

                if (savings > 0)
                {

                    string accuncemnet = "Congratulations !!! you saved " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(savings)) + " Including Discounts and Purchase Rewards on this inovoice ";
                    e.Graphics.DrawString(accuncemnet, new Font("Bahnschrif", 8, FontStyle.Regular), brush1, rect2, stringFormat1);

                    //line
                    yline = startY + 25;
                    pen = new Pen(Color.Black, 1);
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    e.Graphics.DrawLine(pen, e.PageBounds.Left, yline, e.PageBounds.Right, yline);
                    pen.Dispose(); // Clean up the pen when done with it
                }
                // The 40-unit step is applied whether or not the savings message printed, so the
                // tax section starts at the same offset either way.
                startY = startY + 40;
                startX = 5;
                e.Graphics.DrawString("Tax Details on this invoice :", new Font("Arial", 8, FontStyle.Regular), brush1, new PointF(startX, startY));

                startY = startY + 20;
                // The tax table columns are 50 units apart: HSN 5, Value 55, Tax % 105, CGST 155,
                // SGST 205.
                startX = 5;
                e.Graphics.DrawString("HSN", new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                startX = startX + 50;
                e.Graphics.DrawString("Value", new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                startX = startX + 50;
                e.Graphics.DrawString("Tax %", new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                startX = startX + 50;
                e.Graphics.DrawString("CGST", new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));
                startX = startX + 50;
                e.Graphics.DrawString("SGST", new Font("Arial", 7, FontStyle.Bold), brush1, new PointF(startX, startY));


                long trNo;
                // If txtTrNo is not numeric, trNo stays 0 and the query selects the rows with
                // tr_no 0.
                long.TryParse(txtTrNo.Text, out trNo);
                // Rows are grouped by HSN and CGST rate, so one printed line appears for each
                // distinct pair, with CGST and SGST amounts summed across its items.
                string qtax = "SELECT hsn,cgst_per,SUM(cgst_amt) as cgstamt, SUM(sgst_amt) as sgstamt from tb_trPerticular Where tr_no = " + trNo + " Group by hsn,cgst_per";

                DataTable dtax = cf.fillcombobox(qtax);
                if (dtax.Rows.Count > 0)
                {
                    // Any exception while drawing a row stops the loop with no message. Rows
                    // already drawn stay on the page and the layout continues from the last row's
                    // startY.
                    try
                    {
                        for (int a = 0; a < dtax.Rows.Count; a++)
                        {
                            startY = startY + 15;
                            startX = 5;
                            e.Graphics.DrawString(dtax.Rows[a]["hsn"].ToString(), new Font("Arial", 7, FontStyle.Regular), brush1, new PointF(startX, startY));
                            startX = startX + 50;
                            // Value and Tax % are derived by doubling the CGST figures, which
                            // treats CGST as half of the total GST. For example, a cgst_per of 9
                            // prints 18 as the Tax %.
                            e.Graphics.DrawString((Convert.ToDecimal(dtax.Rows[a]["cgstamt"].ToString()) * 2).ToString(), new Font("Arial", 7, FontStyle.Regular), brush1, new PointF(startX, startY));
                            startX = startX + 50;
                            e.Graphics.DrawString((Convert.ToDecimal(dtax.Rows[a]["cgst_per"].ToString()) * 2).ToString(), new Font("Arial", 7, FontStyle.Regular), brush1, new PointF(startX, startY));
                            startX = startX + 50;
                            e.Graphics.DrawString(dtax.Rows[a]["cgstamt"].ToString(), new Font("Arial", 7, FontStyle.Regular), brush1, new PointF(startX, startY));
                            startX = startX + 50;
                            e.Graphics.DrawString(dtax.Rows[a]["cgstamt"].ToString(), new Font("Arial", 7, FontStyle.Regular), brush1, new PointF(startX, startY));

                        }
                    }
                    catch { }
                }
                //line
                yline = startY + 15;
                pen = new Pen(Color.Black, 1);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(pen, e.PageBounds.Left, yline, e.PageBounds.Right, yline);
                pen.Dispose(); // Clean up the pen when done with it

                startY = startY + 20;



                // The closing line is measured and drawn with the same text and font, so it stays
                // centred.
                SizeF textSize2p = e.Graphics.MeasureString("---Thank You. Visit Again---", new Font("Arial", 7, FontStyle.Regular));
                xText = (printAreaWidth - textSize2p.Width) / 2;
                e.Graphics.DrawString("---Thank You. Visit Again---", new Font("Arial", 7, FontStyle.Regular), brush1, new PointF(xText, startY));


                //line
                yline = startY + 15;
                pen = new Pen(Color.Black, 1);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(pen, e.PageBounds.Left, yline, e.PageBounds.Right, yline);
                pen.Dispose(); // Clean up the pen when done with it

                startY = startY + 20;

                SizeF textSize3 = e.Graphics.MeasureString("Terms And Conditions", new Font("Arial", 7, FontStyle.Underline));
                xText = (printAreaWidth - textSize3.Width) / 2;
                e.Graphics.DrawString("Terms And Conditions", new Font("Arial", 7, FontStyle.Underline), brush1, new PointF(xText, startY));
                startY = startY + 15;

                // The terms text from the company row wraps and centres inside a full-width box
                // 100 high.
                rect2 = new RectangleF(0, startY, printAreaWidth, 100);
                stringFormat1 = new StringFormat();
                stringFormat1.Alignment = StringAlignment.Center;    //this is for horizontal alignment
                stringFormat1.LineAlignment = StringAlignment.Near;  //this is for vertical alignment

                e.Graphics.DrawString(companyData["tandc"].ToString(), new Font("Arial", 7, FontStyle.Regular), brush1, rect2, stringFormat1);

                //line
                yline = startY + 70;
                pen = new Pen(Color.Black, 1);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(pen, e.PageBounds.Left, yline, e.PageBounds.Right, yline);
                pen.Dispose(); // Clean up the pen when done with it

            }
        }

    }
}
