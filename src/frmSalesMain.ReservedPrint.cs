/*
 * Draws one sales invoice page inside a PrintPage handler, picking one of three fixed layouts by
 * the exact value of CommanFunctions.SellPrintCategory ("Thermal 2", "A5" or "A4"); any other
 * value draws nothing. Every layout reads a company row for the logo path, QR path and terms text,
 * and calls GetCompanyDetails before the header fields are drawn. It then walks the searchGrid
 * rows for line items, takes totals and payment figures from the form's text boxes, and queries
 * grouped tax figures for the transaction number shown in lbltrNO. A shared cursor Y moves down
 * after each drawn line, while X is reset for each column. HasMorePages is never set, so all
 * output lands on a single page.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmSalesMain : Form
    {
        /// <summary>
        /// Runs once per page and rebuilds everything from the database and the current form state,
        /// so the printout shows whatever the form holds when printing starts. All fixed offsets
        /// below are in the print Graphics' default unit of hundredths of an inch, the same unit
        /// PageBounds uses. The three branches repeat the same building blocks (centred heading,
        /// column row, right-aligned amount, dotted rule), so a change to one block usually has to
        /// be made in all three.
        /// </summary>
        private void PrintDocuments_PrintPageReserved(object sender, PrintPageEventArgs e)
        {
            // X is the left edge of the next item drawn and Y is the top of the current text line;
            // each branch resets Y to 10 and then only ever adds to it.
            int X = 0;
            int Y= 0;
            // The company id is concatenated into the SQL text, so CommanFunctions.cmpID has to
            // hold a plain numeric value for the statement to parse.
            string query = "SELECT * from tb_companyinfo where srno = " + CommanFunctions.cmpID;
            DataRow cmpMaster = cf.GetSingleRowCmp(query);
            // The header strings drawn below (printHead, companyName, adress1 to adrees4,
            // mobileNumber1, mobileNumber2 and gstin) are read after this call, so it has to run
            // before any header drawing.
            GetCompanyDetails(cmpMaster);
            string customerName = txtcustomerName.Text;
            string mobile = txtmobile.Text;
            // A database null in the logo or qr column becomes an empty string through ToString,
            // and the IsNullOrWhiteSpace checks below then treat it as "no image" rather than
            // failing.
            string logoFilePath = cmpMaster["logo"].ToString();
            string qrFilePath = cmpMaster["qr"].ToString();
            // The comparison is exact and case-sensitive, so a value such as "thermal 2" or "A4 "
            // matches none of the branches and the page comes out blank.
            if(CommanFunctions.SellPrintCategory == "Thermal 2")
            {
                // The srno range 6 to 12 gives seven flag rows that the item loop reads by
                // position: row 0 Size, 1 Brand, 2 Fit, 3 Category, 4 Design, 5 Color and 6 HSN.
                // Each flag is on only when its SetValues text is exactly "yes". The loop only
                // checks that some rows came back, so once any exist, all seven have to be
                // present.
                DataTable dt1 = cf.fillcombobox("SELECT SetValues from tb_Prints_Settings where srno > 5 and srno < 13");
                // Image.FromFile throws for a missing file, so the existence check lets a removed
                // or unset logo simply leave the space empty.
                if (!string.IsNullOrWhiteSpace(logoFilePath) && File.Exists(logoFilePath))
                {
                    // The using block disposes the image after drawing; an image loaded with
                    // FromFile keeps its file locked until it is disposed.
                    using (Image logoImage = Image.FromFile(logoFilePath))
                    {
                        int logoWidth = 100;
                        int logoHeight = 100;
                        // The logo is a 100 by 100 square at x 92 spanning y 25 to 125, and it is
                        // stretched to that size whatever its own proportions are. The jump of Y
                        // to 130 further down keeps the company name clear of it.
                        int logoX = 92;
                        int logoY = 25;

                        e.Graphics.DrawImage(logoImage, new Rectangle(logoX, logoY, logoWidth, logoHeight));
                    }
                }
                 Font Font = new Font("Arial", 8, FontStyle.Underline);
                 SolidBrush brushBlack = new SolidBrush(Color.Black);
                 // bigTextFont is used only for the printHead line; the other text creates its
                 // font inline in each DrawString call.
                 Font bigTextFont = new Font("Arial", 8, System.Drawing.FontStyle.Bold);


                X = 100;
                Y = 10;
                // brushBlue paints black and is the brush for every thermal line except the
                // right-aligned amounts, which use Brushes.Black through TextBrush.
                SolidBrush brushBlue = new SolidBrush(Color.Black);

                // All centring and full-width rules in this branch are based on the full page
                // width rather than the printable area.
                float pageWidth = e.PageBounds.Width;
                SizeF measureStringhead = e.Graphics.MeasureString(printHead, bigTextFont);
                // The line is centred by halving the space left over: for a page 280 wide and a
                // heading measuring 80, the heading starts at (280 - 80) / 2 = 100.
                float xCenterPositionPrnt = (pageWidth - measureStringhead.Width) / 2;
                e.Graphics.DrawString(printHead, bigTextFont, brushBlue, new PointF(xCenterPositionPrnt, Y));

                // Y goes from 10 to 130 so the company name starts below the logo, which ends at
                // 125. From there each header line adds 20: company at 130, address lines at 150,
                // 170, 190 and 210, contact at 230, GSTIN at 250 and "Tax Invoice" at 270.
                X = 10; Y += 120;
                // A full-width rectangle with centre alignment lets DrawString centre and wrap the
                // name itself, so no MeasureString call is needed here; the rectangle is 100 tall,
                // but the next line starts only 20 lower.
                RectangleF textAreaCompanyName = new RectangleF(0, Y, pageWidth, 100);
                var textFormatCompanyName = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near
                };
                e.Graphics.DrawString(companyName, new Font("Arial", 12, FontStyle.Bold), brushBlue, textAreaCompanyName, textFormatCompanyName);

                // Each address line has its own 20-high full-width box, so a line too long for the
                // page wraps inside that box and any extra lines are cut off.
                Y += 20;
                RectangleF textAreaAddr1 = new RectangleF(0, Y, pageWidth, 20);
                var textFormatAddr1 = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near
                };
                e.Graphics.DrawString(adress1, new Font("Bahnschrif", 9, FontStyle.Regular), brushBlue, textAreaAddr1, textFormatAddr1);

                Y += 20;
                RectangleF textAreaAdd2 = new RectangleF(0, Y, pageWidth, 20);
                var textFormatAdd2 = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near
                };
                // The StringFormat passed here belongs to the previous line, but all these formats
                // are built with the same settings, so the centring is identical.
                e.Graphics.DrawString(adress2, new Font("Bahnschrif", 9, FontStyle.Regular), brushBlue, textAreaAdd2, textFormatAddr1);
                Y += 20;
                RectangleF textAreaAdd3 = new RectangleF(0, Y, pageWidth, 20);
                var textFormatAdd3 = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near
                };
                e.Graphics.DrawString(adress3, new Font("Bahnschrif", 9, FontStyle.Regular), brushBlue, textAreaAdd3, textFormatAdd2);
                Y += 20;
                RectangleF textAreaAdd4 = new RectangleF(0, Y, pageWidth, 20);
                var textFormatAdd4 = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near
                };
                e.Graphics.DrawString(adrees4, new Font("Bahnschrif", 9, FontStyle.Regular), brushBlue, textAreaAdd4, textFormatAdd3);
                Y += 20;

                // The string is measured and then drawn with the same text and font; if either is
                // changed in only one of the two calls, the computed x no longer centres it.
                measureStringhead = e.Graphics.MeasureString("Contact :" + mobileNumber1 + ", " + mobileNumber2, new System.Drawing.Font("Bahnschrif", 9, FontStyle.Regular));
                xCenterPositionPrnt = (pageWidth - measureStringhead.Width) / 2;
                e.Graphics.DrawString("Contact :" + mobileNumber1 + ", " + mobileNumber2, new System.Drawing.Font("Bahnschrif", 9, FontStyle.Regular), brushBlue, new PointF(xCenterPositionPrnt, Y));
                Y += 20;

                // GSTIN is printed only by the thermal layout; the A5 and A4 branches leave it
                // out.
                measureStringhead = e.Graphics.MeasureString("GSTIN : " + gstin, new System.Drawing.Font("Bahnschrif", 9, FontStyle.Regular));
                xCenterPositionPrnt = (pageWidth - measureStringhead.Width) / 2;
                e.Graphics.DrawString("GSTIN : " + gstin, new System.Drawing.Font("Bahnschrif", 9, FontStyle.Regular), brushBlue, new PointF(xCenterPositionPrnt, Y));
                Y += 20;

                // After the 12-point heading Y moves 25 instead of 20 to allow for the larger
                // font, putting the invoice line at 295 in the running trace.
                measureStringhead = e.Graphics.MeasureString("Tax Invoice", new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Underline));
                xCenterPositionPrnt = (pageWidth - measureStringhead.Width) / 2;
                e.Graphics.DrawString("Tax Invoice", new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Underline), brushBlue, new PointF(xCenterPositionPrnt, Y));
                Y += 25;
                X = 5;
                // Invoice number and date share one line, at x 5 and x 180, so a long reference
                // number can run into the date.
                e.Graphics.DrawString("Invoice No : " + txtrefNo.Text, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brushBlue, new System.Drawing.PointF(X, Y));
                X = 180;
                // The thermal slip prints the current clock date, while the A5 and A4 layouts
                // print the text of the dtp1 picker.
                e.Graphics.DrawString("Date : " + DateTime.Now.ToString("dd/MM/yyyy"), new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brushBlue, new System.Drawing.PointF(X, Y));
                Y += 15;

                X = 5;
                e.Graphics.DrawString("Customer Name: " + txtcustomerName.Text, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brushBlue, new System.Drawing.PointF(X, Y));
                Y += 15;
                // Customer name and mobile go at 310 and 325 in the running trace, 15 apart, with
                // the "Perticulars" heading at 340.
                e.Graphics.DrawString("Mobile No: " + txtmobile.Text, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brushBlue, new System.Drawing.PointF(X, Y));
                Y += 15;
                measureStringhead = e.Graphics.MeasureString("Perticulars", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Underline));
                xCenterPositionPrnt = (pageWidth - measureStringhead.Width) / 2;
                e.Graphics.DrawString("Perticulars", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Underline), brushBlue, new PointF(xCenterPositionPrnt, Y));
                // The rule sits 18 below the heading's top, under the underlined text, and runs
                // the full page width from PageBounds.Left to PageBounds.Right.
                float drawLineY = Y + 18;
                // A fresh pen is created and disposed for every rule, and p is reassigned each
                // time, so each Dispose here has to stay after its DrawLine.
                Pen p = new Pen(Color.Black, 1);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                e.Graphics.DrawLine(p, e.PageBounds.Left, drawLineY, e.PageBounds.Right, drawLineY);
                p.Dispose();

                // Column left edges follow from the running X: SN at 5, item at 25, Qty at 125,
                // Rate at 155, Dis % at 185 and Amount at 225. The item loop repeats exactly these
                // increments, so moving a heading means changing the matching step in the loop as
                // well.
                Y += 20;
                X = 5;
                e.Graphics.DrawString("SN", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brushBlue, new System.Drawing.PointF(X, Y));
                X += 20;
                e.Graphics.DrawString("Item / Description", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brushBlue, new System.Drawing.PointF(X, Y));
                X += 100;
                e.Graphics.DrawString("Qty", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brushBlue, new System.Drawing.PointF(X, Y));
                X += 30;
                e.Graphics.DrawString("Rate", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brushBlue, new System.Drawing.PointF(X, Y));
                X += 30;
                e.Graphics.DrawString("Dis %", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brushBlue, new System.Drawing.PointF(X, Y));
                X += 40;
                e.Graphics.DrawString("Amount", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brushBlue, new System.Drawing.PointF(X, Y));
                drawLineY = Y + 15;
                p = new Pen(Color.Black, 1);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                e.Graphics.DrawLine(p, e.PageBounds.Left, drawLineY, e.PageBounds.Right, drawLineY);
                p.Dispose();

                // With Y at 360 for the column heads, this step plus the loop's first 15 places
                // the first item at 385.
                Y += 10;

                // Every grid row is printed; a cell whose Value is null makes ToString throw, and
                // the page stops at that point.
                for (int i = 0; i < searchGrid.Rows.Count; i++)
                {
                    // The item description is split on '-', and its segments are used by position:
                    // 0 as the printed name, 1 Fit, 2 Brand, 3 Category, 4 Design and 5 Size. For
                    // example, "Shirt-Slim-BrandX-Casual-Plain-M" prints "Shirt". A description
                    // with fewer than six segments throws as soon as an enabled flag needs a
                    // missing index.
                    string itemname = searchGrid.Rows[i].Cells["itemdescription"].Value.ToString();
                    string[] parts = itemname.Split('-');
                    // Each item takes 25 in height: 15 before its main line and 10 before its
                    // detail line. With the first item at 385 and its detail at 395, the second
                    // item lands at 410 and 420.
                    Y += 15;
                    X = 5;
                    e.Graphics.DrawString((i + 1).ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brushBlue, new System.Drawing.PointF(X, Y));
                    X += 20;
                    e.Graphics.DrawString(parts[0], new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brushBlue, new System.Drawing.PointF(X, Y));
                    X += 100;
                    e.Graphics.DrawString(searchGrid.Rows[i].Cells["Qty"].Value.ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brushBlue, new System.Drawing.PointF(X, Y));
                    X += 30;
                    // Under the "Rate" heading the mrp cell is printed unformatted, exactly as its
                    // cell value converts to text.
                    e.Graphics.DrawString(searchGrid.Rows[i].Cells["mrp"].Value.ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brushBlue, new System.Drawing.PointF(X, Y));
                    X += 30;
                    // The cell named Column2 is what appears under the "Dis %" heading.
                    e.Graphics.DrawString(searchGrid.Rows[i].Cells["Column2"].Value.ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brushBlue, new System.Drawing.PointF(X, Y));
                    X += 40;
                    e.Graphics.DrawString(searchGrid.Rows[i].Cells["total"].Value.ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brushBlue, new System.Drawing.PointF(X, Y));
                    Y += 10;
                    X = 5;
                    // The detail text starts empty and each enabled flag appends a leading space
                    // and a label. With only Size and Brand on, the line reads " Size: M Brand:
                    // BrandX".
                    string wordsData = "";
                    if (dt1.Rows.Count > 0)
                    {
                        if (dt1.Rows[0][0].ToString() == "yes")
                            wordsData += " Size: " + parts[5];
                        if (dt1.Rows[1][0].ToString() == "yes")
                            wordsData += " Brand: " + parts[2];
                        if (dt1.Rows[2][0].ToString() == "yes")
                            wordsData += " Fit: " + parts[1];
                        if (dt1.Rows[3][0].ToString() == "yes")
                            wordsData += " Category: " + parts[3];
                        if (dt1.Rows[4][0].ToString() == "yes")
                            wordsData += " Design: " + parts[4];
                        // Color and HSN come from their own grid cells rather than from the split
                        // description, so they do not depend on how many segments the description
                        // has.
                        if (dt1.Rows[5][0].ToString() == "yes")
                            wordsData += " Color: " + searchGrid.Rows[i].Cells["color"].Value.ToString();
                        if (dt1.Rows[6][0].ToString() == "yes")
                            wordsData += " HSN: " + searchGrid.Rows[i].Cells["hsn"].Value.ToString();
                    }
                    // The detail line is drawn even when it is empty, so every item keeps the same
                    // 25-unit height whatever flags are set.
                    e.Graphics.DrawString(wordsData, new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular), brushBlue, new System.Drawing.PointF(X, Y));
                }
                // Y still points at the last detail line, so the dotted rule sits 25 below it;
                // with no items it falls 25 below the pre-loop Y of 370.
                drawLineY = Y + 25;
                p = new Pen(Color.Black, 1);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(p, e.PageBounds.Left, drawLineY, e.PageBounds.Right, drawLineY);
                p.Dispose();

                Y += 30;
                X = 5;
                // The item count is the number of grid rows, not the quantity; the quantity sum
                // follows at x 135.
                e.Graphics.DrawString("Total Items " + searchGrid.Rows.Count.ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brushBlue, new System.Drawing.PointF(X, Y));
                X += 130;
                e.Graphics.DrawString(cf.SumColumnValues(searchGrid, "qty").ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brushBlue, new System.Drawing.PointF(X, Y));
                X += 90;
                // The sum of the Total column is placed at x 225, the same left edge as the Amount
                // heading.
                e.Graphics.DrawString(cf.SumColumnValues(searchGrid, "Total").ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brushBlue, new System.Drawing.PointF(X, Y));
                drawLineY = Y + 15;
                p = new Pen(Color.Black, 1);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(p, e.PageBounds.Left, drawLineY, e.PageBounds.Right, drawLineY);
                p.Dispose();
                Y += 20;
                X = 5;
                e.Graphics.DrawString("Total Taxable Amount :", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brushBlue, new System.Drawing.PointF(X, Y));
                string textToPrint;
                // The taxable sum is turned to text and then parsed as a double so it can go
                // through ToIndianCurrencyFormat; both steps use the current culture's number
                // format.
                textToPrint = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(cf.SumColumnValues(searchGrid, "taxable").ToString()));
                Font Font1 = new Font("Arial", 8, FontStyle.Bold);
                Brush TextBrush = System.Drawing.Brushes.Black;
                SizeF sz1 = e.Graphics.MeasureString(textToPrint, Font1);
                // For a page 280 wide, an amount measuring 50 and a HardMarginX of 10, x1 is 280 -
                // 50 - 10 - 30 = 190, so the text ends at 240. The extra 30 moves thermal amounts
                // away from the paper edge, while the A5 branch uses no extra gap and the A4
                // branch uses 20.
                float y1 = Y;

                // Get the right-aligned X-coordinate
                float x1 = e.PageBounds.Width - sz1.Width - e.PageSettings.HardMarginX-30;
                // Draw the string right-aligned
                e.Graphics.DrawString(textToPrint, Font1, TextBrush, new PointF(x1, y1));
                // Font1 is reassigned to a new Font for every amount, so each instance is disposed
                // right after its own DrawString.
                Font1.Dispose();
               

                Y += 20;
                X = 5;
                e.Graphics.DrawString("Total Tax Amount :", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brushBlue, new System.Drawing.PointF(X, Y));
                textToPrint = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(cf.SumColumnValues(searchGrid, "gst_amt").ToString()));
                Font1 = new Font("Arial", 8, FontStyle.Bold);
                TextBrush = System.Drawing.Brushes.Black;
                sz1 = e.Graphics.MeasureString(textToPrint, Font1);
                y1 = Y;

                // Get the right-aligned X-coordinate
                x1 = e.PageBounds.Width - sz1.Width - e.PageSettings.HardMarginX - 30;

                // Draw the string right-aligned
                e.Graphics.DrawString(textToPrint, Font1, TextBrush, new PointF(x1, y1));
                Font1.Dispose();

                // The line appears only for a non-empty value greater than zero. Convert.ToDecimal
                // throws on text that is not a number, such as "abc", which ends the page at this
                // point.
                if (txtDiscount.Text != string.Empty)
                {
                    if (Convert.ToDecimal(txtDiscount.Text) > 0)
                    {
                        Y += 20;
                        X = 5;
                        e.Graphics.DrawString("Extra Add-On Discount:", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brushBlue, new System.Drawing.PointF(X, Y));
                        // The amount is shown as a deduction by prefixing "- ", for example "- "
                        // followed by the formatted 30 when the box holds 30.
                        textToPrint = "- "+CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtDiscount.Text));
                        Font1 = new Font("Arial", 8, FontStyle.Bold);
                        TextBrush = System.Drawing.Brushes.Black;
                        sz1 = e.Graphics.MeasureString(textToPrint, Font1);
                        y1 = Y;

                        // Get the right-aligned X-coordinate
                        x1 = e.PageBounds.Width - sz1.Width - e.PageSettings.HardMarginX -30;
                        // Draw the string right-aligned
                        e.Graphics.DrawString(textToPrint, Font1, TextBrush, new PointF(x1, y1));
                        Font1.Dispose();
                    }
                }
                // Reward points follow the same rule as the discount: empty or zero prints no
                // line, and a positive value prints a "- " deduction.
                if (txtpoints.Text != string.Empty)
                {
                    if (Convert.ToDecimal(txtpoints.Text) > 0)
                    {
                        Y += 20;
                        X = 5;
                        e.Graphics.DrawString("Reward Discount paid:", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brushBlue, new System.Drawing.PointF(X, Y));
                        textToPrint = "- " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtpoints.Text));
                        Font1 = new Font("Arial", 8, FontStyle.Bold);
                        TextBrush = System.Drawing.Brushes.Black;
                        sz1 = e.Graphics.MeasureString(textToPrint, Font1);
                        y1 = Y;
                        // Get the right-aligned X-coordinate
                        x1 = e.PageBounds.Width - sz1.Width - e.PageSettings.HardMarginX - 30;
                        // Draw the string right-aligned
                        e.Graphics.DrawString(textToPrint, Font1, TextBrush, new PointF(x1, y1));
                        Font1.Dispose();
                    }
                }
                Y += 20;
                X = 5;
                e.Graphics.DrawString("Round OFF / ON :", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brushBlue, new System.Drawing.PointF(X, Y));
                // The round-off label text is printed as shown on screen, in a regular rather than
                // bold font, so its sign and format are whatever the form put there.
                textToPrint = lblRoundOff.Text;
                Font1 = new Font("Arial", 8, FontStyle.Regular);
                TextBrush = System.Drawing.Brushes.Black;
                sz1 = e.Graphics.MeasureString(textToPrint, Font1);
                y1 = Y;

                // Get the right-aligned X-coordinate
                x1 = e.PageBounds.Width - sz1.Width - e.PageSettings.HardMarginX - 30;

                // Draw the string right-aligned
                e.Graphics.DrawString(textToPrint, Font1, TextBrush, new PointF(x1, y1));
                Font1.Dispose();

                Y += 20;
                X = 5;
                e.Graphics.DrawString("Net Payble Amount :", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brushBlue, new System.Drawing.PointF(X, Y));
                // The payable amount is printed from the text box as displayed rather than
                // recomputed, so it always matches the screen even if it differs from the sums
                // above.
                textToPrint = txtPaybleAmount.Text;
                Font1 = new Font("Arial", 8, FontStyle.Bold);
                TextBrush = System.Drawing.Brushes.Black;
                sz1 = e.Graphics.MeasureString(textToPrint, Font1);
                y1 = Y;

                // Get the right-aligned X-coordinate
                x1 = e.PageBounds.Width - sz1.Width - e.PageSettings.HardMarginX - 30;

                // Draw the string right-aligned
                e.Graphics.DrawString(textToPrint, Font1, TextBrush, new PointF(x1, y1));
                Font1.Dispose();


                Y += 20;
                X = 5;
                e.Graphics.DrawString("In Words:", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brushBlue, new System.Drawing.PointF(X, Y));

                Y += 20;
                // The displayed payable text is parsed back to a number so that
                // ConvertAmountToWords can spell it. The words are then right-aligned without the
                // extra 30 gap that the amounts use.
                double amount = CommanFunctions.FromIndianCurrencyFormat(txtPaybleAmount.Text);
                textToPrint = CommanFunctions.ConvertAmountToWords(amount);
                Font1 = new Font("Arial", 7, FontStyle.Regular);
                TextBrush = System.Drawing.Brushes.Black;
                sz1 = e.Graphics.MeasureString(textToPrint, Font1);
                y1 = Y;

                // Get the right-aligned X-coordinate
                x1 = e.PageBounds.Width - sz1.Width - e.PageSettings.HardMarginX;
                // Draw the string right-aligned
                e.Graphics.DrawString(textToPrint, Font1, TextBrush, new PointF(x1, y1));
                Font1.Dispose();
                Y += 20;
                // The savings message gets a 100-high full-width box with centre alignment, so a
                // long sentence wraps into centred lines.
                RectangleF textAreaAmtWords = new RectangleF(0, Y, pageWidth, 100);
                var textFormatAmtWords = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near
                };
                // Savings are the sum of the dis_amt column plus the points and discount boxes:
                // 150 in dis_amt, 20 points and 30 discount give 200. Unlike the deduction lines
                // above, these additions check only for empty text and not for a positive value.
                decimal dis = cf.SumColumnValues(searchGrid, "dis_amt");
                if (txtpoints.Text != string.Empty)
                {
                    dis = dis + Convert.ToDecimal(txtpoints.Text);
                }
                if (txtDiscount.Text != string.Empty)
                {
                    dis = dis + Convert.ToDecimal(txtDiscount.Text);
                }
                // Both the message and its solid rule appear only when total savings are above
                // zero; with no savings the space stays blank because Y still advances 40 below.
                if (dis > 0)
                {
                    string discount = "Congratulations !!! you saved " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(dis)) + " Including Discounts and Purchase Rewards on this inovoice ";
                    e.Graphics.DrawString(discount, new System.Drawing.Font("Bahnschrif", 8, FontStyle.Regular), brushBlue, textAreaAmtWords, textFormatAmtWords);
                    // The rule is drawn 25 below the message top, under the first wrapped line; a
                    // message that wraps to three or more lines runs past it.
                    drawLineY = Y + 25;
                    p = new Pen(Color.Black, 1);
                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    e.Graphics.DrawLine(p, e.PageBounds.Left, drawLineY, e.PageBounds.Right, drawLineY);
                    p.Dispose();
                }
                Y += 40;
                X = 5;
                e.Graphics.DrawString("Tax Details on this invoice :", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brushBlue, new System.Drawing.PointF(X, Y));
                Y += 20;
                X = 5;
                // The tax table's columns start at 5, 55, 105, 155 and 205, and the row loop uses
                // the same 50-unit steps.
                e.Graphics.DrawString("HSN", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brushBlue, new System.Drawing.PointF(X, Y));
                X += 50;
                e.Graphics.DrawString("Value", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brushBlue, new System.Drawing.PointF(X, Y));
                X += 50;
                e.Graphics.DrawString("Tax %", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brushBlue, new System.Drawing.PointF(X, Y));
                X += 50;
                e.Graphics.DrawString("CGST", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brushBlue, new System.Drawing.PointF(X, Y));
                X += 50;
                e.Graphics.DrawString("SGST", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brushBlue, new System.Drawing.PointF(X, Y));
                long trNo;
                // If lbltrNO does not hold a whole number, TryParse leaves trNo at 0 and the query
                // asks for transaction 0, which usually yields an empty table and no tax rows.
                long.TryParse(lbltrNO.Text, out trNo);
                // One row comes back per pair of HSN code and CGST rate, holding the summed CGST
                // and SGST amounts for that pair, so items sharing both values are merged into one
                // line.
                string query1 = "SELECT hsn,cgst_per,SUM(cgst_amt) as cgstamt, SUM(sgst_amt) as sgstamt from tb_trPerticular Where tr_no = " + trNo + " Group by hsn,cgst_per";
                DataTable dtTaxTable = cf.fillcombobox(query1);
                if(dtTaxTable.Rows.Count > 0)
                {
                    // Any conversion error inside the loop ends it at that row: groups already
                    // drawn stay on the page, the rest are not printed, and drawing continues
                    // below.
                    try
                    {
                        for(int i = 0; i < dtTaxTable.Rows.Count; i++)
                        {
                            Y += 15;
                            X = 5;
                            e.Graphics.DrawString(dtTaxTable.Rows[i]["hsn"].ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular), brushBlue, new System.Drawing.PointF(X, Y));
                            X += 50;
                            // The "Value" column shows the SGST sum rounded to two places and
                            // doubled. A sum of 45.125 rounds to 45.12 under the default
                            // round-half-to-even rule and prints as 90.24. The sgstAmt lookup
                            // resolves to the sgstamt alias because DataRow column names match
                            // case-insensitively.
                            e.Graphics.DrawString(Math.Round(Convert.ToDecimal(dtTaxTable.Rows[i]["sgstAmt"].ToString()), 2) * 2 + "", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular), brushBlue, new System.Drawing.PointF(X, Y));
                            X += 50;
                            // The stored CGST rate is doubled for the combined rate, so 9.00
                            // prints as 18.00 because decimal keeps the scale of its input.
                            e.Graphics.DrawString(Convert.ToDecimal(dtTaxTable.Rows[i]["cgst_per"].ToString()) * 2 + "", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular), brushBlue, new System.Drawing.PointF(X, Y));
                            X += 50;
                            // The CGST and SGST columns both print the rounded SGST sum, so for
                            // 45.125 each shows 45.12.
                            e.Graphics.DrawString(Math.Round(Convert.ToDouble(dtTaxTable.Rows[i]["sgstAmt"].ToString()), 2).ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular), brushBlue, new System.Drawing.PointF(X, Y));
                            X += 50;
                            e.Graphics.DrawString(Math.Round(Convert.ToDouble(dtTaxTable.Rows[i]["sgstAmt"].ToString()), 2).ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular), brushBlue, new System.Drawing.PointF(X, Y));
                        }
                    }
                    catch { }
                }
                drawLineY = Y + 15;
                p = new Pen(Color.Black, 1);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(p, e.PageBounds.Left, drawLineY, e.PageBounds.Right, drawLineY);
                p.Dispose();
                Y += 20;
                // The thermal QR comes from the qrUrl field, not from the company row's qr path
                // that the A5 and A4 layouts use. An empty value skips it, and a missing or
                // unreadable file is swallowed by the catch.
                if (qrUrl != string.Empty)
                {
                    try
                    {
                        Image image = Image.FromFile(qrUrl);
                        int qrImageWidth = 150;
                        int qrImageHeight = 150;
                        // The 150-square QR is centred like the text: on a page 280 wide it starts
                        // at (280 - 150) / 2 = 65.
                        xCenterPositionPrnt = (pageWidth - qrImageWidth) / 2;
                        e.Graphics.DrawImage(image, new Rectangle(Convert.ToInt32(xCenterPositionPrnt), Y, qrImageWidth, qrImageHeight));
                    }
                    catch { }
                }
                // 170 is reserved below the rule whether or not a QR was drawn, so the footer
                // stays in the same place relative to the tax table.
                Y += 170;
                measureStringhead = e.Graphics.MeasureString("---Thank You. Visit Again---", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular));
                xCenterPositionPrnt = (pageWidth - measureStringhead.Width) / 2;
                e.Graphics.DrawString("---Thank You. Visit Again---", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular), brushBlue, new PointF(xCenterPositionPrnt, Y));
                drawLineY = Y + 15;
                p = new Pen(Color.Black, 1);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(p, e.PageBounds.Left, drawLineY, e.PageBounds.Right, drawLineY);
                p.Dispose();

                Y += 20;
                measureStringhead = e.Graphics.MeasureString("Terms And Conditions", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Underline));
                xCenterPositionPrnt = (pageWidth - measureStringhead.Width) / 2;
                e.Graphics.DrawString("Terms And Conditions", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Underline), brushBlue, new PointF(xCenterPositionPrnt, Y));
                Y += 15;
                // The terms text from the company row wraps inside a 100-high full-width box;
                // lines that do not fit in that height are cut off.
                RectangleF textAreaTandC = new RectangleF(0, Y, pageWidth, 100);
                var textFormatAddTandC = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near
                };
                e.Graphics.DrawString(cmpMaster["tandc"].ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular), brushBlue, textAreaTandC, textFormatAddTandC);
                // The closing rule is 70 below the top of the terms box, so terms taller than
                // about 70 are drawn over by it.
                drawLineY = Y + 70;
                p = new Pen(Color.Black, 1);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(p, e.PageBounds.Left, drawLineY, e.PageBounds.Right, drawLineY);
                p.Dispose();
            }
            else if(CommanFunctions.SellPrintCategory == "A5")
            {
                // Unlike the thermal branch, the A5 logo load is wrapped in a try, so a file that
                // exists but is not a readable image leaves the corner empty instead of stopping
                // the page.
                if (!string.IsNullOrWhiteSpace(logoFilePath) && File.Exists(logoFilePath))
                {
                    try
                    {
                        using (Image logoImage = Image.FromFile(logoFilePath))
                        {
                            // The logo is an 80-square in the top-left corner, spanning x 10 to 90
                            // and y 25 to 105; the company name box below starts at x 90 to stay
                            // beside it.
                            int logoWidth = 80;
                            int logoHeight = 80;
                            int logoX = 10;
                            int logoY = 25;

                            e.Graphics.DrawImage(logoImage, new Rectangle(logoX, logoY, logoWidth, logoHeight));
                        }
                    }
                    catch { }
                }
                Font Font = new Font("Arial", 8, FontStyle.Underline);
                SolidBrush brushBlack = new SolidBrush(Color.Black);
                Font bigTextFont = new Font("Arial", 8, System.Drawing.FontStyle.Bold);
                // brush is the black brush for all A5 text except the right-aligned amounts.
                SolidBrush brush = new SolidBrush(Color.Black);

                X = 100;
                Y = 10;

                float pageWidth = e.PageBounds.Width;
                SizeF measureStringhead = e.Graphics.MeasureString(printHead, bigTextFont);
                float xCenterPositionPrnt = (pageWidth - measureStringhead.Width) / 2;
                e.Graphics.DrawString(printHead, bigTextFont, brush, new PointF(xCenterPositionPrnt, Y));

                X = 80; Y += 20;
                // The name box runs from x 90 and is pageWidth - 100 wide, so on a page 580 wide
                // it spans 90 to 570 and the name is centred in the space right of the logo.
                RectangleF textArea = new RectangleF(X + 10, Y, pageWidth - 100, 30);
                var textFormat = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near
                };
                e.Graphics.DrawString(companyName, new Font("Arial", 12, FontStyle.Bold), brush, textArea, textFormat);
                Y += 20;
                RectangleF textAreaAdd = new RectangleF(X + 10, Y, pageWidth - 100, 30);
                var textFormatAdd = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near
                };
                // The four address parts are joined with no separator, so any spacing or commas
                // must already be in the stored values; the joined text wraps within a 30-high
                // box.
                e.Graphics.DrawString(adress1 + adress2 + adress3 + adrees4, new Font("Bahnschrif", 9, FontStyle.Regular), brush, textAreaAdd, textFormatAdd);
                Y += 30;
                measureStringhead = e.Graphics.MeasureString("Contact :" + mobileNumber1 + ", " + mobileNumber2, new System.Drawing.Font("Bahnschrif", 9, FontStyle.Regular));
                xCenterPositionPrnt = (pageWidth - measureStringhead.Width) / 2;
                e.Graphics.DrawString("Contact :" + mobileNumber1 + ", " + mobileNumber2, new System.Drawing.Font("Bahnschrif", 9, FontStyle.Regular), brush, new PointF(xCenterPositionPrnt, Y));
                Y += 20;
                measureStringhead = e.Graphics.MeasureString("Tax Invoice", new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Underline));
                xCenterPositionPrnt = (pageWidth - measureStringhead.Width) / 2;
                e.Graphics.DrawString("Tax Invoice", new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Underline), brush, new PointF(xCenterPositionPrnt, Y));
                // Y now stands at 130 (10, then +20, +20, +30, +20, +30), and the two 60-high info
                // boxes span 130 to 190.
                Y += 30;
                using (Pen boxPen = new Pen(Color.Black, 1))
                {
                    // Both boxes are half the page wide minus 3. On a page 580 wide the left box
                    // spans x 5 to 292 and the right one x 288 to 575, so their inner edges
                    // overlap by 4.
                    Rectangle rectangle = new Rectangle(5, Y, Convert.ToInt32(pageWidth / 2) - 3, 60);
                    e.Graphics.DrawRectangle(boxPen, rectangle);
                    Rectangle rectangle1 = new Rectangle(Convert.ToInt32(pageWidth / 2) - 2, Y, Convert.ToInt32(pageWidth / 2) - 3, 60);
                    e.Graphics.DrawRectangle(boxPen, rectangle1);
                }
                Y += 10;
                X = 10;
                e.Graphics.DrawString("Invoice No : " + txtrefNo.Text, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                X = 190;
                e.Graphics.DrawString("Date : " + dtp1.Text, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                X = 190;
                // The amount labels sit at a fixed x of 310, while their values are right-aligned
                // to the page edge, so the gap between a label and its value depends on the page
                // width.
                e.Graphics.DrawString("Invoice Amount : ", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(310, Y));
                Font Font1 = new Font("Arial", 8, FontStyle.Bold);
                Brush TextBrush = System.Drawing.Brushes.Black;
                string textToPrint = txtPaybleAmount.Text;
                SizeF sz1 = e.Graphics.MeasureString(textToPrint, Font1);
                // The invoice amount repeats the payable text, right-aligned with no extra gap:
                // for a page 580 wide, text 60 wide and HardMarginX 10, it starts at 510.
                float y1 = Y;

                // Get the right-aligned X-coordinate
                float x1 = e.PageBounds.Width - sz1.Width - e.PageSettings.HardMarginX;

                // Draw the string right-aligned
                e.Graphics.DrawString(textToPrint, Font1, TextBrush, new PointF(x1, y1));
                Font1.Dispose();
                Y += 15;
                X = 10;


                e.Graphics.DrawString("Customer Name: " + txtcustomerName.Text, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                e.Graphics.DrawString("Received Amount : ", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(310, Y));
                Font1 = new Font("Arial", 8, FontStyle.Bold);
                TextBrush = System.Drawing.Brushes.Black;
                // The received amount is the paid box's text, printed as entered.
                textToPrint = txtPaidAmount.Text;
                sz1 = e.Graphics.MeasureString(textToPrint, Font1);
                y1 = Y;

                // Get the right-aligned X-coordinate
                x1 = e.PageBounds.Width - sz1.Width - e.PageSettings.HardMarginX;

                // Draw the string right-aligned
                e.Graphics.DrawString(textToPrint, Font1, TextBrush, new PointF(x1, y1));
                Font1.Dispose();
                Y += 15;
                e.Graphics.DrawString("Mobile No: " + txtmobile.Text, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                // The payment summary lists only the modes with a positive amount, each ending in
                // ", ". Cash 500 and Online 200 with no credit give "Cash :500, Online :200, ".
                // With no positive mode the string stays empty and nothing appears.
                string amountDetails = "";
                if (txtCash.Text != string.Empty)
                {
                    if (Convert.ToDecimal(txtCash.Text) > 0)
                    {
                        amountDetails = amountDetails + "Cash :" + txtCash.Text + ", ";
                    }
                }
                if (txtOnline.Text != string.Empty)
                {
                    if (Convert.ToDecimal(txtOnline.Text) > 0)
                    {
                        amountDetails = amountDetails + "Online :" + txtOnline.Text + ", ";
                    }
                }
                if (txtCreditAmount.Text != string.Empty)
                {
                    // The credit box is parsed with FromIndianCurrencyFormat rather than
                    // Convert.ToDecimal, so it accepts the formatted text that box holds; cash and
                    // online have to be plain numbers.
                    if (CommanFunctions.FromIndianCurrencyFormat(txtCreditAmount.Text) > 0)
                    {
                        amountDetails = amountDetails + "Outstanding :" + txtCreditAmount.Text + ", ";
                    }
                }
                e.Graphics.DrawString(amountDetails, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(310, Y));

                Y += 25;
                // With the header trace above, "Perticulars" lands at 195, below the info boxes
                // that end at 190.
                measureStringhead = e.Graphics.MeasureString("Perticulars", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Underline));
                xCenterPositionPrnt = (pageWidth - measureStringhead.Width) / 2;
                e.Graphics.DrawString("Perticulars", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Underline), brush, new System.Drawing.PointF(xCenterPositionPrnt, Y));
                float drawLineY = Y + 18;

                Pen p = new Pen(Color.Black, 1);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                e.Graphics.DrawLine(p, e.PageBounds.Left, drawLineY, e.PageBounds.Right, drawLineY);
                p.Dispose();
                Y += 20;
                X = 5;
                // A5 column edges are SN 5, item 25, Qty 105, MRP 140, Disount 200, Rate 260, HSN
                // 320, GST % 365, GST 410 and Amount 470. The item loop repeats exactly these
                // steps.
                e.Graphics.DrawString("SN", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 20;
                e.Graphics.DrawString("Item / Details", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 80;
                e.Graphics.DrawString("Qty", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 35;
                e.Graphics.DrawString("MRP", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 60;
                e.Graphics.DrawString("Disount", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 60;
                e.Graphics.DrawString("Rate", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 60;
                e.Graphics.DrawString("HSN", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 45;
                e.Graphics.DrawString("GST %", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 45;
                e.Graphics.DrawString("GST", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 60;
                e.Graphics.DrawString("Amount", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                drawLineY = Y + 15;
                p = new Pen(Color.Black, 1);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                e.Graphics.DrawLine(p, e.PageBounds.Left, drawLineY, e.PageBounds.Right, drawLineY);
                p.Dispose();


                Y += 10;

                for (int i = 0; i < searchGrid.Rows.Count; i++)
                {
                    string itemname = searchGrid.Rows[i].Cells["itemdescription"].Value.ToString();
                    string[] parts = itemname.Split('-');
                    Y += 15;
                    X = 5;
                    e.Graphics.DrawString((i + 1).ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                    X += 20;
                    e.Graphics.DrawString(parts[0], new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                    X += 80;
                    e.Graphics.DrawString(searchGrid.Rows[i].Cells["Qty"].Value.ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                    X += 35;
                    // Numeric cells are parsed as double and reformatted through
                    // ToIndianCurrencyFormat, so a non-numeric mrp, sellrate, gst_amt or total
                    // cell throws and stops the page.
                    double mrp = Convert.ToDouble(searchGrid.Rows[i].Cells["mrp"].Value.ToString());
                    e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(mrp), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                    X += 60;
                    // The discount column is the per-unit difference between MRP and selling rate,
                    // not multiplied by quantity: MRP 999 and rate 799 show 200 whatever the Qty.
                    double discountAmt = Convert.ToDouble(searchGrid.Rows[i].Cells["mrp"].Value.ToString()) - Convert.ToDouble(searchGrid.Rows[i].Cells["sellrate"].Value.ToString());
                    e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(discountAmt), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                    X += 60;
                    double rate = Convert.ToDouble(searchGrid.Rows[i].Cells["sellrate"].Value.ToString());
                    e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(rate), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                    X += 60;
                    e.Graphics.DrawString(searchGrid.Rows[i].Cells["hsn"].Value.ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                    X += 45;
                    // The GST rate is printed raw from its cell, without currency formatting.
                    e.Graphics.DrawString(searchGrid.Rows[i].Cells["gst_per"].Value.ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                    X += 45;
                    double gst = Convert.ToDouble(searchGrid.Rows[i].Cells["gst_amt"].Value.ToString());
                    e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(gst), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                    X += 60;
                    double amt = Convert.ToDouble(searchGrid.Rows[i].Cells["total"].Value.ToString());
                    e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(amt), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                    Y += 10;
                    X = 5;
                    // The detail line here always needs segments 2 and 5 of the description, so
                    // every item must split into at least six dash-separated parts or the page
                    // stops at that item.
                    e.Graphics.DrawString("Brand: " + parts[2] + ", Size: " + parts[5], new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                }
                drawLineY = Y + 25;
                p = new Pen(Color.Black, 1);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(p, e.PageBounds.Left, drawLineY, e.PageBounds.Right, drawLineY);
                p.Dispose();
                Y += 30;
                X = 5;
                e.Graphics.DrawString("Total Items " + searchGrid.Rows.Count.ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 100;
                // The quantity sum is placed at x 105, under the Qty heading.
                e.Graphics.DrawString(cf.SumColumnValues(searchGrid, "qty").ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                drawLineY = Y + 15;
                p = new Pen(Color.Black, 1);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(p, e.PageBounds.Left, drawLineY, e.PageBounds.Right, drawLineY);
                p.Dispose();
                Y += 20;
                // The summary box sits on the right half, from pageWidth / 2 - 10 and 160 high; on
                // a page 580 wide it spans x 280 to 567.
                using (Pen p1 = new Pen(Color.Black, 1))
                {
                    Rectangle rectangle1 = new Rectangle(Convert.ToInt32(pageWidth / 2) - 10, Y, Convert.ToInt32(pageWidth / 2) - 3, 160);
                    e.Graphics.DrawRectangle(p1, rectangle1);
                }
                // The QR goes in the left half at x 10, a 140-square starting 10 below the box
                // top, so it fits within the box's 160-unit band. This load has no try, so an
                // unreadable image file stops the page.
                if (!string.IsNullOrWhiteSpace(qrFilePath) && File.Exists(qrFilePath))
                {
                    using (Image image = Image.FromFile(qrFilePath))
                    {
                        int qrImageWidth = 140;
                        int qrImageHeight = 140;
                        int qrX = 10;
                        int qrY = Y + 10;
                        e.Graphics.DrawImage(image, new Rectangle(qrX, qrY, qrImageWidth, qrImageHeight));
                    }
                }
                Y += 5;
                // The labels start at pageWidth / 2 - 4, just inside the summary box (286 on a
                // page 580 wide), while their values stay right-aligned to the page edge.
                X = Convert.ToInt32(pageWidth / 2) - 4;

                e.Graphics.DrawString("Total Taxable Amount :", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));

                textToPrint = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(cf.SumColumnValues(searchGrid, "taxable").ToString()));
                Font1 = new Font("Arial", 8, FontStyle.Bold);
                TextBrush = System.Drawing.Brushes.Black;
                sz1 = e.Graphics.MeasureString(textToPrint, Font1);
                y1 = Y;

                // Get the right-aligned X-coordinate
                x1 = e.PageBounds.Width - sz1.Width - e.PageSettings.HardMarginX;

                // Draw the string right-aligned
                e.Graphics.DrawString(textToPrint, Font1, TextBrush, new PointF(x1, y1));
                Font1.Dispose();

                Y += 20;
                X = Convert.ToInt32(pageWidth / 2) - 4;

                e.Graphics.DrawString("Total Tax Amount :", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));

                // Taking the box top as T, with no discount or points the lines fall at T+5
                // (taxable), T+25 (tax), T+45 (round off), T+65 (net), T+85 ("In Words") and T+105
                // (the words). Each optional deduction line pushes the later ones down by 20.
                textToPrint = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(cf.SumColumnValues(searchGrid, "gst_amt").ToString()));
                Font1 = new Font("Arial", 8, FontStyle.Bold);
                TextBrush = System.Drawing.Brushes.Black;
                sz1 = e.Graphics.MeasureString(textToPrint, Font1);
                y1 = Y;

                // Get the right-aligned X-coordinate
                x1 = e.PageBounds.Width - sz1.Width - e.PageSettings.HardMarginX;

                // Draw the string right-aligned
                e.Graphics.DrawString(textToPrint, Font1, TextBrush, new PointF(x1, y1));
                Font1.Dispose();

                if (txtDiscount.Text != string.Empty)
                {
                    if (Convert.ToDecimal(txtDiscount.Text) > 0)
                    {
                        Y += 20;
                        X = Convert.ToInt32(pageWidth / 2) - 4;

                        e.Graphics.DrawString("Extra Add-On Discount:", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                        textToPrint = "- " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtDiscount.Text));
                        Font1 = new Font("Arial", 8, FontStyle.Bold);
                        TextBrush = System.Drawing.Brushes.Black;
                        sz1 = e.Graphics.MeasureString(textToPrint, Font1);
                        y1 = Y;

                        // Get the right-aligned X-coordinate
                        x1 = e.PageBounds.Width - sz1.Width - e.PageSettings.HardMarginX;

                        // Draw the string right-aligned
                        e.Graphics.DrawString(textToPrint, Font1, TextBrush, new PointF(x1, y1));
                        Font1.Dispose();
                    }
                }
                if (txtpoints.Text != string.Empty)
                {
                    if (Convert.ToDecimal(txtpoints.Text) > 0)
                    {
                        Y += 20;
                        X = Convert.ToInt32(pageWidth / 2) - 4;

                        e.Graphics.DrawString("Reward Discount paid:", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                        textToPrint = "- " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtpoints.Text));
                        Font1 = new Font("Arial", 8, FontStyle.Bold);
                        TextBrush = System.Drawing.Brushes.Black;
                        sz1 = e.Graphics.MeasureString(textToPrint, Font1);
                        y1 = Y;

                        // Get the right-aligned X-coordinate
                        x1 = e.PageBounds.Width - sz1.Width - e.PageSettings.HardMarginX;

                        // Draw the string right-aligned
                        e.Graphics.DrawString(textToPrint, Font1, TextBrush, new PointF(x1, y1));
                        Font1.Dispose();
                    }
                }
                Y += 20;
                X = Convert.ToInt32(pageWidth / 2) - 4;

                e.Graphics.DrawString("Round OFF / ON :", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                textToPrint = lblRoundOff.Text;
                Font1 = new Font("Arial", 8, FontStyle.Regular);
                TextBrush = System.Drawing.Brushes.Black;
                sz1 = e.Graphics.MeasureString(textToPrint, Font1);
                y1 = Y;

                // Get the right-aligned X-coordinate
                x1 = e.PageBounds.Width - sz1.Width - e.PageSettings.HardMarginX - 20;

                // Draw the string right-aligned
                e.Graphics.DrawString(textToPrint, Font1, TextBrush, new PointF(x1, y1));
                Font1.Dispose();

                Y += 20;
                X = Convert.ToInt32(pageWidth / 2) - 4;

                e.Graphics.DrawString("Net Payble Amount :", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                textToPrint = txtPaybleAmount.Text;
                Font1 = new Font("Arial", 8, FontStyle.Bold);
                TextBrush = System.Drawing.Brushes.Black;
                sz1 = e.Graphics.MeasureString(textToPrint, Font1);
                y1 = Y;

                // Get the right-aligned X-coordinate
                x1 = e.PageBounds.Width - sz1.Width - e.PageSettings.HardMarginX;

                // Draw the string right-aligned
                e.Graphics.DrawString(textToPrint, Font1, TextBrush, new PointF(x1, y1));
                Font1.Dispose();

                Y += 20;
                X = Convert.ToInt32(pageWidth / 2) - 4;
                e.Graphics.DrawString("In Words:", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));

                Y += 20;
                // The payable text is parsed back to a number and spelled out, then right-aligned
                // to the page edge below the "In Words:" label.
                double amount = CommanFunctions.FromIndianCurrencyFormat(txtPaybleAmount.Text);
                textToPrint = CommanFunctions.ConvertAmountToWords(amount);
                Font1 = new Font("Arial", 7, FontStyle.Regular);
                TextBrush = System.Drawing.Brushes.Black;
                sz1 = e.Graphics.MeasureString(textToPrint, Font1);
                y1 = Y;

                // Get the right-aligned X-coordinate
                x1 = e.PageBounds.Width - sz1.Width - e.PageSettings.HardMarginX;
                // Draw the string right-aligned
                e.Graphics.DrawString(textToPrint, Font1, TextBrush, new PointF(x1, y1));
                Font1.Dispose();
                Y += 20;
                // Without optional lines, Y is T+125 here, so the savings message starts inside
                // the 160-high summary box and runs full width across the QR column.
                RectangleF textArea1 = new RectangleF(0, Y, pageWidth, 100);
                var textFormat1 = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near
                };
                // The savings total is computed as in the thermal branch: the dis_amt column sum
                // plus the points and discount boxes whenever they are non-empty.
                decimal dis = cf.SumColumnValues(searchGrid, "dis_amt");
                if (txtpoints.Text != string.Empty)
                {
                    dis = dis + Convert.ToDecimal(txtpoints.Text);
                }
                if (txtDiscount.Text != string.Empty)
                {
                    dis = dis + Convert.ToDecimal(txtDiscount.Text);
                }
                if (dis > 0)
                {
                    string discount = "Congratulations !!! you saved " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(dis)) + " Including Discounts and Purchase Rewards on this inovoice ";
                    e.Graphics.DrawString(discount, new System.Drawing.Font("Bahnschrif", 8, FontStyle.Regular), brush, textArea1, textFormat1);
                    drawLineY = Y + 25;
                    p = new Pen(Color.Black, 1);
                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    e.Graphics.DrawLine(p, e.PageBounds.Left, drawLineY, e.PageBounds.Right, drawLineY);
                    p.Dispose();
                }
                // The 40-unit step puts the tax heading at T+165 in the no-deduction case, just
                // under the summary box.
                Y += 40;
                X = 5;
                e.Graphics.DrawString("Tax Details on this invoice :", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                Y += 20;
                X = 5;
                e.Graphics.DrawString("HSN", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 50;
                e.Graphics.DrawString("Value", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 50;
                e.Graphics.DrawString("Tax %", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 50;
                e.Graphics.DrawString("CGST", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 50;
                e.Graphics.DrawString("SGST", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                long trNo;
                // A non-numeric lbltrNO again becomes transaction 0, which usually leaves the tax
                // table empty.
                long.TryParse(lbltrNO.Text, out trNo);
                string query1 = "SELECT hsn,cgst_per,SUM(cgst_amt) as cgstamt, SUM(sgst_amt) as sgstamt from tb_trPerticular Where tr_no = " + trNo + " Group by hsn,cgst_per";
                DataTable dtTaxTable = cf.fillcombobox(query1);
                if (dtTaxTable.Rows.Count > 0)
                {
                    try
                    {
                        for (int i = 0; i < dtTaxTable.Rows.Count; i++)
                        {
                            Y += 15;
                            X = 5;
                            e.Graphics.DrawString(dtTaxTable.Rows[i]["hsn"].ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                            X += 50;
                            // Here "Value" is the CGST sum doubled without rounding, so a sum of
                            // 45.125 prints as 90.250 and keeps the decimal places the database
                            // returns.
                            e.Graphics.DrawString(Convert.ToDecimal(dtTaxTable.Rows[i]["cgstamt"].ToString()) * 2 + "", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                            X += 50;
                            e.Graphics.DrawString(Convert.ToDecimal(dtTaxTable.Rows[i]["cgst_per"].ToString()) * 2 + "", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                            X += 50;
                            // The CGST and SGST columns both print the summed CGST text unrounded,
                            // unlike the thermal layout, which prints the rounded SGST sum.
                            e.Graphics.DrawString(dtTaxTable.Rows[i]["cgstamt"].ToString() + "", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                            X += 50;
                            e.Graphics.DrawString(dtTaxTable.Rows[i]["cgstamt"].ToString() + "", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                        }
                    }
                    catch { }
                }
                drawLineY = Y + 15;
                p = new Pen(Color.Black, 1);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(p, e.PageBounds.Left, drawLineY, e.PageBounds.Right, drawLineY);
                p.Dispose();
                Y += 20;
                // The footer follows the tax table directly; no space is reserved for a QR because
                // the A5 QR sits beside the summary box.
                measureStringhead = e.Graphics.MeasureString("---Thank You. Visit Again---", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular));
                xCenterPositionPrnt = (pageWidth - measureStringhead.Width) / 2;
                e.Graphics.DrawString("---Thank You. Visit Again---", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular), brush, new PointF(xCenterPositionPrnt, Y));
                drawLineY = Y + 15;
                p = new Pen(Color.Black, 1);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(p, e.PageBounds.Left, drawLineY, e.PageBounds.Right, drawLineY);
                p.Dispose();
                Y += 20;
                measureStringhead = e.Graphics.MeasureString("Terms And Conditions", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Underline));
                xCenterPositionPrnt = (pageWidth - measureStringhead.Width) / 2;
                e.Graphics.DrawString("Terms And Conditions", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Underline), brush, new PointF(xCenterPositionPrnt, Y));
                Y += 15;
                // The terms are wrapped and centred in a 100-high full-width box and cut off below
                // that height.
                RectangleF textArea3 = new RectangleF(0, Y, pageWidth, 100);
                var textFormat3 = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near
                };
                e.Graphics.DrawString(cmpMaster["tandc"].ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular), brush, textArea3, textFormat3);
                // The closing rule sits 70 below the start of the terms, as in the other layouts.
                drawLineY = Y + 70;
                p = new Pen(Color.Black, 1);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(p, e.PageBounds.Left, drawLineY, e.PageBounds.Right, drawLineY);
                p.Dispose();
            }
            else if(CommanFunctions.SellPrintCategory=="A4")
            {
                // The A4 logo uses the same 80-square in the top-left corner and the same
                // try/catch as A5.
                if (!string.IsNullOrWhiteSpace(logoFilePath) && File.Exists(logoFilePath))
                {
                    try
                    {
                        using (Image logoImage = Image.FromFile(logoFilePath))
                        {
                            int logoWidth = 80;
                            int logoHeight = 80;
                            int logoX = 10;
                            int logoY = 25;

                            e.Graphics.DrawImage(logoImage, new Rectangle(logoX, logoY, logoWidth, logoHeight));
                        }
                    }
                    catch { }
                }
                Font Font = new Font("Arial", 8, FontStyle.Underline);
                SolidBrush brushBlack = new SolidBrush(Color.Black);
                Font bigTextFont = new Font("Arial", 8, System.Drawing.FontStyle.Bold);
                SolidBrush brush = new SolidBrush(Color.Black);

                X = 100;
                Y = 10;

                float pageWidth = e.PageBounds.Width;
                SizeF measureStringhead = e.Graphics.MeasureString(printHead, bigTextFont);
                float xCenterPositionPrnt = (pageWidth - measureStringhead.Width) / 2;
                e.Graphics.DrawString(printHead, bigTextFont, brush, new PointF(xCenterPositionPrnt, Y));


                X = 80; Y += 20;
                // Unlike A5, the A4 name and address boxes span the full page width from x 0, so
                // the centred text does not move aside for the logo.
                RectangleF textArea = new RectangleF(0, Y, pageWidth, 30);
                var textFormat = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near
                };
                e.Graphics.DrawString(companyName, new Font("Arial", 12, FontStyle.Bold), brush, textArea, textFormat);
                Y += 20;
                RectangleF textAreaAdd = new RectangleF(0, Y, pageWidth, 30);
                var textFormatAdd = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near
                };
                e.Graphics.DrawString(adress1 + adress2 + adress3 + adrees4, new Font("Bahnschrif", 9, FontStyle.Regular), brush, textAreaAdd, textFormatAdd);
                Y += 30;
                measureStringhead = e.Graphics.MeasureString("Contact :" + mobileNumber1 + ", " + mobileNumber2, new System.Drawing.Font("Bahnschrif", 9, FontStyle.Regular));
                xCenterPositionPrnt = (pageWidth - measureStringhead.Width) / 2;
                e.Graphics.DrawString("Contact :" + mobileNumber1 + ", " + mobileNumber2, new System.Drawing.Font("Bahnschrif", 9, FontStyle.Regular), brush, new PointF(xCenterPositionPrnt, Y));
                Y += 20;
                measureStringhead = e.Graphics.MeasureString("Tax Invoice", new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Underline));
                xCenterPositionPrnt = (pageWidth - measureStringhead.Width) / 2;
                e.Graphics.DrawString("Tax Invoice", new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Underline), brush, new PointF(xCenterPositionPrnt, Y));
                Y += 30;
                using (Pen boxPen = new Pen(Color.Black, 1))
                {
                    // The same two 60-high half-page boxes as A5 frame the invoice details and
                    // payment figures.
                    Rectangle rectangle = new Rectangle(5, Y, Convert.ToInt32(pageWidth / 2) - 3, 60);
                    e.Graphics.DrawRectangle(boxPen, rectangle);
                    Rectangle rectangle1 = new Rectangle(Convert.ToInt32(pageWidth / 2) - 2, Y, Convert.ToInt32(pageWidth / 2) - 3, 60);
                    e.Graphics.DrawRectangle(boxPen, rectangle1);
                }
                Y += 10;
                X = 10;
                e.Graphics.DrawString("Invoice No : " + txtrefNo.Text, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                X = 190;
                e.Graphics.DrawString("Date : " + dtp1.Text, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                X = 190;
                // A4 labels sit at a fixed x of 430, and every right-aligned A4 amount stops 20
                // short of the edge given by HardMarginX.
                e.Graphics.DrawString("Invoice Amount : ", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(430, Y));
                Font Font1 = new Font("Arial", 8, FontStyle.Bold);
                Brush TextBrush = System.Drawing.Brushes.Black;
                string textToPrint = txtPaybleAmount.Text;
                SizeF sz1 = e.Graphics.MeasureString(textToPrint, Font1);
                float y1 = Y;

                // Get the right-aligned X-coordinate
                float x1 = e.PageBounds.Width - sz1.Width - e.PageSettings.HardMarginX - 20;

                // Draw the string right-aligned
                e.Graphics.DrawString(textToPrint, Font1, TextBrush, new PointF(x1, y1));
                Font1.Dispose();
                Y += 15;
                X = 10;


                e.Graphics.DrawString("Customer Name: " + txtcustomerName.Text, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                e.Graphics.DrawString("Received Amount : ", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(430, Y));
                Font1 = new Font("Arial", 8, FontStyle.Bold);
                TextBrush = System.Drawing.Brushes.Black;
                textToPrint = txtPaidAmount.Text;
                sz1 = e.Graphics.MeasureString(textToPrint, Font1);
                y1 = Y;

                // Get the right-aligned X-coordinate
                x1 = e.PageBounds.Width - sz1.Width - e.PageSettings.HardMarginX-20;

                // Draw the string right-aligned
                e.Graphics.DrawString(textToPrint, Font1, TextBrush, new PointF(x1, y1));
                Font1.Dispose();
                Y += 15;
                e.Graphics.DrawString("Mobile No: " + txtmobile.Text, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                string amountDetails = "";
                if (txtCash.Text != string.Empty)
                {
                    if (Convert.ToDecimal(txtCash.Text) > 0)
                    {
                        amountDetails = amountDetails + "Cash :" + txtCash.Text + ", ";
                    }
                }
                if (txtOnline.Text != string.Empty)
                {
                    if (Convert.ToDecimal(txtOnline.Text) > 0)
                    {
                        amountDetails = amountDetails + "Online :" + txtOnline.Text + ", ";
                    }
                }
                if (txtCreditAmount.Text != string.Empty)
                {
                    if (CommanFunctions.FromIndianCurrencyFormat(txtCreditAmount.Text) > 0)
                    {
                        amountDetails = amountDetails + "Outstanding :" + txtCreditAmount.Text + ", ";
                    }
                }
                // The payment summary is built as in A5, including the different parsing for the
                // credit box, and drawn at x 430.
                e.Graphics.DrawString(amountDetails, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(430, Y));

                Y += 25;
                measureStringhead = e.Graphics.MeasureString("Perticulars", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Underline));
                xCenterPositionPrnt = (pageWidth - measureStringhead.Width) / 2;
                e.Graphics.DrawString("Perticulars", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Underline), brush, new System.Drawing.PointF(xCenterPositionPrnt, Y));
                float drawLineY = Y + 18;

                Pen p = new Pen(Color.Black, 1);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                e.Graphics.DrawLine(p, e.PageBounds.Left, drawLineY, e.PageBounds.Right, drawLineY);
                p.Dispose();
                Y += 20;
                X = 5;
                // A4 column edges are SN 5, item 25, Brand 125, Size 205, Color 265, Qty 325, MRP
                // 385, Disount 445, Rate 505, HSN 565, GST % 625, GST 685 and Amount 745. The item
                // loop repeats these steps.
                e.Graphics.DrawString("SN", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 20;
                e.Graphics.DrawString("Item / Details", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 100;
                e.Graphics.DrawString("Brand", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 80;
                e.Graphics.DrawString("Size", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 60;
                e.Graphics.DrawString("Color", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 60;
                e.Graphics.DrawString("Qty", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 60;
                e.Graphics.DrawString("MRP", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 60;
                e.Graphics.DrawString("Disount", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 60;
                e.Graphics.DrawString("Rate", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 60;
                e.Graphics.DrawString("HSN", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 60;
                e.Graphics.DrawString("GST %", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 60;
                e.Graphics.DrawString("GST", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 60;
                e.Graphics.DrawString("Amount", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                drawLineY = Y + 15;
                p = new Pen(Color.Black, 1);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                e.Graphics.DrawLine(p, e.PageBounds.Left, drawLineY, e.PageBounds.Right, drawLineY);
                p.Dispose();


                Y += 10;

                for (int i = 0; i < searchGrid.Rows.Count; i++)
                {
                    string itemname = searchGrid.Rows[i].Cells["itemdescription"].Value.ToString();
                    string[] parts = itemname.Split('-');
                    Y += 15;
                    X = 5;
                    e.Graphics.DrawString((i + 1).ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                    X += 20;
                    e.Graphics.DrawString(parts[0], new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                    X += 100;
                    // Brand (segment 2) and size (segment 5) get their own columns here and are
                    // printed again in the detail line below, so every description needs at least
                    // six segments.
                    e.Graphics.DrawString(parts[2], new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                    X += 80;
                    e.Graphics.DrawString(parts[5], new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                    X += 60;
                    e.Graphics.DrawString(searchGrid.Rows[i].Cells["color"].Value.ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                    X += 60;
                    e.Graphics.DrawString(searchGrid.Rows[i].Cells["Qty"].Value.ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                    X += 60;
                    double mrp = Convert.ToDouble(searchGrid.Rows[i].Cells["mrp"].Value.ToString());
                    e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(mrp), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                    X += 60;
                    double discountAmt = Convert.ToDouble(searchGrid.Rows[i].Cells["mrp"].Value.ToString()) - Convert.ToDouble(searchGrid.Rows[i].Cells["sellrate"].Value.ToString());
                    e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(discountAmt), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                    X += 60;
                    double rate = Convert.ToDouble(searchGrid.Rows[i].Cells["sellrate"].Value.ToString());
                    e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(rate), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                    X += 60;
                    e.Graphics.DrawString(searchGrid.Rows[i].Cells["hsn"].Value.ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                    X += 60;
                    e.Graphics.DrawString(searchGrid.Rows[i].Cells["gst_per"].Value.ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                    X += 60;
                    double gst = Convert.ToDouble(searchGrid.Rows[i].Cells["gst_amt"].Value.ToString());
                    e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(gst), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                    X += 60;
                    double amt = Convert.ToDouble(searchGrid.Rows[i].Cells["total"].Value.ToString());
                    e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(amt), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                    Y += 10;
                    X = 5;
                    e.Graphics.DrawString("Brand: " + parts[2] + ", Size: " + parts[5], new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                }
                drawLineY = Y + 25;
                p = new Pen(Color.Black, 1);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(p, e.PageBounds.Left, drawLineY, e.PageBounds.Right, drawLineY);
                p.Dispose();
                Y += 30;
                X = 5;
                e.Graphics.DrawString("Total Items " + searchGrid.Rows.Count.ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 100;
                // The quantity sum is drawn at x 105, not under the A4 Qty column, which starts at
                // 325.
                e.Graphics.DrawString(cf.SumColumnValues(searchGrid, "qty").ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                drawLineY = Y + 15;
                p = new Pen(Color.Black, 1);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(p, e.PageBounds.Left, drawLineY, e.PageBounds.Right, drawLineY);
                p.Dispose();
                Y += 20;
                // Same right-half summary box as A5: pageWidth / 2 - 10 wide start and 160 high.
                using (Pen p1 = new Pen(Color.Black, 1))
                {
                    Rectangle rectangle1 = new Rectangle(Convert.ToInt32(pageWidth / 2) - 10, Y, Convert.ToInt32(pageWidth / 2) - 3, 160);
                    e.Graphics.DrawRectangle(p1, rectangle1);
                }
                // Unlike A5, the A4 QR load is wrapped in a try, so an unreadable file leaves the
                // left half blank instead of stopping the page.
                if (!string.IsNullOrWhiteSpace(qrFilePath) && File.Exists(qrFilePath))
                {
                    try
                    {
                        using (Image image = Image.FromFile(qrFilePath))
                        {
                            int qrImageWidth = 140;
                            int qrImageHeight = 140;
                            int qrX = 10;
                            int qrY = Y + 10;
                            e.Graphics.DrawImage(image, new Rectangle(qrX, qrY, qrImageWidth, qrImageHeight));
                            image.Dispose();
                        }
                    }
                    catch { }
                }
                Y += 5;
                // Summary labels start at pageWidth / 2 - 4, and the lines step down 20 each, as
                // traced for A5.
                X = Convert.ToInt32(pageWidth / 2) - 4;

                e.Graphics.DrawString("Total Taxable Amount :", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));

                textToPrint = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(cf.SumColumnValues(searchGrid, "taxable").ToString()));
                Font1 = new Font("Arial", 8, FontStyle.Bold);
                TextBrush = System.Drawing.Brushes.Black;
                sz1 = e.Graphics.MeasureString(textToPrint, Font1);
                y1 = Y;

                // Get the right-aligned X-coordinate
                x1 = e.PageBounds.Width - sz1.Width - e.PageSettings.HardMarginX - 20;

                // Draw the string right-aligned
                e.Graphics.DrawString(textToPrint, Font1, TextBrush, new PointF(x1, y1));
                Font1.Dispose();

                Y += 20;
                X = Convert.ToInt32(pageWidth / 2) - 4;

                e.Graphics.DrawString("Total Tax Amount :", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));

                textToPrint = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(cf.SumColumnValues(searchGrid, "gst_amt").ToString()));
                Font1 = new Font("Arial", 8, FontStyle.Bold);
                TextBrush = System.Drawing.Brushes.Black;
                sz1 = e.Graphics.MeasureString(textToPrint, Font1);
                y1 = Y;

                // Get the right-aligned X-coordinate
                x1 = e.PageBounds.Width - sz1.Width - e.PageSettings.HardMarginX - 20;

                // Draw the string right-aligned
                e.Graphics.DrawString(textToPrint, Font1, TextBrush, new PointF(x1, y1));
                Font1.Dispose();

                if (txtDiscount.Text != string.Empty)
                {
                    if (Convert.ToDecimal(txtDiscount.Text) > 0)
                    {
                        Y += 20;
                        X = Convert.ToInt32(pageWidth / 2) - 4;

                        e.Graphics.DrawString("Extra Add-On Discount:", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                        textToPrint = "- " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtDiscount.Text));
                        Font1 = new Font("Arial", 8, FontStyle.Bold);
                        TextBrush = System.Drawing.Brushes.Black;
                        sz1 = e.Graphics.MeasureString(textToPrint, Font1);
                        y1 = Y;

                        // Get the right-aligned X-coordinate
                        x1 = e.PageBounds.Width - sz1.Width - e.PageSettings.HardMarginX - 20;

                        // Draw the string right-aligned
                        e.Graphics.DrawString(textToPrint, Font1, TextBrush, new PointF(x1, y1));
                        Font1.Dispose();
                    }
                }
                if (txtpoints.Text != string.Empty)
                {
                    if (Convert.ToDecimal(txtpoints.Text) > 0)
                    {
                        Y += 20;
                        X = Convert.ToInt32(pageWidth / 2) - 4;

                        e.Graphics.DrawString("Reward Discount paid:", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                        textToPrint = "- " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtpoints.Text));
                        Font1 = new Font("Arial", 8, FontStyle.Bold);
                        TextBrush = System.Drawing.Brushes.Black;
                        sz1 = e.Graphics.MeasureString(textToPrint, Font1);
                        y1 = Y;

                        // Get the right-aligned X-coordinate
                        x1 = e.PageBounds.Width - sz1.Width - e.PageSettings.HardMarginX - 20;

                        // Draw the string right-aligned
                        e.Graphics.DrawString(textToPrint, Font1, TextBrush, new PointF(x1, y1));
                        Font1.Dispose();
                    }
                }
                Y += 20;
                X = Convert.ToInt32(pageWidth / 2) - 4;

                e.Graphics.DrawString("Round OFF / ON :", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                textToPrint = lblRoundOff.Text;
                Font1 = new Font("Arial", 8, FontStyle.Regular);
                TextBrush = System.Drawing.Brushes.Black;
                sz1 = e.Graphics.MeasureString(textToPrint, Font1);
                y1 = Y;

                // Get the right-aligned X-coordinate
                x1 = e.PageBounds.Width - sz1.Width - e.PageSettings.HardMarginX - 20;

                // Draw the string right-aligned
                e.Graphics.DrawString(textToPrint, Font1, TextBrush, new PointF(x1, y1));
                Font1.Dispose();

                Y += 20;
                X = Convert.ToInt32(pageWidth / 2) - 4;

                e.Graphics.DrawString("Net Payble Amount :", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                textToPrint = txtPaybleAmount.Text;
                Font1 = new Font("Arial", 8, FontStyle.Bold);
                TextBrush = System.Drawing.Brushes.Black;
                sz1 = e.Graphics.MeasureString(textToPrint, Font1);
                y1 = Y;

                // Get the right-aligned X-coordinate
                x1 = e.PageBounds.Width - sz1.Width - e.PageSettings.HardMarginX - 20;

                // Draw the string right-aligned
                e.Graphics.DrawString(textToPrint, Font1, TextBrush, new PointF(x1, y1));
                Font1.Dispose();

                Y += 20;
                X = Convert.ToInt32(pageWidth / 2) - 4;
                e.Graphics.DrawString("In Words:", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));

                Y += 20;
                // The spelled-out amount is right-aligned 20 short of the printable edge, matching
                // the other A4 amounts.
                double amount = CommanFunctions.FromIndianCurrencyFormat(txtPaybleAmount.Text);
                textToPrint = CommanFunctions.ConvertAmountToWords(amount);
                Font1 = new Font("Arial", 7, FontStyle.Regular);
                TextBrush = System.Drawing.Brushes.Black;
                sz1 = e.Graphics.MeasureString(textToPrint, Font1);
                y1 = Y;

                // Get the right-aligned X-coordinate
                x1 = e.PageBounds.Width - sz1.Width - e.PageSettings.HardMarginX-20;
                // Draw the string right-aligned
                e.Graphics.DrawString(textToPrint, Font1, TextBrush, new PointF(x1, y1));
                Font1.Dispose();
                Y += 20;
                // The savings box starts 30 below the current Y, while the A5 box starts at Y
                // itself. With no deduction lines Y is T+125, so the message starts at T+155, near
                // the bottom of the 160-high summary box.
                RectangleF textArea1 = new RectangleF(0, Y + 30, pageWidth, 100);
                var textFormat1 = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near
                };
                // The savings total again adds the dis_amt column sum to the points and discount
                // boxes whenever they are non-empty; the message appears only when the result is
                // above zero.
                decimal dis = cf.SumColumnValues(searchGrid, "dis_amt");
                if (txtpoints.Text != string.Empty)
                {
                    dis = dis + Convert.ToDecimal(txtpoints.Text);
                }
                if (txtDiscount.Text != string.Empty)
                {
                    dis = dis + Convert.ToDecimal(txtDiscount.Text);
                }
                if (dis > 0)
                {
                    string discount = "Congratulations !!! you saved " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(dis)) + " Including Discounts and Purchase Rewards on this inovoice ";
                    e.Graphics.DrawString(discount, new System.Drawing.Font("Bahnschrif", 8, FontStyle.Regular), brush, textArea1, textFormat1);
                    // The rule sits at Y + 25, which is 5 above the message box at Y + 30, so in
                    // A4 the line is drawn just over the message rather than under its first line.
                    drawLineY = Y + 25;
                    p = new Pen(Color.Black, 1);
                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    e.Graphics.DrawLine(p, e.PageBounds.Left, drawLineY, e.PageBounds.Right, drawLineY);
                    p.Dispose();
                }
                // The 80-unit step clears the offset message: the tax heading lands at T+205 in
                // the no-deduction case.
                Y += 80;
                X = 5;
                e.Graphics.DrawString("Tax Details on this invoice :", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                Y += 20;
                X = 5;
                e.Graphics.DrawString("HSN", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 50;
                e.Graphics.DrawString("Value", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 50;
                e.Graphics.DrawString("Tax %", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 50;
                e.Graphics.DrawString("CGST", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                X += 50;
                e.Graphics.DrawString("SGST", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), brush, new System.Drawing.PointF(X, Y));
                long trNo;
                // As in the other layouts, a non-numeric lbltrNO gives trNo 0 and usually an empty
                // tax table.
                long.TryParse(lbltrNO.Text, out trNo);
                string query1 = "SELECT hsn,cgst_per,SUM(cgst_amt) as cgstamt, SUM(sgst_amt) as sgstamt from tb_trPerticular Where tr_no = " + trNo + " Group by hsn,cgst_per";
                DataTable dtTaxTable = cf.fillcombobox(query1);
                if (dtTaxTable.Rows.Count > 0)
                {
                    try
                    {
                        for (int i = 0; i < dtTaxTable.Rows.Count; i++)
                        {
                            Y += 15;
                            X = 5;
                            e.Graphics.DrawString(dtTaxTable.Rows[i]["hsn"].ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                            X += 50;
                            // Value is the unrounded CGST sum doubled, and the next two columns
                            // print the summed CGST text as returned, as in A5.
                            e.Graphics.DrawString(Convert.ToDecimal(dtTaxTable.Rows[i]["cgstamt"].ToString()) * 2 + "", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                            X += 50;
                            e.Graphics.DrawString(Convert.ToDecimal(dtTaxTable.Rows[i]["cgst_per"].ToString()) * 2 + "", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                            X += 50;
                            e.Graphics.DrawString(dtTaxTable.Rows[i]["cgstamt"].ToString() + "", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                            X += 50;
                            e.Graphics.DrawString(dtTaxTable.Rows[i]["cgstamt"].ToString() + "", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular), brush, new System.Drawing.PointF(X, Y));
                        }
                    }
                    catch { }
                }
                // From here on the footer matches A5: a rule, the thank-you line, another rule,
                // the terms heading, then the terms.
                drawLineY = Y + 15;
                p = new Pen(Color.Black, 1);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(p, e.PageBounds.Left, drawLineY, e.PageBounds.Right, drawLineY);
                p.Dispose();
                Y += 20;
                measureStringhead = e.Graphics.MeasureString("---Thank You. Visit Again---", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular));
                xCenterPositionPrnt = (pageWidth - measureStringhead.Width) / 2;
                e.Graphics.DrawString("---Thank You. Visit Again---", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular), brush, new PointF(xCenterPositionPrnt, Y));
                drawLineY = Y + 15;
                p = new Pen(Color.Black, 1);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(p, e.PageBounds.Left, drawLineY, e.PageBounds.Right, drawLineY);
                p.Dispose();
                Y += 20;
                measureStringhead = e.Graphics.MeasureString("Terms And Conditions", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Underline));
                xCenterPositionPrnt = (pageWidth - measureStringhead.Width) / 2;
                e.Graphics.DrawString("Terms And Conditions", new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Underline), brush, new PointF(xCenterPositionPrnt, Y));
                Y += 15;
                RectangleF textArea3 = new RectangleF(0, Y, pageWidth, 100);
                var textFormat3 = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near
                };
                // Terms are centred in a full-width 100-high box, and text beyond that height is
                // cut off.
                e.Graphics.DrawString(cmpMaster["tandc"].ToString(), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Regular), brush, textArea3, textFormat3);

                // The final rule is 70 below the top of the terms box and is the last thing drawn
                // on the page.
                drawLineY = Y + 70;
                p = new Pen(Color.Black, 1);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(p, e.PageBounds.Left, drawLineY, e.PageBounds.Right, drawLineY);
                p.Dispose();
            }
        }

    }
}
