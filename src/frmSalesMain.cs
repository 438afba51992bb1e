/*
 * Draws a sales invoice onto a print page, picking the layout by CommanFunctions.SellPrintCategory
 * (Thermal, A4, A5) and then by TemplateID. Template 88 draws nothing and instead fills DataTables
 * for a modal barcodeView dialog. Each drawing branch loads the company row and hands it to
 * GetCompanyDetails. It then prints companyName, adress1–adrees4, mobileNumber1/2 and gstin, reads
 * lines from searchGrid and totals from form controls, and fetches per-HSN tax sums from
 * tb_trPerticular. Layout is one running y cursor that blocks advance by measured height plus a
 * gap, so resizing a block moves everything below it. Thermal layouts use pixels; A4 and A5 use
 * millimetres.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using ZXing;
using System.IO;
using Color = System.Drawing.Color;
using DashStyle = System.Drawing.Drawing2D.DashStyle;
using Font = System.Drawing.Font;
using FontStyle = System.Drawing.FontStyle;
using StringFormat = System.Drawing.StringFormat;

namespace SyviRen
{
    public partial class frmSalesMain : Form
    {
        /// <summary>
        /// PrintPage handler for the sale document. Every branch reads the bill as it stands on the
        /// form: grid rows, payable, discount, points and round-off text. The form must therefore
        /// hold the finished bill before printing starts. Outside template 88, the only state it
        /// writes is RecieptSize in template 7 and e.PageSettings in templates 8 and 9.
        /// </summary>
        private void PrintDocuments_PrintPage1(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Category and template are matched as exact, case-sensitive strings. A category other
            // than Thermal, A4 or A5, or a TemplateID not handled inside the matching category,
            // leaves the page blank because no branch draws anything.
            if (CommanFunctions.SellPrintCategory == "Thermal")
            {
                // Template 4 lays out on a fixed 576-pixel design width whatever the paper size.
                // The logo is 45% of that width and the item and tax columns sit at fixed pixel
                // positions.
                if (TemplateID == "4")
                {
                    // In Pixel units every coordinate and font height below is a device pixel, so
                    // the physical size of the 576-wide layout depends on the printer's resolution
                    // rather than on inches.
                    e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Pixel;

                    // Compensate for hardware margins
                    e.Graphics.TranslateTransform(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY);

                    float u = (e.PageSettings.PaperSize.Width / 100f);
                    float printableWidth = u * e.Graphics.DpiX;

                    // Every centred block, rule and right-aligned total in this branch measures
                    // against this width. It is reassigned the same 576 several times further
                    // down, so changing the layout width means changing every one of those
                    // assignments.
                    float pageWidth = 576f;   // ✅ INTERNAL PAGE WIDTH (FIXED)
                    // PageTopMargin positions the bordered top-line strip. PageBottomMargin
                    // positions the logo and, once copied into PageTopMargin below, the start of
                    // the body.
                    float PageTopMargin = 10f;
                    float PageLeftMargin = 0f;
                    // With no top line and no logo the company name starts at y = 5. A top line
                    // adds 40 and a logo adds its drawn height plus 10.
                    float PageBottomMargin = 5f;
                    // Reads the per-line detail switches for srno 6 to 12, up to seven rows. The
                    // item loop reads them by position, in the order returned, as Size, Brand,
                    // Fit, Category, Design, Color and HSN.
                    DataTable dsoption = cf.fillcombobox("SELECT SetValues from tb_Prints_Settings where srno > 5 and srno < 13");

                    // Company record for CommanFunctions.cmpID. This branch reads printTopLine,
                    // logo and tandc directly from drcmp.
                    string query1 = "SELECT * from tb_companyinfo where srno = " + CommanFunctions.cmpID ?? "";
                    DataRow drcmp = cf.GetSingleRowCmp(query1);
                    // Called before the company name, address, contact and GSTIN blocks, which
                    // print form members rather than drcmp columns.
                    GetCompanyDetails(drcmp);
                    // Convert.ToString returns an empty string for both null and DBNull, so the
                    // whitespace test below also covers a missing column value.
                    string topLine = Convert.ToString(drcmp["printTopLine"]);
                    if (!string.IsNullOrWhiteSpace(topLine))
                    {
                        // Bold 8 pt Arial inside a 30-pixel strip. A top line longer than one row
                        // wraps inside the rectangle, and anything below 30 pixels is clipped by
                        // DrawString's default clipping.
                        Font topLineFont = new Font("Arial", 8f, FontStyle.Bold);

                        // optional bordered strip
                        e.Graphics.DrawRectangle(Pens.Black, 0, PageTopMargin, pageWidth, 30);
                        // Only horizontal alignment is set, so the text sits centred at the top
                        // edge of the bordered 576 × 30 strip.
                        e.Graphics.DrawString(
                                                topLine,
                                                topLineFont,
                                                Brushes.Black,
                                                new RectangleF(0, PageTopMargin, pageWidth, 30),
                                                new StringFormat { Alignment = StringAlignment.Center }
                                            );

                        // Increase PageTopMargin if more blocks
                        PageTopMargin += topLineFont.GetHeight(e.Graphics) + 10f;
                        // Because the logo and body start from PageBottomMargin, this fixed 40 is
                        // the space reserved below the strip. With no logo the company name starts
                        // at 5 + 40 = 45.
                        PageBottomMargin += 40f;
                    }
                    // ToString on a DBNull logo column gives an empty string, which skips the
                    // whole logo block below.
                    string logo1 = drcmp["logo"].ToString();
                    // Both a blank path and a path that does not exist skip the logo, and then no
                    // vertical space is reserved for it.
                    if (!string.IsNullOrWhiteSpace(logo1) && System.IO.File.Exists(logo1))
                    {
                        // A decode error from Image.FromFile lands in the empty catch, so an
                        // unreadable logo is skipped and PageBottomMargin stays where it was.
                        try
                        {
                            // Image.FromFile keeps the file open until the image is disposed; the
                            // using block releases it straight after drawing.
                            using (System.Drawing.Image logoImage1 = System.Drawing.Image.FromFile(logo1))
                            {
                                // width = fraction of page width
                                float logoWidth1 = pageWidth * 0.45f;

                                // div_maintain_ptg = original height / original width
                                float aspect = (float)logoImage1.Height / logoImage1.Width;

                                // new height = width × (height / width)
                                float logoHeight1 = logoWidth1 * aspect;


                                // center logo
                                float x1 = (pageWidth - logoWidth1) / 2;

                                // Width is 0.45 × 576 = 259.2 and x = (576 − 259.2) / 2 = 158.4. A
                                // 2:1 image is drawn 129.6 high, so with a top line the body then
                                // starts at 45 + 129.6 + 10 = 184.6.
                                e.Graphics.DrawImage(logoImage1, x1, PageBottomMargin, logoWidth1, logoHeight1);

                                // adjust for spacing after logo
                                PageBottomMargin += logoHeight1 + 10;
                            }
                        }
                        catch
                        {
                            // image failed, ignore safely
                        }
                    }


                    pageWidth = 576f;   // ✅ INTERNAL PAGE WIDTH (FIXED)

                    // start printing from here
                    PageTopMargin = PageBottomMargin;

                    // ✅ SET START COORDINATES
                    float startX = PageLeftMargin;
                    // y is the single vertical cursor from here to the end of the receipt. Each
                    // block draws at y and then adds its own measured or fixed height.
                    float y = PageTopMargin;

                    // ---------------- FONTS ----------------
                    Font companyFont = new Font("Arial", 12f, FontStyle.Bold);

                    // ---------------- BRUSH ----------------
                    System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(Color.Black);

                    // ==========================================================
                    // ⭐️ COMPANY NAME (CENTER)
                    // ==========================================================
                    RectangleF rectCompany = new RectangleF(0, y, pageWidth, 200);
                    // Centred and top-aligned inside a 576 × 200 box, so a long company name wraps
                    // onto further lines and is clipped only past 200 pixels.
                    StringFormat cs = new StringFormat
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Near
                    };

                    e.Graphics.DrawString(companyName, companyFont, brush, rectCompany, cs);
                    SizeF compSize = e.Graphics.MeasureString(companyName, companyFont, (int)pageWidth);
                    // Measuring at the same 576 width as the drawing box makes y move past every
                    // wrapped line of the name, plus 1 pixel.
                    y += compSize.Height + 1;
                    // Kept equal to y so the next section can restart its cursor from
                    // PageTopMargin.
                    PageTopMargin = y;




                    // ⭐️ NEW PAGE WIDTH (USED FOR PORTION 2 + PORTION 3)
                    pageWidth = 576f;   // NEW WIDTH SET HERE

                    // start y BELOW portion-1 end 
                    y = PageTopMargin;

                    // Bahnschrift 9 pt for the address, contact and GSTIN lines. If that family is
                    // not installed, GDI+ substitutes a default family, which changes every
                    // measured height in this block.
                    Font singleLineFont = new Font("Bahnschrift", 9f, FontStyle.Regular);

                    // A 5-pixel gap separates the company name from the address lines.
                    y += 5;
                    // Each address field goes through DrawCenteredText with y passed by ref, which
                    // lets the helper move the shared cursor below whatever it draws. The four
                    // fields are called in a fixed order, adress1 to adrees4.
                    DrawCenteredText(e.Graphics, adress1, singleLineFont, brush, pageWidth, ref y);
                    DrawCenteredText(e.Graphics, adress2, singleLineFont, brush, pageWidth, ref y);
                    DrawCenteredText(e.Graphics, adress3, singleLineFont, brush, pageWidth, ref y);
                    DrawCenteredText(e.Graphics, adrees4, singleLineFont, brush, pageWidth, ref y);
                    // A further 5 pixels separate the address from the contact line.
                    y += 5;

                    // Both numbers are always joined with ", ", so a blank mobileNumber2 prints
                    // the comma with nothing after it. The A4 and A5 layouts add the second number
                    // only when it is not blank.
                    DrawCenteredText(
                        e.Graphics,
                       $"Contact : {mobileNumber1}, {mobileNumber2}" , singleLineFont, brush, pageWidth, ref y
                    );

                    // The GSTIN label is printed even when gstin is empty.
                    DrawCenteredText(
                        e.Graphics,
                        $"GSTIN : {gstin}" ,singleLineFont, brush, pageWidth, ref y
                    );

                    y += 5;

                    // ------------------ TITLE -------------------
                    Font titleFont1 = new Font("Arial", 12f, FontStyle.Underline);

                    // The 40-pixel title box only limits clipping; y advances by the measured
                    // title height below, not by 40.
                    RectangleF rectTitle = new RectangleF(0, y, pageWidth, 40);
                    StringFormat s = new StringFormat
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Near
                    };

                    // Underlined 12 pt title centred across the full 576 width.
                    e.Graphics.DrawString("Tax Invoice", titleFont1, brush, rectTitle, s);

                    // Measured without a width limit, which gives the single-line size of the
                    // title.
                    SizeF titleSize = e.Graphics.MeasureString("Tax Invoice", titleFont1);
                    float titleH = titleSize.Height;

                    // Title height plus 5, and another 5 just below, leave a 10-pixel gap before
                    // the invoice line.
                    y += titleH + 5;

                    // Receipt Number & Date
                    y += 5;

                    // The invoice number from txtrefNo is drawn at x = 5 and the date on the same
                    // y at the right.
                    Font invoiceFont = new Font("Arial", 8f, FontStyle.Regular);

                    // Left aligned invoice
                    e.Graphics.DrawString("Invoice No : " + txtrefNo.Text, invoiceFont, brush, new PointF(5, y));

                    // Right aligned date
                    string dateText = "Date : " + DateTime.Now.ToString("dd/MM/yyyy");
                    // The date is DateTime.Now at print time, not a stored bill date. It is
                    // measured so its right edge lands 5 pixels inside 576.
                    SizeF dateSize = e.Graphics.MeasureString(dateText, invoiceFont);
                    e.Graphics.DrawString(dateText, invoiceFont, brush,new PointF(pageWidth - dateSize.Width - 5,y));

                    // Move Y down by based row height
                    y += invoiceFont.GetHeight(e.Graphics) + 5;




                    // 🔵 DEFINE COLUMN X POSITIONS
                    pageWidth = 576f;

                    // Column x positions on the 576 grid. The item name wraps from 35 to 245
                    // (colQty − 5), Qty starts at 250, "MRP / Rate" at 300, and Amount at 455,
                    // which leaves 121 pixels for the amount.
                    float colSN = 5;
                    float colItem = 35;
                    float colQty = 250;
                    float colRate = 300;
                    float colAmt = 455;


                    // ⭐️ FONTS
                    Font headerFonts = new Font("Arial", 7f, FontStyle.Bold);
                    // itemFonts serves both the main row and the optional detail line under it.
                    Font itemFonts = new Font("Arial", 7f, FontStyle.Regular);

                    // A 10-pixel gap above the centred section caption.
                    y += 10;
                    // ⭐️ CENTERED HEADER TITLE
                    RectangleF rect1 = new RectangleF(0, y, pageWidth, 30);
                    StringFormat s1 = new StringFormat
                    {
                        Alignment = StringAlignment.Center
                    };

                    e.Graphics.DrawString("Perticulars", headerFonts, brush, rect1, s1);


                    // ⭐️ MOVE Y DOWN BASED ON HEADER FONT HEIGHT
                    y += headerFonts.GetHeight(e.Graphics) + 5;

                    // ⭐️ LINE BELOW HEADER
                    using (Pen p = new Pen(Color.Black, 1))
                        e.Graphics.DrawLine(p, 0, y, pageWidth, y);

                    y += 5;

                    // Savings against MRP for the whole bill. Each row adds mrp × qty − total, and
                    // the bill discount and reward points are added further down before the
                    // message is printed.
                    double totalSavings = 0;
                    // ⭐️ COLUMN HEADERS
                    e.Graphics.DrawString("SN", headerFonts, brush, colSN, y);
                    // Headers use the same col* x values as the row cells, so moving a column only
                    // needs its variable changed.
                    e.Graphics.DrawString("Item / Description", headerFonts, brush, colItem, y);
                    e.Graphics.DrawString("Qty", headerFonts, brush, colQty, y);
                    e.Graphics.DrawString("MRP / Rate", headerFonts, brush, colRate, y);
                    e.Graphics.DrawString("Amount", headerFonts, brush, colAmt, y);

                    // Font.GetHeight(e.Graphics) is the line spacing in the current Pixel unit, so
                    // this gap scales with printer DPI while the fixed +4 does not.
                    y += headerFonts.GetHeight(e.Graphics) + 4;

                    // ⭐️ LINE BELOW HEADER
                    using (Pen p = new Pen(Color.Black, 1))
                        e.Graphics.DrawLine(p, 0, y, pageWidth, y);

                    y += 5;

                    // One printed row per grid row, numbered from 1. Value.ToString() throws on a
                    // null cell, so every visited row needs itemdescription, Qty, mrp and total
                    // values.
                    for (int i = 0; i < searchGrid.Rows.Count; i++)
                    {
                        var itemDescription = searchGrid.Rows[i].Cells["itemdescription"].Value.ToString();
                        // The description is dash-joined. Part 0 is the printed name, and parts 1
                        // to 5 feed Fit, Brand, Category, Design and Size.
                        // "Shirt-Slim-B1-Men-Check-L" gives name Shirt, Fit Slim, Brand B1,
                        // Category Men, Design Check and Size L. A description without dashes
                        // prints whole as part 0.
                        string[] itemParts = itemDescription.Split('-');
                        // SN
                        e.Graphics.DrawString((i + 1).ToString(), itemFonts, brush, colSN, y);

                        // Description
                        RectangleF rectDesc = new RectangleF(colItem, y, colQty - colItem - 5, 200);
                        // The name wraps inside a 210-pixel-wide, 200-high rectangle, so it stays
                        // clear of the Qty column at 250.
                        e.Graphics.DrawString(itemParts[0], itemFonts, brush, rectDesc);

                        // Measured at the same width so y later moves by the wrapped name's full
                        // height. Qty, rate and amount are drawn only on the row's first line.
                        SizeF sizeDesc = e.Graphics.MeasureString(itemParts[0], itemFonts, (int)rectDesc.Width);

                        // Qty
                        e.Graphics.DrawString(searchGrid.Rows[i].Cells["Qty"].Value.ToString(), itemFonts, brush, colQty, y);

                        // RATE + AMOUNT

                        double mrpp = Convert.ToDouble(searchGrid.Rows[i].Cells["mrp"].Value.ToString());
                        double subt = Convert.ToDouble(searchGrid.Rows[i].Cells["total"].Value.ToString());
                        double qtty = Convert.ToDouble(searchGrid.Rows[i].Cells["Qty"].Value.ToString()); // y qty is a string
                        // The rate is derived rather than read: total ÷ quantity. With mrp 500,
                        // Qty 2 and total 900, the rate is 450.00 and the saving is 1000 − 900 =
                        // 100.
                        double rate = subt / qtty;

                        double totalAtMrp = mrpp  * qtty;
                        // A row sold above MRP gives a negative saving, which lowers totalSavings;
                        // nothing limits it at zero.
                        double save = totalAtMrp - subt;

                        totalSavings += save;

                        // Prints the grid's MRP text as stored next to the derived rate with two
                        // decimals, for example "500 / 450.00".
                        e.Graphics.DrawString(searchGrid.Rows[i].Cells["mrp"].Value.ToString() + " / " + rate.ToString("F2"),
                            itemFonts, brush, colRate, y);
                        // Amount is the grid's total cell text with no currency formatting.
                        e.Graphics.DrawString(searchGrid.Rows[i].Cells["total"].Value.ToString(),
                            itemFonts, brush, colAmt, y);

                        // Row height is the wrapped name height plus 2. The other cells are
                        // single-line text drawn at the row's top.
                        y += sizeDesc.Height + 2;
                        // The optional detail line stays empty when no switch is "yes" or when the
                        // settings query returned no rows.
                        string str = "";
                        // Count > 0 is the only check, so once there is any row all seven
                        // positions are read. The settings table must hold every srno from 6 to
                        // 12, and each enabled Size, Brand, Fit, Category or Design needs enough
                        // dash parts (up to six for Size).
                        if (dsoption.Rows.Count > 0)
                        {
                            // Exact, case-sensitive match, so "Yes" or "YES" leaves the field off.
                            // Each field is appended with a leading space.
                            if (dsoption.Rows[0][0].ToString() == "yes")
                                str += " Size:" + itemParts[5];

                            if (dsoption.Rows[1][0].ToString() == "yes")
                                str += " Brand:" + itemParts[2];
                            if (dsoption.Rows[2][0].ToString() == "yes")
                                str += " Fit:" + itemParts[1];
                            if (dsoption.Rows[3][0].ToString() == "yes")
                                str += " Category:" + itemParts[3];
                            if (dsoption.Rows[4][0].ToString() == "yes")
                                str += " Design:" + itemParts[4];
                            // Color and HSN come from their own grid columns, not from the
                            // description; a null cell value concatenates as empty text.
                            if (dsoption.Rows[5][0].ToString() == "yes")
                                str += " Color:" + searchGrid.Rows[i].Cells["color"].Value;
                            if (dsoption.Rows[6][0].ToString() == "yes")
                                 str += " HSN:" + searchGrid.Rows[i].Cells["hsn"].Value;
                        }
                        // -------------------------------
                        // ITEM DETAILS LINE (Brand + Size)
                        // -------------------------------
                        if (!string.IsNullOrWhiteSpace(str))
                        {
                            // The detail line spans from the item column to 5 pixels short of the
                            // right edge (35 to 571), wider than the name column, because it sits
                            // on its own line under the row.
                            RectangleF rect2 = new RectangleF(colItem, y, pageWidth - colItem - 5, 200);
                            e.Graphics.DrawString(str, itemFonts, brush, rect2);

                            // Measuring at the drawing width means a wrapped detail line moves y
                            // by all of its lines, plus 4.
                            SizeF sizeDetails = e.Graphics.MeasureString(str, itemFonts, (int)rect2.Width);

                            // move Y down
                            y += sizeDetails.Height + 4;
                        }
                    }

                    y += 5;

                    using (Pen p = new Pen(Color.Black, 1))
                    {
                        p.DashStyle = DashStyle.Dot;
                        // A dotted full-width rule closes the item list 5 pixels below the last
                        // row.
                        e.Graphics.DrawLine(p, 0, y, pageWidth, y);
                    }

                    y += 5;
                    // -----------------------------
                    // new footer totals block with bigger gaps:
                    y += 10;
                    // The totals row reuses colSN, colQty and colAmt so the figures line up under
                    // their columns.
                    Font totalsBoldFont = new Font("Arial", 7f, FontStyle.Bold);

                    // Counts grid rows, not units; the unit sum is printed under Qty next to it.
                    e.Graphics.DrawString(
                        $"Total Items : {searchGrid.Rows.Count}",
                        totalsBoldFont,
                        brush,
                        colSN,
                        y
                    );

                    // QTY sum
                    e.Graphics.DrawString(
                        cf.SumColumnValues(searchGrid, "qty").ToString(),
                        totalsBoldFont,
                        brush,
                        colQty,
                        y
                    );



                    // Grand total of line amounts under the Amount column, printed with decimal
                    // ToString rather than the currency formatter used in the totals block.
                    e.Graphics.DrawString(cf.SumColumnValues(searchGrid, "Total").ToString(), totalsBoldFont, brush, colAmt, y);

                    // Bold totals row height plus 5 before the second dotted rule.
                    y += totalsBoldFont.GetHeight(e.Graphics) + 5;   // increased spacing

                    using (Pen p = new Pen(Color.Black, 1))
                    {
                        p.DashStyle = DashStyle.Dot;
                        e.Graphics.DrawLine(p, 0, y, pageWidth, y);
                    }

                    y += 5;


                    // ✅ FINAL TOTALS SECTION (single block, aligned to colSN)


                    pageWidth = 576f;
                    // X positions
                    float labelX = 5f;        // left labels start here (aligned with table left)
                    // The amount in words starts at valueX. Labels and words share x = 5, the same
                    // as colSN.
                    float valueX = 5f;        // in-words text starts here




                    // Together with the 5 above, this leaves 20 pixels between the dotted rule and
                    // the first total.
                    y += 15; // extra breathing room before totals

                    Font totalsRegular = new Font("Arial", 8f);
                    Font totalsBold = new Font("Arial", 8f, FontStyle.Bold);

                    // Taxable Amount
                    e.Graphics.DrawString("Total Taxable Amount :", totalsRegular, brush, labelX, y);
                    // Taxable total summed over the grid's taxable column and formatted by
                    // ToIndianCurrencyFormat. DrawRightAligned receives the 576 width and the same
                    // y as the label.
                    string taxableStr = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(cf.SumColumnValues(searchGrid, "taxable")));
                    DrawRightAligned(e.Graphics, taxableStr, totalsBold, brush, pageWidth, y);

                    // The totals block uses a fixed 30-pixel pitch regardless of font height.
                    y += 30;


                    // GST
                    e.Graphics.DrawString("Total Tax Amount :", totalsRegular, brush, labelX, y);
                    // GST total summed from the grid's gst_amt column, laid out like the taxable
                    // line.
                    string gstStr = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(cf.SumColumnValues(searchGrid, "gst_amt")));
                    DrawRightAligned(e.Graphics, gstStr, totalsBold, brush, pageWidth, y);




                    // Discount
                    if (!string.IsNullOrWhiteSpace(txtDiscount.Text) && Convert.ToDecimal(txtDiscount.Text) > 0)
                    {
                        
                        // Reached only when txtDiscount is not blank and parses to more than zero.
                        // Convert.ToDecimal throws FormatException on non-numeric text, and that
                        // exception leaves the print handler.
                        y += 30;
                        // The bill discount counts toward the printed savings: row savings of 100
                        // plus a discount of 50 print as 150.
                        totalSavings += Convert.ToDouble(txtDiscount.Text);
                        e.Graphics.DrawString("Extra Add-On Discount :", totalsRegular, brush, labelX, y);
                        DrawRightAligned(e.Graphics, "- " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtDiscount.Text)), totalsBold, brush, pageWidth, y);

                    }
                    // Reward points are printed as a minus amount and added to savings, with the
                    // same blank, numeric and greater-than-zero rules as the discount.
                    if (!string.IsNullOrWhiteSpace(txtpoints.Text) && Convert.ToDecimal(txtpoints.Text) > 0)
                    {
                        // In this template every optional row moves y by 30. Templates 6, 1 and 7
                        // move only 15 before the reward row.
                        y += 30;
                        totalSavings += Convert.ToDouble(txtpoints.Text);
                        e.Graphics.DrawString("Reward Discount Paid :", totalsRegular, brush, labelX, y);
                        DrawRightAligned(e.Graphics, "- " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtpoints.Text)), totalsBold, brush, pageWidth, y);
                    }

                    // RoundOff
                    y += 30;
                    e.Graphics.DrawString("Round OFF / ON :", totalsRegular, brush, labelX, y);
                    // Round-off prints lblRoundOff's text exactly as shown, in the regular rather
                    // than the bold font.
                    DrawRightAligned(e.Graphics, lblRoundOff.Text, totalsRegular, brush, pageWidth, y);

                    // Net Payable (bigger)
                    y += 30;
                    Font netPayable = new Font("Arial", 9f, FontStyle.Bold);
                    e.Graphics.DrawString("Net Payable Amount :", netPayable, brush, labelX, y);
                    // Net payable is txtPaybleAmount's text, not a sum of the lines above, so the
                    // printed figure always matches the form.
                    DrawRightAligned(e.Graphics, txtPaybleAmount.Text, netPayable, brush, pageWidth, y);

                    // In Words
                    y += 30;
                    // 1. Label
                    e.Graphics.DrawString("In Words :", totalsRegular, brush, labelX, y);

                    // 2. Move to next line before drawing the words
                    y += 30;   // spacing between lines

                    // Converts the displayed payable text to a double for ConvertAmountToWords.
                    double netpayble = CommanFunctions.FromIndianCurrencyFormat(txtPaybleAmount.Text);
                    string Inwords = CommanFunctions.ConvertAmountToWords(netpayble);

                    // 3. Print the words
                    RectangleF wordsRect = new RectangleF(valueX, y, pageWidth - 10, 200);
                    // The words wrap in a box 566 wide (576 − 10) and 200 high starting at x = 5.
                    e.Graphics.DrawString(Inwords, new Font("Arial", 7f, FontStyle.Regular), brush, wordsRect);

                    // 4. Advance y so next content does not overlap
                    SizeF wordsSize = e.Graphics.MeasureString(Inwords, new Font("Arial", 7f, FontStyle.Regular), (int)(pageWidth - 10));
                    // Measured at the same 566 width so the savings line starts below the last
                    // line of words, plus 8.
                    y += wordsSize.Height + 8;

                    // ⭐️⭐️ Centered Savings Line after Net Payable ⭐️⭐️
                    if (totalSavings > 0)
                    {
                        // Printed only when the total saving is positive. Negative row savings
                        // from items sold above MRP can cancel out discounts and points.
                        string savingsMessage = "Congratulations!!! Total Saving on this Invoice : " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(totalSavings));

                        Font savingsFont = new Font("Arial", 8f, FontStyle.Bold);

                        RectangleF savingRectSingle = new RectangleF(0, y, pageWidth, 200);
                        StringFormat savingFormat = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Near
                        };

                        // Centred in a 576 × 200 box; a message longer than one line wraps and y
                        // moves by its measured height plus 10.
                        e.Graphics.DrawString(savingsMessage, savingsFont, brush, savingRectSingle, savingFormat);

                        // move y down
                        SizeF savingsSize = e.Graphics.MeasureString(savingsMessage, savingsFont, (int)pageWidth);
                        y += savingsSize.Height + 10;
                    }

                    // ================================
                    // START: TAX DETAILS SECTION 
                    // ================================

                    // X POSITIONS FOR TABLE HEADER
                    float taxX_hsn = 5;
                    // Tax-table columns sit at fixed pixel x values 5, 75, 155, 235 and 315,
                    // unscaled even where pageWidth varies.
                    float taxX_value = 75;
                    float taxX_tax = 155;
                    float taxX_cgst = 235;
                    float taxX_sgst = 315;

                    // 15-pixel gap between the savings line (or the words) and the tax title.
                    y += 15; // add spacing above tax table

                    // 🔶 Section Title
                    e.Graphics.DrawString("Tax Details on this invoice :",
                        new Font("Arial", 8f, FontStyle.Regular),
                        brush,
                        taxX_hsn,
                        y);


                    // Fixed 30 pixels from the tax title to the column headers.
                    y += 30;

                    // 🔶 Header Row
                    Font taxHeaderFont = new Font("Arial", 7f, FontStyle.Bold);
                    Font taxRowFont = new Font("Arial", 7f, FontStyle.Regular);

                    e.Graphics.DrawString("HSN", taxHeaderFont, brush, taxX_hsn, y);
                    e.Graphics.DrawString("Value", taxHeaderFont, brush, taxX_value, y);
                    e.Graphics.DrawString("Tax %", taxHeaderFont, brush, taxX_tax, y);
                    e.Graphics.DrawString("CGST", taxHeaderFont, brush, taxX_cgst, y);
                    e.Graphics.DrawString("SGST", taxHeaderFont, brush, taxX_sgst, y);


                    // The header rule sits 1 pixel below the header line height.
                    y += taxHeaderFont.GetHeight(e.Graphics) + 1;

                    // 🔶 Line Under Header
                    using (Pen pTax = new Pen(Color.Black, 1))
                    {
                        e.Graphics.DrawLine(pTax, 0, y, pageWidth, y);
                    }

                    // 15 pixels from the rule to the first tax row.
                    y += 15;

                    // Sums taxable, CGST and SGST per HSN and CGST rate from tb_trPerticular rows
                    // stored under lbltrNO, not from the grid. The bill must already be saved
                    // under that number, or only the headers print. One HSN at two rates gives two
                    // rows.
                    string q = "SELECT hsn, cgst_per, SUM(taxable) AS taxable, SUM(cgst_amt) AS cgstAmt, SUM(sgst_amt) AS sgstAmt FROM tb_trPerticular WHERE tr_no = " + lbltrNO.Text + " GROUP BY hsn, cgst_per";
                    DataTable dt = cf.fillcombobox(q);
                    foreach(DataRow row in dt.Rows)
                    {
                        // Amounts and rate arrive as database values; Convert.ToDecimal turns them
                        // into decimals for formatting.
                        decimal a1 = Convert.ToDecimal(row["cgstAmt"]);         // cgst
                        decimal a2 = Convert.ToDecimal(row["sgstAmt"]);         // sgst
                        // Tax % is printed as twice cgst_per; sgst_per is not read. cgst_per 2.5
                        // prints as 5 with the "0.##" format.
                        decimal a3 = Convert.ToDecimal(row["cgst_per"]) * 2;            // per
                        decimal a = Convert.ToDecimal(row["taxable"]);               // taxable amount

                        e.Graphics.DrawString(row["hsn"].ToString(), taxRowFont, brush, taxX_hsn, y);
                        // The taxable value goes through the currency formatter, while CGST and
                        // SGST print with plain "0.00".
                        e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(a)), taxRowFont, brush, taxX_value, y);
                        e.Graphics.DrawString(a3.ToString("0.##"), taxRowFont, brush, taxX_tax, y);
                        e.Graphics.DrawString(a1.ToString("0.00"), taxRowFont, brush, taxX_cgst, y);
                        e.Graphics.DrawString(a2.ToString("0.00"), taxRowFont, brush, taxX_sgst, y);

                        // Row pitch is the 7 pt line height plus 3 pixels.
                        y += taxRowFont.GetHeight(e.Graphics) + 3;
                    }

                    // 🔶 Dotted Bottom Line
                    using (Pen p = new Pen(Color.Black, 1))
                    {
                        p.DashStyle = DashStyle.Dot;
                        // The dotted rule ends the tax table 6 pixels above the QR or thank-you
                        // block.
                        e.Graphics.DrawLine(p, 0, y, pageWidth, y);
                    }

                    y += 6;

                    //TAX DETAILS END
                    // ================================


                    // ================================
                    // AFTER TAX DETAILS SECTION COMPLETE
                    // ================================

                    pageWidth = 576f;
                    // Move X to page start (0)
                    float effwidth = 0f;

                    // The QR block runs only when qrUrl names an existing file; otherwise the
                    // thank-you line follows the tax table directly.
                    if (!string.IsNullOrWhiteSpace(qrUrl) && System.IO.File.Exists(qrUrl))
                    {
                        try
                        {
                            // A 150-pixel square centred at x = (576 − 150) / 2 = 213; y then
                            // moves 158. A decode failure is caught and leaves no gap.
                            using (System.Drawing.Image qrImage = System.Drawing.Image.FromFile(qrUrl))
                            {
                                // Small standard QR size (fits 3-inch thermal with other details)
                                int qrSize = 150;

                                // Center X on the printable width
                                float imgX = (pageWidth - qrSize) / 2f;

                                // Draw
                                e.Graphics.DrawImage(qrImage, imgX, y, qrSize, qrSize);

                                // Push Y below
                                y += qrSize + 8;
                            }
                        }
                        catch
                        {
                            // ignore image errors and continue printing
                        }
                    }




                    // THANK YOU
                    Font thankYouFont = new Font("Arial", 7f, FontStyle.Regular);
                    // The thank-you text is centred in a 576 × 30 box; y moves by the font height
                    // plus 8, not by 30.
                    RectangleF thankRect = new RectangleF(0, y, pageWidth, 30);

                    StringFormat align = new StringFormat
                    {
                        Alignment = StringAlignment.Center
                    };

                    e.Graphics.DrawString("--- Thank You. Visit Again ---", thankYouFont, brush, thankRect, align);

                    y += thankYouFont.GetHeight(e.Graphics) + 8;

                    // ⭐ OPTIONAL LINE BELOW THANK YOU ⭐
                    using (Pen pTY = new Pen(Color.Black, 1))
                    {
                        pTY.DashStyle = DashStyle.Dot;
                        // Dotted rule 8 pixels below the thank-you line; the terms heading starts
                        // 8 pixels further down.
                        e.Graphics.DrawLine(pTY, 0, y, pageWidth, y);
                    }

                    y += 8;



                    // TERMS HEADING
                    Font termsHeadingFont = new Font("Arial", 7f, FontStyle.Underline);
                    RectangleF termsRect = new RectangleF(0, y, pageWidth, 25);

                    // The centred StringFormat made for the thank-you line is reused for the terms
                    // heading and body.
                    e.Graphics.DrawString("Terms And Conditions", termsHeadingFont, brush, termsRect, align);

                    y += termsHeadingFont.GetHeight(e.Graphics) + 4;

                    // TERMS DETAILS
                    Font termsDetailsFont = new Font("Arial", 7f, FontStyle.Regular);

                    // Terms wrap in a 566-wide box up to 500 pixels high starting at x = 5; text
                    // beyond 500 pixels is clipped.
                    RectangleF termsText = new RectangleF(5, y, pageWidth - 10, 500);

                    // DBNull terms print as an empty string.
                    e.Graphics.DrawString(drcmp["tandc"].ToString(), termsDetailsFont, brush, termsText, align);

                    SizeF tsize = e.Graphics.MeasureString(drcmp["tandc"].ToString(), termsDetailsFont, (int)(pageWidth - 10));
                    // The measured height, not the 500-pixel box, moves y, so the closing rule
                    // sits 8 pixels under the real last line.
                    y += tsize.Height + 8;

                    // ⭐ DOTTED LINE BELOW TERMS ⭐
                    using (Pen pT = new Pen(Color.Black, 1))
                    {
                        pT.DashStyle = DashStyle.Dot;
                        e.Graphics.DrawLine(pT, 0, y, pageWidth, y);
                    }

                    // optional extra spacing
                    y += 5;
                }
                else if (TemplateID == "6")
                {
                    // Template 6 follows template 4 step for step with cursor names t, l and b. It
                    // draws no logo image and moves only 15 pixels before the reward row.
                    e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Pixel;

                    // Compensate for hardware margins
                    e.Graphics.TranslateTransform(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY);


                    float u = (e.PageSettings.PaperSize.Width / 100f);
                    float printableWidth = u * e.Graphics.DpiX;
                    // Same fixed 576 design width as template 4, whatever the paper reports.
                    float pageWidth = 576f;   // ✅ INTERNAL PAGE WIDTH (FIXED)
                    // t, l and b play the roles of PageTopMargin, PageLeftMargin and
                    // PageBottomMargin in template 4.
                    float t = 10f;
                    float l = 0f;
                    float b = 5f;
                    // Same positional detail switches as template 4: Size, Brand, Fit, Category,
                    // Design, Color and HSN.
                    DataTable dsoption = cf.fillcombobox("SELECT SetValues from tb_Prints_Settings where srno > 5 and srno < 13");

                    string query = "SELECT * from tb_companyinfo where srno = " + CommanFunctions.cmpID ?? "";
                    DataRow drcmp = cf.GetSingleRowCmp(query);
                    // Runs before companyName, the address fields, mobile numbers and gstin are
                    // printed.
                    GetCompanyDetails(drcmp);
                    // A null or DBNull top line becomes empty text and skips the strip.
                    string topLine = Convert.ToString(drcmp["printTopLine"]);
                    if (!string.IsNullOrWhiteSpace(topLine))
                    {
                        Font topLineFont = new Font("Arial", 8f, FontStyle.Bold);

                        // optional bordered strip
                        e.Graphics.DrawRectangle(Pens.Black, 0, t, pageWidth, 30);
                        e.Graphics.DrawString(
                                                topLine,
                                                topLineFont,
                                                Brushes.Black,
                                                new RectangleF(0, t, pageWidth, 30),
                                                new StringFormat { Alignment = StringAlignment.Center }
                                            );

                        // Increase topMargin if more blocks
                        t += topLineFont.GetHeight(e.Graphics) + 10f;
                        // As in template 4, only b decides where the company name starts: 45 with
                        // a top line, 5 without.
                        b += 40f;
                    }
                    string logo = drcmp["logo"].ToString();



                    // start printing from here
                    t = b;
                    pageWidth = 576f;   // ✅ INTERNAL PAGE WIDTH (FIXED)
                    // ✅ SET START COORDINATES
                    float startX = l;
                    // With no logo step, the cursor starts straight at b.
                    float y = t;


                    // ---------------- FONTS ----------------
                    Font companyFont = new Font("Arial", 12f, FontStyle.Bold);

                    // ---------------- BRUSH ----------------
                    System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(Color.Black);

                    // ==========================================================
                    // ⭐️ COMPANY NAME (CENTER)
                    // ==========================================================
                    RectangleF rectCompany = new RectangleF(0, y, pageWidth, 200);
                    // Centred, top-aligned box 200 pixels high for the company name.
                    StringFormat cs = new StringFormat
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Near
                    };

                    e.Graphics.DrawString(companyName, companyFont, brush, rectCompany, cs);
                    SizeF compSize = e.Graphics.MeasureString(companyName, companyFont, (int)pageWidth);
                    // Measured at 576 so a wrapped name moves y by every line, plus 1.
                    y += compSize.Height + 1;
                    t = y;
                    pageWidth = 576f;   // NEW WIDTH SET HERE



                    // Same Bahnschrift 9 pt block as template 4 for the address, contact and GSTIN
                    // lines.
                    Font singleLineFont = new Font("Bahnschrift", 9f, FontStyle.Regular);

                    y += 5;
                    // y is passed by ref so DrawCenteredText can move the shared cursor past each
                    // address line.
                    DrawCenteredText(e.Graphics, adress1, singleLineFont, brush, pageWidth, ref y);
                    DrawCenteredText(e.Graphics, adress2, singleLineFont, brush, pageWidth, ref y);
                    DrawCenteredText(e.Graphics, adress3, singleLineFont, brush, pageWidth, ref y);
                    DrawCenteredText(e.Graphics, adrees4, singleLineFont, brush, pageWidth, ref y);
                    y += 5;

                    // Both mobile numbers are joined with a comma even when the second is blank.
                    DrawCenteredText(
                        e.Graphics,
                        $"Contact : {mobileNumber1}, {mobileNumber2}",
                        singleLineFont,
                        brush,
                        pageWidth,
                        ref y
                    );

                    DrawCenteredText(
                        e.Graphics,
                        $"GSTIN : {gstin}",
                        singleLineFont,
                        brush,
                        pageWidth,
                        ref y
                    );

                    y += 5;

                    // ------------------ TITLE -------------------
                    Font titleFont1 = new Font("Arial", 12f, FontStyle.Underline);

                    RectangleF rectTitle = new RectangleF(0, y, pageWidth, 40);
                    StringFormat s = new StringFormat
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Near
                    };

                    // Underlined 12 pt title centred across 576.
                    e.Graphics.DrawString("Tax Invoice", titleFont1, brush, rectTitle, s);

                    SizeF titleSize = e.Graphics.MeasureString("Tax Invoice", titleFont1);
                    float titleH = titleSize.Height;

                    // Title height plus 5, then 5 more, before the invoice line.
                    y += titleH + 5;

                    // Receipt Number & Date
                    y += 5;

                    Font invoiceFont = new Font("Arial", 8f, FontStyle.Regular);

                    // Left aligned invoice
                    e.Graphics.DrawString("Invoice No : " + txtrefNo.Text, invoiceFont, brush, new PointF(5, y));

                    // Right aligned date
                    string dateText = "Date : " + DateTime.Now.ToString("dd/MM/yyyy");
                    // Today's date, measured so its right edge is 5 pixels inside 576.
                    SizeF dateSize = e.Graphics.MeasureString(dateText, invoiceFont);
                    e.Graphics.DrawString(dateText, invoiceFont, brush, new PointF(pageWidth - dateSize.Width - 5, y));

                    // Move Y down by based row height
                    y += invoiceFont.GetHeight(e.Graphics) + 5;

                    // 🔵 DEFINE COLUMN X POSITIONS
                    pageWidth = 576f;

                    // Same fixed pixel columns as template 4: item 35 to 245, Qty 250, rate 300,
                    // amount 455.
                    float colSN = 5;
                    float colItem = 35;
                    float colQty = 250;
                    float colRate = 300;
                    float colAmt = 455;


                    // ⭐️ FONTS
                    Font headerFonts = new Font("Arial", 7f, FontStyle.Bold);
                    Font itemFonts = new Font("Arial", 7f, FontStyle.Regular);

                    y += 10;
                    // ⭐️ CENTERED HEADER TITLE
                    RectangleF rect1 = new RectangleF(0, y, pageWidth, 30);
                    StringFormat s1 = new StringFormat
                    {
                        Alignment = StringAlignment.Center
                    };

                    // Section caption centred over the full width.
                    e.Graphics.DrawString("Perticulars", headerFonts, brush, rect1, s1);


                    // ⭐️ MOVE Y DOWN BASED ON HEADER FONT HEIGHT
                    y += headerFonts.GetHeight(e.Graphics) + 5;

                    // ⭐️ LINE BELOW HEADER
                    using (Pen p = new Pen(Color.Black, 1))
                        e.Graphics.DrawLine(p, 0, y, pageWidth, y);

                    y += 5;

                    // Savings accumulate per row as MRP value minus line total, then discount and
                    // points are added.
                    double totalSavings = 0;
                    // ⭐️ COLUMN HEADERS
                    e.Graphics.DrawString("SN", headerFonts, brush, colSN, y);
                    e.Graphics.DrawString("Item / Description", headerFonts, brush, colItem, y);
                    e.Graphics.DrawString("Qty", headerFonts, brush, colQty, y);
                    e.Graphics.DrawString("MRP / Rate", headerFonts, brush, colRate, y);
                    e.Graphics.DrawString("Amount", headerFonts, brush, colAmt, y);

                    // Header height plus 4 before the rule under the column headers.
                    y += headerFonts.GetHeight(e.Graphics) + 4;

                    // ⭐️ LINE BELOW HEADER
                    using (Pen p = new Pen(Color.Black, 1))
                        e.Graphics.DrawLine(p, 0, y, pageWidth, y);

                    y += 5;

                    // Every grid row prints; each needs non-null itemdescription, Qty, mrp and
                    // total cells.
                    for (int i = 0; i < searchGrid.Rows.Count; i++)
                    {
                        var itemDescription = searchGrid.Rows[i].Cells["itemdescription"].Value.ToString();
                        // Dash-split parts: 0 name, 1 Fit, 2 Brand, 3 Category, 4 Design, 5 Size.
                        string[] itemParts = itemDescription.Split('-');
                        // SN
                        e.Graphics.DrawString((i + 1).ToString(), itemFonts, brush, colSN, y);

                        // Description
                        RectangleF rectDesc = new RectangleF(colItem, y, colQty - colItem - 5, 200);
                        // The name wraps within the item column so it does not reach Qty.
                        e.Graphics.DrawString(itemParts[0], itemFonts, brush, rectDesc);

                        // Measured at the column width so y moves by the wrapped name's height.
                        SizeF sizeDesc = e.Graphics.MeasureString(itemParts[0], itemFonts, (int)rectDesc.Width);

                        // Qty
                        e.Graphics.DrawString(searchGrid.Rows[i].Cells["Qty"].Value.ToString(), itemFonts, brush, colQty, y);

                        // RATE + AMOUNT

                        double mrpp = Convert.ToDouble(searchGrid.Rows[i].Cells["mrp"].Value.ToString());
                        double subt = Convert.ToDouble(searchGrid.Rows[i].Cells["total"].Value.ToString());
                        double qtty = Convert.ToDouble(searchGrid.Rows[i].Cells["Qty"].Value.ToString()); // y qty is a string
                        // Fractional quantities work the same way: total 375 with Qty 1.5 gives a
                        // rate of 250.00.
                        double rate = subt / qtty;

                        double totalAtMrp = mrpp * qtty;
                        // With mrp 300 and Qty 1.5 the value at MRP is 450, so the saving is 450 −
                        // 375 = 75.
                        double save = totalAtMrp - subt;

                        // Negative savings from items sold above MRP reduce the running total.
                        totalSavings += save;

                        // MRP text from the grid followed by the derived rate to two decimals.
                        e.Graphics.DrawString(searchGrid.Rows[i].Cells["mrp"].Value.ToString() + " / " + rate.ToString("F2"),
                            itemFonts, brush, colRate, y);
                        e.Graphics.DrawString(searchGrid.Rows[i].Cells["total"].Value.ToString(),
                            itemFonts, brush, colAmt, y);

                        // Row advance is the wrapped name height plus 2.
                        y += sizeDesc.Height + 2;
                        string str = "";
                        // All seven switch rows are read once any row exists.
                        if (dsoption.Rows.Count > 0)
                        {
                            // Size needs at least six dash parts in the description when its
                            // switch is "yes".
                            if (dsoption.Rows[0][0].ToString() == "yes")
                                str += " Size:" + itemParts[5];

                            if (dsoption.Rows[1][0].ToString() == "yes")
                                str += " Brand:" + itemParts[2];
                            if (dsoption.Rows[2][0].ToString() == "yes")
                                str += " Fit:" + itemParts[1];
                            if (dsoption.Rows[3][0].ToString() == "yes")
                                str += " Category:" + itemParts[3];
                            if (dsoption.Rows[4][0].ToString() == "yes")
                                str += " Design:" + itemParts[4];
                            // Color and HSN come from grid columns; null values append as empty.
                            if (dsoption.Rows[5][0].ToString() == "yes")
                                str += " Color:" + searchGrid.Rows[i].Cells["color"].Value;
                            if (dsoption.Rows[6][0].ToString() == "yes")
                                str += " HSN:" + searchGrid.Rows[i].Cells["hsn"].Value;
                        }
                        // -------------------------------
                        // ITEM DETAILS LINE (Brand + Size)
                        // -------------------------------
                        if (!string.IsNullOrWhiteSpace(str))
                        {
                            RectangleF rect2 = new RectangleF(colItem, y, pageWidth - colItem - 5, 200);
                            e.Graphics.DrawString(str, itemFonts, brush, rect2);

                            // The detail line's measured wrapped height plus 4 moves y to the next
                            // row.
                            SizeF sizeDetails = e.Graphics.MeasureString(str, itemFonts, (int)rect2.Width);

                            // move Y down
                            y += sizeDetails.Height + 4;
                        }
                    }

                    y += 5;

                    using (Pen p = new Pen(Color.Black, 1))
                    {
                        p.DashStyle = DashStyle.Dot;
                        // Dotted rule under the last row, 5 pixels below it.
                        e.Graphics.DrawLine(p, 0, y, pageWidth, y);
                    }

                    y += 5;
                    // -----------------------------
                    // new footer totals block with bigger gaps:
                    y += 10;
                    Font totalsBoldFont = new Font("Arial", 7f, FontStyle.Bold);

                    // Row count of the grid, not the summed quantity.
                    e.Graphics.DrawString(
                        $"Total Items : {searchGrid.Rows.Count}",
                        totalsBoldFont,
                        brush,
                        colSN,
                        y
                    );

                    // QTY sum
                    e.Graphics.DrawString(
                        cf.SumColumnValues(searchGrid, "qty").ToString(),
                        totalsBoldFont,
                        brush,
                        colQty,
                        y
                    );



                    // Summed line totals printed under Amount without currency formatting.
                    e.Graphics.DrawString(cf.SumColumnValues(searchGrid, "Total").ToString(), totalsBoldFont, brush, colAmt, y);

                    y += totalsBoldFont.GetHeight(e.Graphics) + 5;   // increased spacing

                    using (Pen p = new Pen(Color.Black, 1))
                    {
                        p.DashStyle = DashStyle.Dot;
                        // Second dotted rule closing the counts row.
                        e.Graphics.DrawLine(p, 0, y, pageWidth, y);
                    }

                    y += 5;


                    // ✅ FINAL TOTALS SECTION (single block, aligned to colSN)

                    pageWidth = 576f;
                    // X positions
                    float labelX = 5;        // left labels start here (aligned with table left)
                    // Labels and the words text both start at x = 5.
                    float valueX = 5;        // in-words text starts here




                    y += 15; // extra breathing room before totals

                    Font totalsRegular = new Font("Arial", 8f);
                    Font totalsBold = new Font("Arial", 8f, FontStyle.Bold);

                    // Taxable Amount
                    e.Graphics.DrawString("Total Taxable Amount :", totalsRegular, brush, labelX, y);
                    string taxableStr = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(cf.SumColumnValues(searchGrid, "taxable")));
                    // Right-aligned with DrawRightAligned against the 576 width at the label's y.
                    DrawRightAligned(e.Graphics, taxableStr, totalsBold, brush, pageWidth, y);

                    // 30-pixel pitch between total lines.
                    y += 30;


                    // GST
                    e.Graphics.DrawString("Total Tax Amount :", totalsRegular, brush, labelX, y);
                    string gstStr = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(cf.SumColumnValues(searchGrid, "gst_amt")));
                    // GST total from the grid's gst_amt column.
                    DrawRightAligned(e.Graphics, gstStr, totalsBold, brush, pageWidth, y);




                    // Discount
                    if (!string.IsNullOrWhiteSpace(txtDiscount.Text) && Convert.ToDecimal(txtDiscount.Text) > 0)
                    {

                        // Reached only for a numeric discount above zero; non-numeric text throws
                        // FormatException.
                        y += 30;
                        // The discount is added to savings, so row savings of 100 plus a discount
                        // of 20 print 120.
                        totalSavings += Convert.ToDouble(txtDiscount.Text);
                        e.Graphics.DrawString("Extra Add-On Discount :", totalsRegular, brush, labelX, y);
                        DrawRightAligned(e.Graphics, "- " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtDiscount.Text)), totalsBold, brush, pageWidth, y);

                    }
                    if (!string.IsNullOrWhiteSpace(txtpoints.Text) && Convert.ToDecimal(txtpoints.Text) > 0)
                    {
                        // Here the reward row sits only 15 pixels below the line above, half the
                        // block's 30-pixel pitch.
                        y += 15;
                        // Reward points count as savings, like the discount.
                        totalSavings += Convert.ToDouble(txtpoints.Text);
                        e.Graphics.DrawString("Reward Discount Paid :", totalsRegular, brush, labelX, y);
                        DrawRightAligned(e.Graphics, "- " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtpoints.Text)), totalsBold, brush, pageWidth, y);
                    }

                    // RoundOff
                    y += 30;
                    e.Graphics.DrawString("Round OFF / ON :", totalsRegular, brush, labelX, y);
                    // Round-off text printed as lblRoundOff shows it.
                    DrawRightAligned(e.Graphics, lblRoundOff.Text, totalsRegular, brush, pageWidth, y);

                    // Net Payable (bigger)
                    y += 30;
                    Font netPayable = new Font("Arial", 9f, FontStyle.Bold);
                    e.Graphics.DrawString("Net Payable Amount :", netPayable, brush, labelX, y);
                    // The payable is printed from the text box, not recomputed.
                    DrawRightAligned(e.Graphics, txtPaybleAmount.Text, netPayable, brush, pageWidth, y);

                    // In Words
                    y += 30;
                    // 1. Label
                    e.Graphics.DrawString("In Words :", totalsRegular, brush, labelX, y);

                    // 2. Move to next line before drawing the words
                    y += 30;   // spacing between lines

                    // The payable text is converted to a double so ConvertAmountToWords can spell
                    // it.
                    double netpayble = CommanFunctions.FromIndianCurrencyFormat(txtPaybleAmount.Text);
                    string Inwords = CommanFunctions.ConvertAmountToWords(netpayble);

                    // 3. Print the words
                    RectangleF wordsRect = new RectangleF(valueX, y, pageWidth - 10, 200);
                    // The words wrap in a 566 × 200 box at x = 5.
                    e.Graphics.DrawString(Inwords, new Font("Arial", 7f, FontStyle.Regular), brush, wordsRect);

                    // 4. Advance y so next content does not overlap
                    SizeF wordsSize = e.Graphics.MeasureString(Inwords, new Font("Arial", 7f, FontStyle.Regular), (int)(pageWidth - 10));
                    // The measured wrapped height plus 8 moves y past the words.
                    y += wordsSize.Height + 8;

                    // ⭐️⭐️ Centered Savings Line after Net Payable ⭐️⭐️
                    if (totalSavings > 0)
                    {
                        // Built only when totalSavings is above zero.
                        string savingsMessage = "Congratulations!!! Total Saving on this Invoice : " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(totalSavings));

                        Font savingsFont = new Font("Arial", 8f, FontStyle.Bold);

                        RectangleF savingRectSingle = new RectangleF(0, y, pageWidth, 200);
                        StringFormat savingFormat = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Near
                        };

                        e.Graphics.DrawString(savingsMessage, savingsFont, brush, savingRectSingle, savingFormat);

                        // move y down
                        SizeF savingsSize = e.Graphics.MeasureString(savingsMessage, savingsFont, (int)pageWidth);
                        // The savings block advances by its measured height plus 10.
                        y += savingsSize.Height + 10;
                    }

                    // ================================
                    // START: TAX DETAILS SECTION 
                    // ================================

                    // X POSITIONS FOR TABLE HEADER
                    float taxX_hsn = 5;
                    // Fixed tax columns at 75, 155, 235 and 315 pixels after HSN at 5.
                    float taxX_value = 75;
                    float taxX_tax = 155;
                    float taxX_cgst = 235;
                    float taxX_sgst = 315;

                    y += 15; // add spacing above tax table

                    // 🔶 Section Title
                    e.Graphics.DrawString("Tax Details on this invoice :",
                        new Font("Arial", 8f, FontStyle.Regular),
                        brush,
                        5,
                        y);


                    // 30 pixels from the section title to the headers.
                    y += 30;

                    // 🔶 Header Row
                    Font taxHeaderFont = new Font("Arial", 7f, FontStyle.Bold);
                    Font taxRowFont = new Font("Arial", 7f, FontStyle.Regular);

                    e.Graphics.DrawString("HSN", taxHeaderFont, brush, taxX_hsn, y);
                    e.Graphics.DrawString("Value", taxHeaderFont, brush, taxX_value, y);
                    e.Graphics.DrawString("Tax %", taxHeaderFont, brush, taxX_tax, y);
                    e.Graphics.DrawString("CGST", taxHeaderFont, brush, taxX_cgst, y);
                    e.Graphics.DrawString("SGST", taxHeaderFont, brush, taxX_sgst, y);


                    // Header height plus 1, then the solid rule.
                    y += taxHeaderFont.GetHeight(e.Graphics) + 1;

                    // 🔶 Line Under Header
                    using (Pen pTax = new Pen(Color.Black, 1))
                    {
                        e.Graphics.DrawLine(pTax, 0, y, pageWidth, y);
                    }

                    // 15 pixels below the header rule to the first tax row.
                    y += 15;

                    // Per HSN and CGST-rate sums for the stored bill lbltrNO; an unsaved bill
                    // prints only headers.
                    string q = "SELECT hsn,cgst_per, SUM(taxable) AS taxable, SUM(cgst_amt) AS cgstAmt, SUM(sgst_amt) AS sgstAmt FROM tb_trPerticular WHERE tr_no = " + lbltrNO.Text + " GROUP BY hsn, cgst_per";
                    DataTable dt = cf.fillcombobox(q);
                    foreach (DataRow row in dt.Rows)
                    {
                        decimal a1 = Convert.ToDecimal(row["cgstAmt"]);         // cgst
                        decimal a2 = Convert.ToDecimal(row["sgstAmt"]);         // sgst
                        // Tax % doubles cgst_per, so 9 prints as 18.
                        decimal a3 = Convert.ToDecimal(row["cgst_per"]) * 2;            // per
                        decimal a = Convert.ToDecimal(row["taxable"]);               // taxable amount

                        e.Graphics.DrawString(row["hsn"].ToString(), taxRowFont, brush, taxX_hsn, y);
                        // The taxable value uses the currency formatter; the CGST and SGST amounts
                        // use "0.00".
                        e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(a)), taxRowFont, brush, taxX_value, y);
                        e.Graphics.DrawString(a3.ToString("0.##"), taxRowFont, brush, taxX_tax, y);
                        e.Graphics.DrawString(a1.ToString("0.00"), taxRowFont, brush, taxX_cgst, y);
                        e.Graphics.DrawString(a2.ToString("0.00"), taxRowFont, brush, taxX_sgst, y);

                        // Row pitch is the 7 pt line height plus 3.
                        y += taxRowFont.GetHeight(e.Graphics) + 3;
                    }

                    // 🔶 Dotted Bottom Line
                    using (Pen p = new Pen(Color.Black, 1))
                    {
                        p.DashStyle = DashStyle.Dot;
                        e.Graphics.DrawLine(p, 0, y, pageWidth, y);
                    }

                    // 6 pixels below the tax table's dotted rule.
                    y += 6;

                    //TAX DETAILS END
                    // ================================


                    // ================================
                    // AFTER TAX DETAILS SECTION COMPLETE
                    // ================================


                    pageWidth = 576f;   // ✅ INTERNAL PAGE WIDTH (FIXED)
                    // Move X to page start (0)
                    float effwidth = 0f;

                    // Skipped when qrUrl is blank or names a missing file.
                    if (!string.IsNullOrWhiteSpace(qrUrl) && System.IO.File.Exists(qrUrl))
                    {
                        try
                        {
                            // A 150-pixel QR centred at x = 213; decode failures are caught and
                            // reserve no space.
                            using (System.Drawing.Image qrImage = System.Drawing.Image.FromFile(qrUrl))
                            {
                                // Small standard QR size (fits 3-inch thermal with other details)
                                int qrSize = 150;

                                // Center X on the printable width
                                float imgX = (pageWidth - qrSize) / 2f;

                                // Draw
                                e.Graphics.DrawImage(qrImage, imgX, y, qrSize, qrSize);

                                // Push Y below
                                y += qrSize + 8;
                            }
                        }
                        catch
                        {
                            // ignore image errors and continue printing
                        }
                    }





                    // THANK YOU
                    Font thankYouFont = new Font("Arial", 7f, FontStyle.Regular);
                    RectangleF thankRect = new RectangleF(0, y, pageWidth, 30);

                    StringFormat align = new StringFormat
                    {
                        Alignment = StringAlignment.Center
                    };

                    // Centred thank-you line across 576.
                    e.Graphics.DrawString("--- Thank You. Visit Again ---", thankYouFont, brush, thankRect, align);

                    // Font height plus 8 before the dotted rule.
                    y += thankYouFont.GetHeight(e.Graphics) + 8;

                    // ⭐ OPTIONAL LINE BELOW THANK YOU ⭐
                    using (Pen pTY = new Pen(Color.Black, 1))
                    {
                        pTY.DashStyle = DashStyle.Dot;
                        e.Graphics.DrawLine(pTY, 0, y, pageWidth, y);
                    }

                    y += 8;



                    // TERMS HEADING
                    Font termsHeadingFont = new Font("Arial", 7f, FontStyle.Underline);
                    RectangleF termsRect = new RectangleF(0, y, pageWidth, 25);

                    // Terms heading centred, underlined 7 pt.
                    e.Graphics.DrawString("Terms And Conditions", termsHeadingFont, brush, termsRect, align);

                    // Heading height plus 4 before the terms body.
                    y += termsHeadingFont.GetHeight(e.Graphics) + 4;

                    // TERMS DETAILS
                    Font termsDetailsFont = new Font("Arial", 7f, FontStyle.Regular);

                    // Terms body box from x = 5, 566 wide, clipped past 500 pixels.
                    RectangleF termsText = new RectangleF(5, y, pageWidth - 10, 500);

                    e.Graphics.DrawString(drcmp["tandc"].ToString(), termsDetailsFont, brush, termsText, align);

                    SizeF tsize = e.Graphics.MeasureString(drcmp["tandc"].ToString(), termsDetailsFont, (int)(pageWidth - 10));
                    // The measured terms height plus 8 places the closing dotted rule.
                    y += tsize.Height + 8;

                    // ⭐ DOTTED LINE BELOW TERMS ⭐
                    using (Pen pT = new Pen(Color.Black, 1))
                    {
                        pT.DashStyle = DashStyle.Dot;
                        e.Graphics.DrawLine(pT, 0, y, pageWidth, y);
                    }

                    // optional extra spacing
                    y += 5;
                }
                else if (TemplateID == "1")
                {
                    // Template 1 sizes itself from GetPrintableWidth(RecieptSize) instead of the
                    // fixed 576. It uses a 30% logo, an 18 pt company name and columns scaled from
                    // the 576 grid, and picks a 220-pixel QR when RecieptSize is "4 Inch".
                    e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Pixel;

                    // Compensate for hardware margins
                    e.Graphics.TranslateTransform(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY);
                    float u = (e.PageSettings.PaperSize.Width / 100f);
                    float printableWidth = u * e.Graphics.DpiX;

                    // Centring, rules, right-aligned totals and column scaling in this branch all
                    // use this width; it is recomputed from RecieptSize before each section.
                    float pageWidth = GetPrintableWidth(RecieptSize, e.Graphics);
                    // t, l and b work as in templates 4 and 6: the top line at t = 10, the logo
                    // and body from b.
                    float t = 10f;
                    float l = 0f;
                    float b = 5f;
                    // Positional detail switches, same seven rows and order as the other thermal
                    // templates.
                    DataTable dsoption = cf.fillcombobox("SELECT SetValues from tb_Prints_Settings where srno > 5 and srno < 13");

                    string query = "SELECT * from tb_companyinfo where srno = " + CommanFunctions.cmpID ?? "";
                    DataRow drcmp = cf.GetSingleRowCmp(query);
                    // Runs before the company name, address, contact and GSTIN lines are drawn.
                    GetCompanyDetails(drcmp);
                    string topLine = Convert.ToString(drcmp["printTopLine"]);
                    if (!string.IsNullOrWhiteSpace(topLine))
                    {
                        // 10 pt bold top line centred in a 30-pixel box; unlike templates 4 and 6,
                        // no border rectangle is drawn.
                        Font topLineFont = new Font("Arial", 10f, FontStyle.Bold);
                        e.Graphics.DrawString(
                                                topLine,
                                                topLineFont,
                                                Brushes.Black,
                                                new RectangleF(0, t, pageWidth, 30),
                                                new StringFormat { Alignment = StringAlignment.Center }
                                            );
                        t += topLineFont.GetHeight(e.Graphics) + 10f;
                        // The body starts after b, so a top line reserves 40 pixels: 5 + 40 = 45.
                        b += 40f;
                    }
                    string logo = drcmp["logo"].ToString();
                    // Blank or missing logo paths skip the logo and reserve no space.
                    if (!string.IsNullOrWhiteSpace(logo) && System.IO.File.Exists(logo))
                    {
                        try
                        {
                            // The logo is 0.3 × pageWidth wide. At a width of 576 that is 172.8
                            // wide at x = 201.6, and the height follows the image's aspect ratio.
                            using (System.Drawing.Image logoImage = System.Drawing.Image.FromFile(logo))
                            {
                                // width = fraction of page width
                                float logoWidth = pageWidth * 0.3f;

                                // div_maintain_ptg = original height / original width
                                float aspect = (float)logoImage.Height / logoImage.Width;

                                // new height = width × (height / width)
                                float logoHeight = logoWidth * aspect;


                                // center logo
                                float x = (pageWidth - logoWidth) / 2;

                                // Drawn at y = b, below any top line; b then grows by the logo
                                // height plus 10.
                                e.Graphics.DrawImage(logoImage, x, b, logoWidth, logoHeight);

                                // adjust for spacing after logo
                                b += logoHeight + 10;
                            }
                        }
                        catch
                        {
                            // image failed, ignore safely
                        }
                    }

                    // start printing from here
                    pageWidth = GetPrintableWidth(RecieptSize, e.Graphics);
                    // The body starts where the logo, or else the top-line allowance, ended.
                    t = b;


                    // ⭐ SET START COORDINATES (SAFE & CENTERED)
                    float startX = l;
                    // Running cursor for the rest of this receipt.
                    float y = t;

                    // ---------------- FONTS ----------------
                    Font companyFont = new Font("Arial", 18f, FontStyle.Bold);

                    // ---------------- BRUSH ----------------
                    System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(Color.Black);

                    // ==========================================================
                    // ⭐️ COMPANY NAME (CENTER)
                    // ==========================================================
                    RectangleF rectCompany = new RectangleF(0, y, pageWidth, 200);
                    // The 18 pt company name wraps within pageWidth, in a box 200 pixels high.
                    StringFormat cs = new StringFormat
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Near
                    };

                    e.Graphics.DrawString(companyName, companyFont, brush, rectCompany, cs);
                    SizeF compSize = e.Graphics.MeasureString(companyName, companyFont, (int)pageWidth);
                    // Measured at pageWidth so a wrapped name moves y by all of its lines.
                    y += compSize.Height + 1;
                    t = y;


                    pageWidth = GetPrintableWidth(RecieptSize, e.Graphics);   // NEW WIDTH SET HERE

                    // start y BELOW portion-1 end 
                    y = t;
                    // ⭐️ ADDRESS LINES (single-line + wrapping supported)


                    Font singleLineFont = new Font("Bahnschrift", 9f, FontStyle.Regular);

                    y += 5;
                    // y passed by ref lets DrawCenteredText move the shared cursor under each
                    // address line.
                    DrawCenteredText(e.Graphics, adress1, singleLineFont, brush, pageWidth, ref y);
                    DrawCenteredText(e.Graphics, adress2, singleLineFont, brush, pageWidth, ref y);
                    DrawCenteredText(e.Graphics, adress3, singleLineFont, brush, pageWidth, ref y);
                    DrawCenteredText(e.Graphics, adrees4, singleLineFont, brush, pageWidth, ref y);
                    y += 5;

                    // Both mobile numbers are printed with a comma between them even when the
                    // second is blank.
                    DrawCenteredText(
                        e.Graphics,
                       $"Contact : {mobileNumber1}, {mobileNumber2}",
                        singleLineFont,
                        brush,
                        pageWidth,
                        ref y
                    );

                    // GSTIN line, centred like the address.
                    DrawCenteredText(
                        e.Graphics,
                        $"GSTIN : {gstin}",
                        singleLineFont,
                        brush,
                        pageWidth,
                        ref y
                    );

                    y += 5;

                    // ------------------ TITLE -------------------
                    Font titleFont1 = new Font("Arial", 12f, FontStyle.Underline);

                    RectangleF rectTitle = new RectangleF(0, y, pageWidth, 40);
                    StringFormat s = new StringFormat
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Near
                    };

                    // Underlined 12 pt title centred on pageWidth.
                    e.Graphics.DrawString("Tax Invoice", titleFont1, brush, rectTitle, s);

                    SizeF titleSize = e.Graphics.MeasureString("Tax Invoice", titleFont1);
                    float titleH = titleSize.Height;

                    y += titleH + 5;

                    // Receipt Number & Date
                    y += 5;

                    Font invoiceFont = new Font("Arial", 8f, FontStyle.Regular);

                    // Left aligned invoice
                    e.Graphics.DrawString("Invoice No : " + txtrefNo.Text, invoiceFont, brush,new PointF(5,y));

                    // Right aligned date
                    string dateText = "Date : " + DateTime.Now.ToString("dd/MM/yyyy");
                    SizeF dateSize = e.Graphics.MeasureString(dateText, invoiceFont);
                    // Today's date, right edge 5 pixels inside pageWidth.
                    e.Graphics.DrawString(dateText, invoiceFont, brush,new PointF(pageWidth - dateSize.Width - 5,y));

                    // Move Y down by based row height
                    y += invoiceFont.GetHeight(e.Graphics) + 5;




                    // 🔵 DEFINE COLUMN X POSITIONS
                    pageWidth = GetPrintableWidth(RecieptSize, e.Graphics);
                    // Scale factor from the 576 design grid. With a pageWidth of 432, num = 0.75
                    // and colSN = 3.75, colItem = 30, colQty = 217.5 and colRate = 247.5.
                    float num = (pageWidth / 576f); // scale factor
                    float colSN = 5 * num ;
                    float colItem = 40 * num ;
                    float colQty = 290 * num;
                    float colRate = 330 * num;
                    // Amount is anchored 100 × num from the right edge instead of scaled from the
                    // left; at 432 wide it starts at 432 − 75 = 357.
                    float colAmt = pageWidth - 100 * num;


                    // ⭐️ FONTS
                    Font headerFonts = new Font("Arial", 7f, FontStyle.Bold);
                    // 7 pt fonts stay the same size whatever the width; only the column positions
                    // scale.
                    Font itemFonts = new Font("Arial", 7f, FontStyle.Regular);

                    y += 10;
                    // ⭐️ CENTERED HEADER TITLE
                    RectangleF rect1 = new RectangleF(0, y, pageWidth, 30);
                    StringFormat s1 = new StringFormat
                    {
                        Alignment = StringAlignment.Center
                    };

                    // Caption centred over pageWidth.
                    e.Graphics.DrawString("Perticulars", headerFonts, brush, rect1, s1);


                    // ⭐️ MOVE Y DOWN BASED ON HEADER FONT HEIGHT
                    y += headerFonts.GetHeight(e.Graphics) + 5;

                    // ⭐️ LINE BELOW HEADER
                    using (Pen p = new Pen(Color.Black, 1))
                        e.Graphics.DrawLine(p, 0, y, pageWidth, y);

                    y += 5;

                    // Savings total built as in templates 4 and 6.
                    double totalSavings = 0;
                    // ⭐️ COLUMN HEADERS
                    e.Graphics.DrawString("SN", headerFonts, brush, colSN, y);
                    e.Graphics.DrawString("Item / Description", headerFonts, brush, colItem, y);
                    e.Graphics.DrawString("Qty", headerFonts, brush, colQty, y);
                    e.Graphics.DrawString("MRP / Rate", headerFonts, brush, colRate, y);
                    // Column headers at the scaled x values.
                    e.Graphics.DrawString("Amount", headerFonts, brush, colAmt, y);

                    y += headerFonts.GetHeight(e.Graphics) + 4;

                    // ⭐️ LINE BELOW HEADER
                    using (Pen p = new Pen(Color.Black, 1))
                        e.Graphics.DrawLine(p, 0, y, pageWidth, y);

                    y += 5;

                    // Each grid row needs non-null itemdescription, Qty, mrp and total cells.
                    for (int i = 0; i < searchGrid.Rows.Count; i++)
                    {
                        var itemDescription = searchGrid.Rows[i].Cells["itemdescription"].Value.ToString();
                        // Dash parts map to name, Fit, Brand, Category, Design and Size by index.
                        string[] itemParts = itemDescription.Split('-');
                        // SN
                        e.Graphics.DrawString((i + 1).ToString(), itemFonts, brush, colSN, y);

                        // Description
                        RectangleF rectDesc = new RectangleF(colItem, y, colQty - colItem - 5, 200);
                        // The name wraps in the scaled item column (colQty − colItem − 5), 245 ×
                        // num wide.
                        e.Graphics.DrawString(itemParts[0], itemFonts, brush, rectDesc);

                        SizeF sizeDesc = e.Graphics.MeasureString(itemParts[0], itemFonts, (int)rectDesc.Width);

                        // Qty
                        e.Graphics.DrawString(searchGrid.Rows[i].Cells["Qty"].Value.ToString(), itemFonts, brush, colQty, y);

                        // RATE + AMOUNT

                        double mrpp = Convert.ToDouble(searchGrid.Rows[i].Cells["mrp"].Value.ToString());
                        double subt = Convert.ToDouble(searchGrid.Rows[i].Cells["total"].Value.ToString());
                        double qtty = Convert.ToDouble(searchGrid.Rows[i].Cells["Qty"].Value.ToString()); // y qty is a string
                        // Derived rate: total ÷ Qty, so 900 / 2 = 450.00.
                        double rate = subt / qtty;

                        double totalAtMrp = mrpp  * qtty;
                        // Saving per row is mrp × Qty − total, which is negative when sold above
                        // MRP.
                        double save = totalAtMrp - subt;

                        totalSavings += save;

                        e.Graphics.DrawString(searchGrid.Rows[i].Cells["mrp"].Value.ToString() + " / " + rate.ToString("F2"),
                            itemFonts, brush, colRate, y);
                        // Amount text from the grid at the right-anchored column.
                        e.Graphics.DrawString(searchGrid.Rows[i].Cells["total"].Value.ToString(),
                            itemFonts, brush, colAmt, y);

                        y += sizeDesc.Height + 2;
                        string str = "";
                        // Once any settings row exists, rows 0 to 6 are all read.
                        if (dsoption.Rows.Count > 0)
                        {
                            // Size reads dash part 5, so the description needs six parts when Size
                            // is on.
                            if (dsoption.Rows[0][0].ToString() == "yes")
                                str += " Size:" + itemParts[5];

                            if (dsoption.Rows[1][0].ToString() == "yes")
                                str += " Brand:" + itemParts[2];
                            if (dsoption.Rows[2][0].ToString() == "yes")
                                str += " Fit:" + itemParts[1];
                            if (dsoption.Rows[3][0].ToString() == "yes")
                                str += " Category:" + itemParts[3];
                            if (dsoption.Rows[4][0].ToString() == "yes")
                                str += " Design:" + itemParts[4];
                            if (dsoption.Rows[5][0].ToString() == "yes")
                                str += " Color:" + searchGrid.Rows[i].Cells["color"].Value;
                            if (dsoption.Rows[6][0].ToString() == "yes")
                                str += " HSN:" + searchGrid.Rows[i].Cells["hsn"].Value;
                        }
                        // -------------------------------
                        // ITEM DETAILS LINE (Brand + Size)
                        // -------------------------------
                        if (!string.IsNullOrWhiteSpace(str))
                        {
                            // The detail line spans from colItem to 5 pixels short of pageWidth.
                            RectangleF rect2 = new RectangleF(colItem, y, pageWidth - colItem - 5, 200);
                            e.Graphics.DrawString(str, itemFonts, brush, rect2);

                            // The wrapped detail height plus 4 moves y.
                            SizeF sizeDetails = e.Graphics.MeasureString(str, itemFonts, (int)rect2.Width);

                            // move Y down
                            y += sizeDetails.Height + 4;
                        }
                    }

                    y += 5;

                    using (Pen p = new Pen(Color.Black, 1))
                    {
                        p.DashStyle = DashStyle.Dot;
                        e.Graphics.DrawLine(p, 0, y, pageWidth, y);
                    }

                    y += 5;
                    // -----------------------------
                    // new footer totals block with bigger gaps:
                    y += 10;
                    Font totalsBoldFont = new Font("Arial", 7f, FontStyle.Bold);

                    // Total Items counts grid rows.
                    e.Graphics.DrawString(
                        $"Total Items : {searchGrid.Rows.Count}",
                        totalsBoldFont,
                        brush,
                        colSN,
                        y
                    );

                    // QTY sum
                    e.Graphics.DrawString(
                        cf.SumColumnValues(searchGrid, "qty").ToString(),
                        totalsBoldFont,
                        brush,
                        colQty,
                        y
                    );

                  

                    

                    // Summed Total column printed at the Amount position.
                    e.Graphics.DrawString(cf.SumColumnValues(searchGrid, "Total").ToString(), totalsBoldFont, brush, colAmt, y);

                    y += totalsBoldFont.GetHeight(e.Graphics) + 5;   // increased spacing

                    using (Pen p = new Pen(Color.Black, 1))
                    {
                        p.DashStyle = DashStyle.Dot;
                        e.Graphics.DrawLine(p, 0, y, pageWidth, y);
                    }

                    y += 5;


                    // ✅ FINAL TOTALS SECTION (single block, aligned to colSN)


                    pageWidth = GetPrintableWidth(RecieptSize, e.Graphics);
                    // X positions
                    float labelX = 5;        // left labels start here (aligned with table left)
                    float valueX = 5;        // in-words text starts here




                    y += 15; // extra breathing room before totals

                    Font totalsRegular = new Font("Arial", 8f);
                    Font totalsBold = new Font("Arial", 8f, FontStyle.Bold);

                    // Taxable Amount
                    e.Graphics.DrawString("Total Taxable Amount :", totalsRegular, brush, labelX, y);
                    // Taxable sum formatted by ToIndianCurrencyFormat and right-aligned by
                    // DrawRightAligned against pageWidth.
                    string taxableStr = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(cf.SumColumnValues(searchGrid, "taxable")));
                    DrawRightAligned(e.Graphics, taxableStr, totalsBold, brush, pageWidth, y);

                    y += 30;


                    // GST
                    e.Graphics.DrawString("Total Tax Amount :", totalsRegular, brush, labelX, y);
                    string gstStr = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(cf.SumColumnValues(searchGrid, "gst_amt")));
                    // GST sum on the next 30-pixel line.
                    DrawRightAligned(e.Graphics, gstStr, totalsBold, brush, pageWidth, y);




                    // Discount
                    if (!string.IsNullOrWhiteSpace(txtDiscount.Text) && Convert.ToDecimal(txtDiscount.Text) > 0)
                    {

                        // Only a numeric discount above zero adds a row; non-numeric text throws.
                        y += 30;
                        totalSavings += Convert.ToDouble(txtDiscount.Text);
                        e.Graphics.DrawString("Extra Add-On Discount :", totalsRegular, brush, labelX, y);
                        DrawRightAligned(e.Graphics, "- " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtDiscount.Text)), totalsBold, brush, pageWidth, y);

                    }
                    if (!string.IsNullOrWhiteSpace(txtpoints.Text) && Convert.ToDecimal(txtpoints.Text) > 0)
                    {
                        // The reward row sits 15 pixels below the line above it.
                        y += 15;
                        // Points join the discount and row savings in totalSavings.
                        totalSavings += Convert.ToDouble(txtpoints.Text);
                        e.Graphics.DrawString("Reward Discount Paid :", totalsRegular, brush, labelX, y);
                        DrawRightAligned(e.Graphics, "- " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtpoints.Text)), totalsBold, brush, pageWidth, y);
                    }

                    // RoundOff
                    y += 30;
                    e.Graphics.DrawString("Round OFF / ON :", totalsRegular, brush, labelX, y);
                    // Round-off printed as lblRoundOff's text.
                    DrawRightAligned(e.Graphics, lblRoundOff.Text, totalsRegular, brush, pageWidth, y);

                    // Net Payable (bigger)
                    y += 30;
                    Font netPayable = new Font("Arial", 9f, FontStyle.Bold);
                    e.Graphics.DrawString("Net Payable Amount :", netPayable, brush, labelX, y);
                    // Net payable printed from txtPaybleAmount in bold 9 pt.
                    DrawRightAligned(e.Graphics, txtPaybleAmount.Text, netPayable, brush, pageWidth, y);

                    // In Words
                    y += 30;
                    // 1. Label
                    e.Graphics.DrawString("In Words :", totalsRegular, brush, labelX, y);

                    // 2. Move to next line before drawing the words
                    y += 30;   // spacing between lines

                    // The payable text becomes a double for the amount in words.
                    double netpayble = CommanFunctions.FromIndianCurrencyFormat(txtPaybleAmount.Text);
                    string Inwords = CommanFunctions.ConvertAmountToWords(netpayble);

                    // 3. Print the words
                    RectangleF wordsRect = new RectangleF(valueX, y, pageWidth - 10, 200);
                    e.Graphics.DrawString(Inwords, new Font("Arial", 7f, FontStyle.Regular), brush, wordsRect);

                    // 4. Advance y so next content does not overlap
                    SizeF wordsSize = e.Graphics.MeasureString(Inwords, new Font("Arial", 7f, FontStyle.Regular), (int)(pageWidth - 10));
                    // y moves past the wrapped words by their measured height plus 8.
                    y += wordsSize.Height + 8;

                    // ⭐️⭐️ Centered Savings Line after Net Payable ⭐️⭐️
                    if (totalSavings > 0)
                    {
                        // Savings message only for a positive total.
                        string savingsMessage = "Congratulations!!! Total Saving on this Invoice : " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(totalSavings));

                        Font savingsFont = new Font("Arial", 8f, FontStyle.Bold);

                        RectangleF savingRectSingle = new RectangleF(0, y, pageWidth, 200);
                        StringFormat savingFormat = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Near
                        };

                        e.Graphics.DrawString(savingsMessage, savingsFont, brush, savingRectSingle, savingFormat);

                        // move y down
                        SizeF savingsSize = e.Graphics.MeasureString(savingsMessage, savingsFont, (int)pageWidth);
                        y += savingsSize.Height + 10;
                    }

                    // ================================
                    // START: TAX DETAILS SECTION 
                    // ================================

                    // X POSITIONS FOR TABLE HEADER
                    float taxX_hsn = 5;
                    // Tax columns stay at fixed pixels while the item columns scale, so on widths
                    // other than 576 the two tables no longer share x positions.
                    float taxX_value = 75;
                    float taxX_tax = 155;
                    float taxX_cgst = 235;
                    float taxX_sgst = 315;

                    y += 15; // add spacing above tax table

                    // 🔶 Section Title
                    e.Graphics.DrawString("Tax Details on this invoice :",
                        new Font("Arial", 8f, FontStyle.Regular),
                        brush,
                        5,        
                        y);


                    y += 30;

                    // 🔶 Header Row
                    Font taxHeaderFont = new Font("Arial", 7f, FontStyle.Bold);
                    Font taxRowFont = new Font("Arial", 7f, FontStyle.Regular);

                    e.Graphics.DrawString("HSN", taxHeaderFont, brush, taxX_hsn, y);
                    e.Graphics.DrawString("Value", taxHeaderFont, brush, taxX_value, y);
                    e.Graphics.DrawString("Tax %", taxHeaderFont, brush, taxX_tax, y);
                    e.Graphics.DrawString("CGST", taxHeaderFont, brush, taxX_cgst, y);
                    e.Graphics.DrawString("SGST", taxHeaderFont, brush, taxX_sgst, y);
                   

                    y += taxHeaderFont.GetHeight(e.Graphics) + 1;

                    // 🔶 Line Under Header
                    using (Pen pTax = new Pen(Color.Black, 1))
                    {
                        e.Graphics.DrawLine(pTax, 0, y, pageWidth, y);
                    }

                    y += 15;

                    // Tax groups come from stored lines of bill lbltrNO, grouped by HSN and CGST
                    // rate.
                    string q = "SELECT hsn, cgst_per, SUM(taxable) AS taxable, SUM(cgst_amt) AS cgstAmt, SUM(sgst_amt) AS sgstAmt FROM tb_trPerticular WHERE tr_no = " + lbltrNO.Text + " GROUP BY hsn, cgst_per";
                    DataTable dt = cf.fillcombobox(q);
                    foreach (DataRow row in dt.Rows)
                    {
                        decimal a1 = Convert.ToDecimal(row["cgstAmt"]);         // cgst
                        decimal a2 = Convert.ToDecimal(row["sgstAmt"]);         // sgst
                        // Tax % = 2 × cgst_per, shown with "0.##", so 6 prints as 12.
                        decimal a3 = Convert.ToDecimal(row["cgst_per"]) * 2;            // per
                        decimal a = Convert.ToDecimal(row["taxable"]);               // taxable amount

                        e.Graphics.DrawString(row["hsn"].ToString(), taxRowFont, brush, taxX_hsn, y);
                        e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(a)), taxRowFont, brush, taxX_value, y);
                        e.Graphics.DrawString(a3.ToString("0.##"), taxRowFont, brush, taxX_tax, y);
                        e.Graphics.DrawString(a1.ToString("0.00"), taxRowFont, brush, taxX_cgst, y);
                        e.Graphics.DrawString(a2.ToString("0.00"), taxRowFont, brush, taxX_sgst, y);

                        // Tax rows advance by line height plus 3.
                        y += taxRowFont.GetHeight(e.Graphics) + 3;
                    }

                    // 🔶 Dotted Bottom Line
                    using (Pen p = new Pen(Color.Black, 1))
                    {
                        p.DashStyle = DashStyle.Dot;
                        e.Graphics.DrawLine(p, 0, y, pageWidth, y);
                    }

                    y += 6;

                    //TAX DETAILS END
                    // ================================


                    // ================================
                    // AFTER TAX DETAILS SECTION COMPLETE
                    // ================================


                    pageWidth = GetPrintableWidth(RecieptSize, e.Graphics);
                    // Move X to page start (0)
                    float effwidth = 0f;

                    if (!string.IsNullOrWhiteSpace(qrUrl) && System.IO.File.Exists(qrUrl))
                    {
                        try
                        {
                            // The QR is 220 pixels only when RecieptSize is exactly "4 Inch",
                            // otherwise 150, and is centred at (pageWidth − size) / 2. Decode
                            // errors are caught and reserve no space.
                            using (System.Drawing.Image qrImage = System.Drawing.Image.FromFile(qrUrl))
                            {
                                // Small standard QR size (fits 3-inch thermal with other details)
                                int qrSize = RecieptSize == "4 Inch" ? 220  : 150;

                                // Center X on the printable width
                                float imgX = (pageWidth - qrSize) / 2f;

                                // Draw
                                e.Graphics.DrawImage(qrImage, imgX, y, qrSize, qrSize);

                                // Push Y below
                                y += qrSize + 8;
                            }
                        }
                        catch
                        {
                            // ignore image errors and continue printing
                        }
                    }




                    // THANK YOU
                    Font thankYouFont = new Font("Arial", 7f, FontStyle.Regular);
                    RectangleF thankRect = new RectangleF(0, y, pageWidth, 30);

                    StringFormat align = new StringFormat
                    {
                        Alignment = StringAlignment.Center
                    };

                    // Centred thank-you line on pageWidth.
                    e.Graphics.DrawString("--- Thank You. Visit Again ---", thankYouFont, brush, thankRect, align);

                    y += thankYouFont.GetHeight(e.Graphics) + 8;

                    // ⭐ OPTIONAL LINE BELOW THANK YOU ⭐
                    using (Pen pTY = new Pen(Color.Black, 1))
                    {
                        pTY.DashStyle = DashStyle.Dot;
                        e.Graphics.DrawLine(pTY, 0, y, pageWidth, y);
                    }

                    y += 8;



                    // TERMS HEADING
                    Font termsHeadingFont = new Font("Arial", 7f, FontStyle.Underline);
                    RectangleF termsRect = new RectangleF(0, y, pageWidth, 25);

                    e.Graphics.DrawString("Terms And Conditions", termsHeadingFont, brush, termsRect, align);

                    // 10 pixels after the terms heading here, where templates 4 and 6 use 4.
                    y += termsHeadingFont.GetHeight(e.Graphics) + 10;

                    // TERMS DETAILS
                    Font termsDetailsFont = new Font("Arial", 7f, FontStyle.Regular);

                    // ⭐ ADJUSTABLE V-OFFSET FOR T&C START POSITION ⭐
                    float verticalShift = 4f;  // <-- tweak this (2–8 recommended)

                    // verticalShift moves only where the terms are drawn. y still advances from
                    // the unshifted top, so the rule below lands 8 − 4 = 4 pixels under the last
                    // line.
                    RectangleF termsText = new RectangleF(5, y + verticalShift, pageWidth - 10, 500);

                    e.Graphics.DrawString(drcmp["tandc"].ToString(), termsDetailsFont, brush, termsText, align);

                    SizeF tsize = e.Graphics.MeasureString(drcmp["tandc"].ToString(), termsDetailsFont, (int)(pageWidth - 10));
                    // The measured terms height plus 8 sets the rule position.
                    y += tsize.Height + 8;

                    // ⭐ DOTTED LINE BELOW TERMS ⭐
                    using (Pen pT = new Pen(Color.Black, 1))
                    {
                        pT.DashStyle = DashStyle.Dot;
                        e.Graphics.DrawLine(pT, 0, y, pageWidth, y);
                    }

                    // optional extra spacing
                    y += 5;
                }
                else if (TemplateID == "7")
                {
                    // Template 7 first sets RecieptSize to "4.33 Inch". RecieptSize is a form
                    // member, so the value persists after this page, and later template 1 prints
                    // also see it. It insets the date and totals 50 pixels from the right and
                    // prints no HSN tax table.
                    RecieptSize = "4.33 Inch";

                    e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Pixel;

                    // Compensate for hardware margins
                    e.Graphics.TranslateTransform(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY);
                    float u = (e.PageSettings.PaperSize.Width / 100f);
                    float printableWidth = u * e.Graphics.DpiX;

                    // With RecieptSize fixed above, pageWidth is whatever GetPrintableWidth
                    // returns for "4.33 Inch".
                    float pageWidth = GetPrintableWidth(RecieptSize, e.Graphics);
                    float t = 10f;
                    float l = 0f;
                    float b = 5f;
                    // Same seven positional detail switches as the other thermal templates.
                    DataTable dsoption = cf.fillcombobox("SELECT SetValues from tb_Prints_Settings where srno > 5 and srno < 13");

                    string query = "SELECT * from tb_companyinfo where srno = " + CommanFunctions.cmpID ?? "";
                    DataRow drcmp = cf.GetSingleRowCmp(query);
                    // Runs before the company name and address members are printed.
                    GetCompanyDetails(drcmp);
                    string topLine = Convert.ToString(drcmp["printTopLine"]);
                    if (!string.IsNullOrWhiteSpace(topLine))
                    {
                        // 10 pt bold top line without a border, as in template 1.
                        Font topLineFont = new Font("Arial", 10f, FontStyle.Bold);
                        e.Graphics.DrawString(
                                                topLine,
                                                topLineFont,
                                                Brushes.Black,
                                                new RectangleF(0, t, pageWidth, 30),
                                                new StringFormat { Alignment = StringAlignment.Center }
                                            );
                        t += topLineFont.GetHeight(e.Graphics) + 10f;
                        // A top line reserves 40 pixels before the logo and body.
                        b += 40f;
                    }
                    string logo = drcmp["logo"].ToString();
                    // A blank or missing logo file reserves no space.
                    if (!string.IsNullOrWhiteSpace(logo) && System.IO.File.Exists(logo))
                    {
                        try
                        {
                            // 30% of pageWidth, height from the image's aspect ratio, centred
                            // horizontally.
                            using (System.Drawing.Image logoImage = System.Drawing.Image.FromFile(logo))
                            {
                                // width = fraction of page width
                                float logoWidth = pageWidth * 0.3f;

                                // div_maintain_ptg = original height / original width
                                float aspect = (float)logoImage.Height / logoImage.Width;

                                // new height = width × (height / width)
                                float logoHeight = logoWidth * aspect;


                                // center logo
                                float x = (pageWidth - logoWidth) / 2;

                                // Drawn at b; b then moves below it plus 10.
                                e.Graphics.DrawImage(logoImage, x, b, logoWidth, logoHeight);

                                // adjust for spacing after logo
                                b += logoHeight + 10;
                            }
                        }
                        catch
                        {
                            // image failed, ignore safely
                        }
                    }

                    // start printing from here
                    pageWidth = GetPrintableWidth(RecieptSize, e.Graphics);
                    t = b;


                    // ⭐ SET START COORDINATES (SAFE & CENTERED)
                    float startX = l;
                    // Body cursor starts after the header allowance.
                    float y = t;

                    // ---------------- FONTS ----------------
                    Font companyFont = new Font("Arial", 18f, FontStyle.Bold);
                  

                    // ---------------- BRUSH ----------------
                    System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(Color.Black);

                    // ==========================================================
                    // ⭐️ COMPANY NAME (CENTER)
                    // ==========================================================
                    RectangleF rectCompany = new RectangleF(0, y, pageWidth, 200);
                    StringFormat cs = new StringFormat
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Near
                    };

                    // 18 pt company name centred, wrapping within pageWidth.
                    e.Graphics.DrawString(companyName, companyFont, brush, rectCompany, cs);
                    SizeF compSize = e.Graphics.MeasureString(companyName, companyFont, (int)pageWidth);
                    // Measured height plus 1 moves y.
                    y += compSize.Height + 1;
                    t = y;


                    pageWidth = GetPrintableWidth(RecieptSize, e.Graphics);   // NEW WIDTH SET HERE

                    // start y BELOW portion-1 end 
                    y = t;
                    // ⭐️ ADDRESS LINES (single-line + wrapping supported)


                    Font singleLineFont = new Font("Bahnschrift", 9f, FontStyle.Regular);

                    y += 5;
                    // DrawCenteredText moves y through its ref parameter for each address line.
                    DrawCenteredText(e.Graphics, adress1, singleLineFont, brush, pageWidth, ref y);
                    DrawCenteredText(e.Graphics, adress2, singleLineFont, brush, pageWidth, ref y);
                    DrawCenteredText(e.Graphics, adress3, singleLineFont, brush, pageWidth, ref y);
                    DrawCenteredText(e.Graphics, adrees4, singleLineFont, brush, pageWidth, ref y);
                    y += 5;

                    // The comma is printed even when the second number is empty.
                    DrawCenteredText(
                        e.Graphics,
                       $"Contact : {mobileNumber1}, {mobileNumber2}",
                        singleLineFont,
                        brush,
                        pageWidth,
                        ref y
                    );

                    DrawCenteredText(
                        e.Graphics,
                        $"GSTIN : {gstin}",
                        singleLineFont,
                        brush,
                        pageWidth,
                        ref y
                    );

                    y += 5;

                    // ------------------ TITLE -------------------
                    Font titleFont1 = new Font("Arial", 12f, FontStyle.Underline);

                    RectangleF rectTitle = new RectangleF(0, y, pageWidth, 40);
                    StringFormat s = new StringFormat
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Near
                    };

                    // Underlined title centred on pageWidth.
                    e.Graphics.DrawString("Tax Invoice", titleFont1, brush, rectTitle, s);

                    SizeF titleSize = e.Graphics.MeasureString("Tax Invoice", titleFont1);
                    float titleH = titleSize.Height;

                    y += titleH + 5;

                    // Receipt Number & Date
                    y += 5;

                    Font invoiceFont = new Font("Arial", 8f, FontStyle.Regular);

                    // Left aligned invoice
                    e.Graphics.DrawString("Invoice No : " + txtrefNo.Text, invoiceFont, brush, new PointF(5, y));

                    // Right aligned date
                    string dateText = "Date : " + DateTime.Now.ToString("dd/MM/yyyy");
                    SizeF dateSize = e.Graphics.MeasureString(dateText, invoiceFont);
                    // The date's right edge sits 50 pixels inside pageWidth instead of 5.
                    e.Graphics.DrawString(dateText, invoiceFont, brush, new PointF(pageWidth - dateSize.Width - 50, y));

                    // Move Y down by based row height
                    y += invoiceFont.GetHeight(e.Graphics) + 5;




                    // 🔵 DEFINE COLUMN X POSITIONS
                    pageWidth = GetPrintableWidth(RecieptSize, e.Graphics);
                    // The same 576-based scale as template 1; colAmt is anchored 100 × num from
                    // the right.
                    float num = (pageWidth / 576f); // scale factor
                    float colSN = 5 * num;
                    float colItem = 40 * num;
                    float colQty = 290 * num;
                    float colRate = 330 * num;
                    float colAmt = pageWidth - 100 * num;


                    // ⭐️ FONTS
                    Font headerFonts = new Font("Arial", 7f, FontStyle.Bold);
                    Font itemFonts = new Font("Arial", 7f, FontStyle.Regular);

                    y += 10;
                    // ⭐️ CENTERED HEADER TITLE
                    RectangleF rect1 = new RectangleF(0, y, pageWidth, 30);
                    StringFormat s1 = new StringFormat
                    {
                        Alignment = StringAlignment.Center
                    };

                    // Section caption centred on pageWidth.
                    e.Graphics.DrawString("Perticulars", headerFonts, brush, rect1, s1);


                    // ⭐️ MOVE Y DOWN BASED ON HEADER FONT HEIGHT
                    y += headerFonts.GetHeight(e.Graphics) + 5;

                    // ⭐️ LINE BELOW HEADER
                    using (Pen p = new Pen(Color.Black, 1))
                        e.Graphics.DrawLine(p, 0, y, pageWidth, y);

                    y += 5;

                    // Savings summed from rows, then the discount and points.
                    double totalSavings = 0;
                    // ⭐️ COLUMN HEADERS
                    e.Graphics.DrawString("SN", headerFonts, brush, colSN, y);
                    e.Graphics.DrawString("Item / Description", headerFonts, brush, colItem, y);
                    e.Graphics.DrawString("Qty", headerFonts, brush, colQty, y);
                    e.Graphics.DrawString("MRP / Rate", headerFonts, brush, colRate, y);
                    e.Graphics.DrawString("Amount", headerFonts, brush, colAmt, y);

                    y += headerFonts.GetHeight(e.Graphics) + 4;

                    // ⭐️ LINE BELOW HEADER
                    using (Pen p = new Pen(Color.Black, 1))
                        e.Graphics.DrawLine(p, 0, y, pageWidth, y);

                    y += 5;

                    // Every grid row is printed; each needs non-null description, Qty, mrp and
                    // total.
                    for (int i = 0; i < searchGrid.Rows.Count; i++)
                    {
                        var itemDescription = searchGrid.Rows[i].Cells["itemdescription"].Value.ToString();
                        // Dash parts give the name at index 0 and the detail fields at 1 to 5.
                        string[] itemParts = itemDescription.Split('-');
                        // SN
                        e.Graphics.DrawString((i + 1).ToString(), itemFonts, brush, colSN, y);

                        // Description
                        RectangleF rectDesc = new RectangleF(colItem, y, colQty - colItem - 5, 200);
                        // The name wraps in the scaled item column.
                        e.Graphics.DrawString(itemParts[0], itemFonts, brush, rectDesc);

                        SizeF sizeDesc = e.Graphics.MeasureString(itemParts[0], itemFonts, (int)rectDesc.Width);

                        // Qty
                        e.Graphics.DrawString(searchGrid.Rows[i].Cells["Qty"].Value.ToString(), itemFonts, brush, colQty, y);

                        // RATE + AMOUNT

                        double mrpp = Convert.ToDouble(searchGrid.Rows[i].Cells["mrp"].Value.ToString());
                        double subt = Convert.ToDouble(searchGrid.Rows[i].Cells["total"].Value.ToString());
                        double qtty = Convert.ToDouble(searchGrid.Rows[i].Cells["Qty"].Value.ToString()); // y qty is a string
                        // With total 1200 and Qty 3 the rate is 400.00.
                        double rate = subt / qtty;

                        double totalAtMrp = mrpp * qtty;
                        // With mrp 450 and Qty 3 the saving is 1350 − 1200 = 150.
                        double save = totalAtMrp - subt;

                        totalSavings += save;

                        e.Graphics.DrawString(searchGrid.Rows[i].Cells["mrp"].Value.ToString() + " / " + rate.ToString("F2"),
                            itemFonts, brush, colRate, y);
                        e.Graphics.DrawString(searchGrid.Rows[i].Cells["total"].Value.ToString(),
                            itemFonts, brush, colAmt, y);

                        y += sizeDesc.Height + 2;
                        string str = "";
                        // All seven settings rows are indexed once the table is non-empty.
                        if (dsoption.Rows.Count > 0)
                        {
                            // Size needs six dash parts in the description.
                            if (dsoption.Rows[0][0].ToString() == "yes")
                                str += " Size:" + itemParts[5];

                            if (dsoption.Rows[1][0].ToString() == "yes")
                                str += " Brand:" + itemParts[2];
                            if (dsoption.Rows[2][0].ToString() == "yes")
                                str += " Fit:" + itemParts[1];
                            if (dsoption.Rows[3][0].ToString() == "yes")
                                str += " Category:" + itemParts[3];
                            if (dsoption.Rows[4][0].ToString() == "yes")
                                str += " Design:" + itemParts[4];
                            if (dsoption.Rows[5][0].ToString() == "yes")
                                str += " Color:" + searchGrid.Rows[i].Cells["color"].Value;
                            if (dsoption.Rows[6][0].ToString() == "yes")
                                str += " HSN:" + searchGrid.Rows[i].Cells["hsn"].Value;
                        }
                        // -------------------------------
                        // ITEM DETAILS LINE (Brand + Size)
                        // -------------------------------
                        if (!string.IsNullOrWhiteSpace(str))
                        {
                            // Detail line spans colItem to pageWidth − 5.
                            RectangleF rect2 = new RectangleF(colItem, y, pageWidth - colItem - 5, 200);
                            e.Graphics.DrawString(str, itemFonts, brush, rect2);

                            // The detail line's wrapped height plus 4 moves y.
                            SizeF sizeDetails = e.Graphics.MeasureString(str, itemFonts, (int)rect2.Width);

                            // move Y down
                            y += sizeDetails.Height + 4;
                        }
                    }

                    y += 5;

                    using (Pen p = new Pen(Color.Black, 1))
                    {
                        p.DashStyle = DashStyle.Dot;
                        e.Graphics.DrawLine(p, 0, y, pageWidth, y);
                    }

                    y += 5;
                    // -----------------------------
                    // new footer totals block with bigger gaps:
                    y += 10;
                    Font totalsBoldFont = new Font("Arial", 7f, FontStyle.Bold);

                    // Row count, not unit count.
                    e.Graphics.DrawString(
                        $"Total Items : {searchGrid.Rows.Count}",
                        totalsBoldFont,
                        brush,
                        colSN,
                        y
                    );

                    // QTY sum
                    e.Graphics.DrawString(
                        cf.SumColumnValues(searchGrid, "qty").ToString(),
                        totalsBoldFont,
                        brush,
                        colQty,
                        y
                    );





                    // Line-total sum printed unformatted under Amount.
                    e.Graphics.DrawString(cf.SumColumnValues(searchGrid, "Total").ToString(), totalsBoldFont, brush, colAmt, y);

                    y += totalsBoldFont.GetHeight(e.Graphics) + 5;   // increased spacing

                    using (Pen p = new Pen(Color.Black, 1))
                    {
                        p.DashStyle = DashStyle.Dot;
                        e.Graphics.DrawLine(p, 0, y, pageWidth, y);
                    }

                    y += 5;


                    // ✅ FINAL TOTALS SECTION (single block, aligned to colSN)


                    pageWidth = GetPrintableWidth(RecieptSize, e.Graphics);
                    // X positions
                    float labelX = 5;        // left labels start here (aligned with table left)
                    // Labels and words both start at x = 5.
                    float valueX = 5;        // in-words text starts here




                    y += 15; // extra breathing room before totals

                    Font totalsRegular = new Font("Arial", 8f);
                    Font totalsBold = new Font("Arial", 8f, FontStyle.Bold);

                    // Taxable Amount
                    e.Graphics.DrawString("Total Taxable Amount :", totalsRegular, brush, labelX, y);
                    string taxableStr = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(cf.SumColumnValues(searchGrid, "taxable")));
                    // Every amount in this totals block right-aligns to pageWidth − 50, matching
                    // the inset date above.
                    DrawRightAligned(e.Graphics, taxableStr, totalsBold, brush, pageWidth - 50f, y);

                    // 30-pixel pitch between totals.
                    y += 30;


                    // GST
                    e.Graphics.DrawString("Total Tax Amount :", totalsRegular, brush, labelX, y);
                    string gstStr = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(cf.SumColumnValues(searchGrid, "gst_amt")));
                    // GST total on the next line, same inset.
                    DrawRightAligned(e.Graphics, gstStr, totalsBold, brush, pageWidth - 50f, y);




                    // Discount
                    if (!string.IsNullOrWhiteSpace(txtDiscount.Text) && Convert.ToDecimal(txtDiscount.Text) > 0)
                    {

                        // Only a numeric discount above zero is printed; non-numeric text throws.
                        y += 30;
                        totalSavings += Convert.ToDouble(txtDiscount.Text);
                        e.Graphics.DrawString("Extra Add-On Discount :", totalsRegular, brush, labelX, y);
                        DrawRightAligned(e.Graphics, "- " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtDiscount.Text)), totalsBold, brush, pageWidth - 50f, y);

                    }
                    if (!string.IsNullOrWhiteSpace(txtpoints.Text) && Convert.ToDecimal(txtpoints.Text) > 0)
                    {
                        // The reward row comes 15 pixels after the previous line.
                        y += 15;
                        totalSavings += Convert.ToDouble(txtpoints.Text);
                        e.Graphics.DrawString("Reward Discount Paid :", totalsRegular, brush, labelX, y);
                        DrawRightAligned(e.Graphics, "- " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtpoints.Text)), totalsBold, brush, pageWidth - 50f, y);
                    }

                    // RoundOff
                    y += 30;
                    e.Graphics.DrawString("Round OFF / ON :", totalsRegular, brush, labelX, y);
                    // Round-off text with the same 50-pixel inset.
                    DrawRightAligned(e.Graphics, lblRoundOff.Text, totalsRegular, brush, pageWidth - 50f, y);

                    // Net Payable (bigger)
                    y += 30;
                    Font netPayable = new Font("Arial", 9f, FontStyle.Bold);
                    e.Graphics.DrawString("Net Payable Amount :", netPayable, brush, labelX, y);
                    // Bold payable from the text box, inset 50 pixels.
                    DrawRightAligned(e.Graphics, txtPaybleAmount.Text, netPayable, brush, pageWidth - 50f, y);

                    // In Words
                    y += 30;
                    // 1. Label
                    e.Graphics.DrawString("In Words :", totalsRegular, brush, labelX, y);

                    // 2. Move to next line before drawing the words
                    y += 30;   // spacing between lines

                    // Payable text converted for the words line.
                    double netpayble = CommanFunctions.FromIndianCurrencyFormat(txtPaybleAmount.Text);
                    string Inwords = CommanFunctions.ConvertAmountToWords(netpayble);

                    // 3. Print the words
                    RectangleF wordsRect = new RectangleF(valueX, y, pageWidth - 10, 200);
                    e.Graphics.DrawString(Inwords, new Font("Arial", 7f, FontStyle.Regular), brush, wordsRect);

                    // 4. Advance y so next content does not overlap
                    SizeF wordsSize = e.Graphics.MeasureString(Inwords, new Font("Arial", 7f, FontStyle.Regular), (int)(pageWidth - 10));
                    // y moves by the measured words height plus 8.
                    y += wordsSize.Height + 8;

                    // ⭐️⭐️ Centered Savings Line after Net Payable ⭐️⭐️
                    if (totalSavings > 0)
                    {
                        // Shown only when total savings exceed zero.
                        string savingsMessage = "Congratulations!!! Total Saving on this Invoice : " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(totalSavings));

                        Font savingsFont = new Font("Arial", 8f, FontStyle.Bold);

                        RectangleF savingRectSingle = new RectangleF(0, y, pageWidth, 200);
                        StringFormat savingFormat = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Near
                        };

                        e.Graphics.DrawString(savingsMessage, savingsFont, brush, savingRectSingle, savingFormat);

                        // move y down
                        SizeF savingsSize = e.Graphics.MeasureString(savingsMessage, savingsFont, (int)pageWidth);
                        y += savingsSize.Height + 10;
                    }

                    // In this template the QR follows the savings line directly, since no tax
                    // table is printed.
                    if (!string.IsNullOrWhiteSpace(qrUrl) && System.IO.File.Exists(qrUrl))
                    {
                        try
                        {
                            // RecieptSize was set to "4.33 Inch" at the start of this branch, so
                            // the "4 Inch" test is false and the QR is always 150 pixels here.
                            using (System.Drawing.Image qrImage = System.Drawing.Image.FromFile(qrUrl))
                            {
                                // Small standard QR size (fits 3-inch thermal with other details)
                                int qrSize = RecieptSize == "4 Inch" ? 220 : 150;

                                // Center X on the printable width
                                float imgX = (pageWidth - qrSize) / 2f;

                                // Draw
                                e.Graphics.DrawImage(qrImage, imgX, y, qrSize, qrSize);

                                // Push Y below
                                y += qrSize + 8;
                            }
                        }
                        catch
                        {
                            // ignore image errors and continue printing
                        }
                    }


                    // THANK YOU
                    Font thankYouFont = new Font("Arial", 7f, FontStyle.Regular);
                    RectangleF thankRect = new RectangleF(0, y, pageWidth, 30);

                    StringFormat align = new StringFormat
                    {
                        Alignment = StringAlignment.Center
                    };

                    // Thank-you line centred on pageWidth.
                    e.Graphics.DrawString("--- Thank You. Visit Again ---", thankYouFont, brush, thankRect, align);

                    y += thankYouFont.GetHeight(e.Graphics) + 8;

                    // ⭐ OPTIONAL LINE BELOW THANK YOU ⭐
                    using (Pen pTY = new Pen(Color.Black, 1))
                    {
                        pTY.DashStyle = DashStyle.Dot;
                        e.Graphics.DrawLine(pTY, 0, y, pageWidth, y);
                    }

                    y += 8;



                    // TERMS HEADING
                    Font termsHeadingFont = new Font("Arial", 7f, FontStyle.Underline);
                    RectangleF termsRect = new RectangleF(0, y, pageWidth, 25);

                    e.Graphics.DrawString("Terms And Conditions", termsHeadingFont, brush, termsRect, align);

                    y += termsHeadingFont.GetHeight(e.Graphics) + 10;

                    // TERMS DETAILS
                    Font termsDetailsFont = new Font("Arial", 7f, FontStyle.Regular);

                    // ⭐ ADJUSTABLE V-OFFSET FOR T&C START POSITION ⭐
                    float verticalShift = 4f;  // <-- tweak this (2–8 recommended)

                    // Terms drawn 4 pixels lower than y, in a box clipped at 500 pixels.
                    RectangleF termsText = new RectangleF(5, y + verticalShift, pageWidth - 10, 500);

                    e.Graphics.DrawString(drcmp["tandc"].ToString(), termsDetailsFont, brush, termsText, align);

                    SizeF tsize = e.Graphics.MeasureString(drcmp["tandc"].ToString(), termsDetailsFont, (int)(pageWidth - 10));
                    // Measured height plus 8 places the closing rule 4 pixels under the shifted
                    // text.
                    y += tsize.Height + 8;

                    // ⭐ DOTTED LINE BELOW TERMS ⭐
                    using (Pen pT = new Pen(Color.Black, 1))
                    {
                        pT.DashStyle = DashStyle.Dot;
                        e.Graphics.DrawLine(pT, 0, y, pageWidth, y);
                    }

                    // optional extra spacing
                    y += 5;
                }
            }
            else if (CommanFunctions.SellPrintCategory == "A4")
            {
                // Template 8 lays out an A4 invoice in millimetres. It draws a centred company
                // header beside a 25 mm logo, two detail boxes, a 13-column item table, a totals
                // box next to a QR image, a savings line, an HSN tax table, then thanks and terms.
                if (TemplateID == "8")
                {
                    // ---------- PAPER: A4 (mm) ----------
                    e.PageSettings.PaperSize = new System.Drawing.Printing.PaperSize("A4", 827, 1169); // 210 x 297 mm
                    // All margins are set to zero; the layout's own 10 mm margins are applied in
                    // the coordinates below.
                    e.PageSettings.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);

                    // Clears any earlier transform so the millimetre offset is applied once from
                    // identity.
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
                    // HardMargin values are hundredths of an inch; multiplying by 25.4 / 100
                    // converts them to millimetres, so a hard margin of 20 becomes a 5.08 mm
                    // shift.
                    e.Graphics.TranslateTransform(
                        -e.PageSettings.HardMarginX * 25.4f / 100f,
                        -e.PageSettings.HardMarginY * 25.4f / 100f
                    );

                    // ---------- PAGE GEOMETRY ----------

                    float pageWidth = 210f;    // A4 width (mm)
                    float pageHeight = 297f;   // A4 height (mm)

                    float leftMargin = 10f;
                    float rightMargin = 10f;
                    float topMargin = 10f;
                    float bottomMargin = 10f;
                    // 210 − 10 − 10 = 190 mm, so full-width rules and centred blocks run from x =
                    // 10 to 200.
                    float printableWidth = pageWidth - leftMargin - rightMargin;

                    // y starts at the 10 mm top margin.
                    float y = topMargin;

                    // ---------- DB & COMPANY ----------
                    string companyQuery = "SELECT * FROM tb_companyinfo WHERE srno = " + CommanFunctions.cmpID;
                    // Company row for cmpID; printTopLine, logo and tandc are read from it here.
                    System.Data.DataRow drcmp = cf.GetSingleRowCmp(companyQuery);
                    // Runs before companyName, the address parts and the mobile numbers are
                    // printed.
                    GetCompanyDetails(drcmp);

                    // Convert.ToString turns DBNull into empty text, so both values can be tested
                    // with IsNullOrWhiteSpace.
                    string topLine = Convert.ToString(drcmp["printTopLine"]);
                    string logo = Convert.ToString(drcmp["logo"]);

                    // ---------- FONTS & BRUSH ----------
                    System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

                    System.Drawing.Font tinyBold = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
                    System.Drawing.Font companyNameFont = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
                    System.Drawing.Font addressFont = new System.Drawing.Font("Bahnschrift", 9f);

                    // Both the logo and the text column start at this y; afterwards the cursor
                    // jumps to whichever ends lower.
                    float topSectionStartY = y;   // logo + company start here

                    // The logo sets midColumnMaxY (0 without a logo) and the stacked text sets
                    // leftColumnMaxY.
                    float midColumnMaxY = 0f;
                    float leftColumnMaxY = 0f;

                    // ---------- LOGO (TOP LEFT) ----------
                    if (!string.IsNullOrWhiteSpace(logo) && System.IO.File.Exists(logo))
                    {
                        // Decode errors skip the logo, leaving midColumnMaxY at 0.
                        try
                        {
                            using (System.Drawing.Image logoImage = System.Drawing.Image.FromFile(logo))
                            {
                                float logoWidthMm = 25f;
                                float logoHeightMm = 25f;

                                // A fixed 25 × 25 mm square at the left margin, so a non-square
                                // image is stretched to fit.
                                e.Graphics.DrawImage(logoImage, leftMargin, y, logoWidthMm, logoHeightMm);
                                midColumnMaxY = logoHeightMm;   // track
                            }
                        }
                        catch
                        {
                            // ignore image errors
                        }
                    }

                    // ---------- COMPANY DETAILS (MIDDLE COLUMN) ----------
                    float midX = leftMargin;
                    // The text column spans the full 190 mm from x = 10, so centred text shares
                    // the horizontal band the logo occupies.
                    float midY = topSectionStartY;

                    // centerFmt centres horizontally and top-aligns; the title, particulars,
                    // savings, thanks and terms heading reuse it.
                    System.Drawing.StringFormat centerFmt = new System.Drawing.StringFormat
                    {
                        Alignment = System.Drawing.StringAlignment.Center,
                        LineAlignment = System.Drawing.StringAlignment.Near
                    };

                    // 1️⃣ Top Line (if available)
                    if (!string.IsNullOrWhiteSpace(topLine))
                    {
                        // Measured at the 190 mm width so a wrapped top line reserves its full
                        // height.
                        SizeF topLineSize = e.Graphics.MeasureString(topLine, tinyBold, (int)printableWidth);
                        e.Graphics.DrawString(
                            topLine,
                            tinyBold,
                            brush,
                            new RectangleF(midX, midY, printableWidth, topLineSize.Height),
                            centerFmt
                        );
                        // 1.5 mm gap after the top line; the draw cursor midY and the height tally
                        // grow together.
                        midY += topLineSize.Height + 1.5f;
                        leftColumnMaxY += topLineSize.Height + 1.5f;
                    }

                    // 2️⃣ Company Name
                    SizeF companySize = e.Graphics.MeasureString(companyName, companyNameFont, (int)printableWidth);
                    // The company name is drawn in a box exactly as tall as its measured wrapped
                    // height.
                    e.Graphics.DrawString(
                        companyName,
                        companyNameFont,
                        brush,
                        new RectangleF(midX, midY, printableWidth, companySize.Height),
                        centerFmt
                    );
                    // Name height plus 1.5 mm added to both the cursor and the tally.
                    midY += companySize.Height + 1.5f;
                    leftColumnMaxY += companySize.Height + 1.5f;

                    // 3️⃣ One-line Address (wrap allowed)
                    string addrLine = adress1 + " " + adress2 + " " + adress3 + " " + adrees4;
                    // The four address parts are joined with single spaces into one centred
                    // paragraph, so empty parts leave doubled spaces.
                    SizeF addrSize = e.Graphics.MeasureString(addrLine, addressFont, (int)printableWidth);

                    e.Graphics.DrawString(
                        addrLine,
                        addressFont,
                        brush,
                        new RectangleF(midX, midY, printableWidth, addrSize.Height),
                        centerFmt
                    );
                    // y is set after the contact line from the top line, name, address and contact
                    // heights or the 25 mm logo, whichever is taller, plus 5 mm. With 18 mm of
                    // text beside a logo, y = 10 + 25 + 5 = 40.
                    leftColumnMaxY += addrSize.Height;

                    // 4️⃣ Mobile Numbers
                    string contactLine = "Contact : " + mobileNumber1;
                    // The second number is added only when it is not blank.
                    if (!string.IsNullOrWhiteSpace(mobileNumber2))
                    {
                        contactLine += ", " + mobileNumber2;
                    }

                    System.Drawing.Font singleLineFont = new System.Drawing.Font("Bahnschrift", 9f, System.Drawing.FontStyle.Regular);

                    // Measured at 190 mm width for wrapping.
                    SizeF contactSize = e.Graphics.MeasureString(contactLine, singleLineFont, (int)printableWidth);

                    // midY steps past the address here, after the contact line was measured, so
                    // the contact line draws 1.5 mm below the wrapped address.
                    midY += addrSize.Height + 1.5f;
                    e.Graphics.DrawString(
                        contactLine,
                        singleLineFont,
                        brush,
                        new RectangleF(midX, midY, printableWidth, contactSize.Height),
                        centerFmt
                    );
                    // The tally adds the contact height plus 1.5 mm, closing the text-column
                    // height used for y.
                    leftColumnMaxY += contactSize.Height + 1.5f;

                    // 🔽 After company details, FORCE to logo-bottom / right-column height
                    y = topSectionStartY + Math.Max(midColumnMaxY, leftColumnMaxY) + 5f;

                    // 🔻 Divider line below company block
                    float lineY1 = y - 2f;
                    // The divider is drawn 2 mm above the new y, inside the 5 mm gap after the
                    // header.
                    using (System.Drawing.Pen p = new System.Drawing.Pen(System.Drawing.Color.Black, 0.4f))
                    {
                        e.Graphics.DrawLine(p, leftMargin, lineY1, leftMargin + printableWidth, lineY1);
                    }

                    // 3 mm gap before the title.
                    y += 3f; // small gap before next block (Tax Invoice etc.)

                    // ---------- TAX INVOICE TITLE ----------
                    System.Drawing.Font titleFont = new System.Drawing.Font(
                        "Arial",
                        12f,
                        System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline
                    );

                    // Bold underlined title measured at 190 mm so the advance matches its wrapped
                    // height.
                    SizeF titleSize = e.Graphics.MeasureString("Tax Invoice", titleFont, (int)printableWidth);

                    e.Graphics.DrawString(
                        "Tax Invoice",
                        titleFont,
                        brush,
                        new RectangleF(leftMargin, y, printableWidth, titleSize.Height),
                        centerFmt
                    );
                    // Title height plus 6 mm before the boxes.
                    y += titleSize.Height + 6f;

                    // ---------- INVOICE / CUSTOMER BOX (2 COLUMNS) ----------
                    float boxHeight = 22f;
                    float gapBetweenBoxes = 2f;
                    // halfWidth = (190 − 2) / 2 = 94 mm, so the right box starts at 10 + 94 + 2 =
                    // 106 mm.
                    float halfWidth = (printableWidth - gapBetweenBoxes) / 2f;

                    // Left box: Invoice details
                    var leftBox = new RectangleF(leftMargin, y, halfWidth, boxHeight);
                    // Right box: Date + amounts
                    var rightBox = new RectangleF(
                        leftMargin + halfWidth + gapBetweenBoxes,
                        y,
                        halfWidth,
                        boxHeight
                    );

                    // Draw both boxes
                    using (System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black, 0.4f))
                    {
                        // Both boxes are 22 mm tall with 0.4 mm outlines.
                        e.Graphics.DrawRectangle(pen, leftBox.X, leftBox.Y, leftBox.Width, leftBox.Height);
                        e.Graphics.DrawRectangle(pen, rightBox.X, rightBox.Y, rightBox.Width, rightBox.Height);
                    }

                    // The bold font carries the customer name, mobile and right-box labels; the
                    // regular font carries the invoice number and date.
                    System.Drawing.Font boxLabelFont = new System.Drawing.Font(
                        "Arial",
                        8f,
                        System.Drawing.FontStyle.Bold
                    );

                    System.Drawing.Font boxValueFont = new System.Drawing.Font(
                        "Arial",
                        8f,
                        System.Drawing.FontStyle.Regular
                    );

                    float textPaddingX = 3f;
                    float lineSpacing = 6f;
                    // textPaddingX also serves as the top padding, so lines sit 3, 9 and 15 mm
                    // inside the 22 mm box at the 6 mm spacing.
                    float boxTextY = leftBox.Y + textPaddingX;

                    // ----- LEFT BOX TEXT: Invoice No, Customer Name, Mobile No -----
                    float leftTextX = leftBox.X + textPaddingX;

                    // The invoice number is drawn in the regular font, the customer and mobile
                    // lines in bold.
                    e.Graphics.DrawString(
                        "Invoice No : " + txtrefNo.Text,
                        boxValueFont,
                        brush,
                        new PointF(leftTextX, boxTextY)
                    );
                    boxTextY += lineSpacing;

                    // The customer name comes from txtcustomerName as typed; a long name is not
                    // wrapped and can run past the box.
                    e.Graphics.DrawString(
                        "Customer Name : " + txtcustomerName.Text,
                        boxLabelFont,
                        brush,
                        new PointF(leftTextX, boxTextY)
                    );
                    boxTextY += lineSpacing;

                    e.Graphics.DrawString(
                        "Mobile No : " + txtmobile.Text,
                        boxLabelFont,
                        brush,
                        new PointF(leftTextX, boxTextY)
                    );

                    // ----- RIGHT BOX TEXT: Date, Invoice Amount, Received Amount -----
                    float innerY = rightBox.Y + textPaddingX;
                    float rightTextX = rightBox.X + textPaddingX;
                    // Values are right-aligned by measuring each one and drawing it at this edge
                    // minus its width, 3 mm inside the right box.
                    float rightValueTextX = rightBox.X + rightBox.Width - textPaddingX;

                    // "Date :" label then date at right side
                    e.Graphics.DrawString(
                        "Date :",
                        boxLabelFont,
                        brush,
                        new PointF(rightTextX, innerY)
                    );

                    // dtp1.Text is the picker's displayed date, so A4 prints the chosen bill date,
                    // where the thermal layouts print today's date.
                    SizeF dateSize = e.Graphics.MeasureString(dtp1.Text, boxValueFont);
                    e.Graphics.DrawString(
                        dtp1.Text,
                        boxValueFont,
                        brush,
                        new PointF(rightValueTextX - dateSize.Width, innerY)
                    );

                    innerY += lineSpacing;

                    // Invoice Amount – label left, value right
                    e.Graphics.DrawString(
                        "Invoice Amount :",
                        boxLabelFont,
                        brush,
                        new PointF(rightTextX, innerY)
                    );

                    System.Drawing.Font amountFont = new System.Drawing.Font(
                        "Arial",
                        8f,
                        System.Drawing.FontStyle.Bold
                    );

                    SizeF invoiceAmtSize = e.Graphics.MeasureString(txtPaybleAmount.Text, amountFont);
                    // Invoice Amount is txtPaybleAmount's text, right-aligned in bold.
                    e.Graphics.DrawString(
                        txtPaybleAmount.Text,
                        amountFont,
                        brush,
                        new PointF(rightValueTextX - invoiceAmtSize.Width, innerY)
                    );

                    innerY += lineSpacing;

                    // Received Amount – label left, value right
                    e.Graphics.DrawString(
                        "Received Amount :",
                        boxLabelFont,
                        brush,
                        new PointF(rightTextX, innerY)
                    );

                    SizeF recvAmtSize = e.Graphics.MeasureString(txtPaidAmount.Text, amountFont);
                    // Received Amount is txtPaidAmount's text, right-aligned in bold.
                    e.Graphics.DrawString(
                        txtPaidAmount.Text,
                        amountFont,
                        brush,
                        new PointF(rightValueTextX - recvAmtSize.Width, innerY)
                    );

                    innerY += lineSpacing;

                    // Clean-up amount font
                    amountFont.Dispose();

                    // Move Y below the box
                    y += boxHeight + 2f;   // 2f = padding after box

                    // ---------- "PERTICULARS" TITLE ----------
                    System.Drawing.Font partTitleFont = new System.Drawing.Font(
                        "Arial",
                        8f,
                        System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline
                    );

                    // Bold underlined caption measured at 190 mm.
                    SizeF partTitleSize = e.Graphics.MeasureString("Perticulars", partTitleFont, (int)printableWidth);

                    e.Graphics.DrawString(
                        "Perticulars",
                        partTitleFont,
                        brush,
                        new RectangleF(leftMargin, y, printableWidth, partTitleSize.Height),
                        centerFmt
                    );
                    // Caption height plus 4 mm before the rule.
                    y += partTitleSize.Height + 4f;

                    using (System.Drawing.Pen p = new System.Drawing.Pen(System.Drawing.Color.Black, 0.4f))
                    {
                        e.Graphics.DrawLine(p, leftMargin, y, leftMargin + printableWidth, y);
                    }
                    // 4 mm below the rule to the header row.
                    y += 4f;

                    // ---------- ITEMS TABLE HEADER ----------
                    System.Drawing.Font headerFont = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Bold);

                    // Widths in mm, drawn left to right by adding each to x. Amount starts at 10 +
                    // 170 = 180 and ends at 200, the right edge of the printable area.
                    float colSN = 8f;
                    float colItemDetails = 26f;
                    float colBrand = 18f;
                    float colSize = 12f;
                    float colColor = 12f;
                    float colQty = 10f;
                    float colMRP = 14f;
                    float colDiscount = 16f;
                    float colRate = 14f;
                    float colHSN = 14f;
                    float colGST = 12f;
                    float colGSTAmt = 14f;
                    float colAmount = 20f;

                    float x = leftMargin;

                    // Each header is drawn at x and then x moves by that column's width.
                    e.Graphics.DrawString("SN", headerFont, brush, x, y); x += colSN;
                    e.Graphics.DrawString("Item / Details", headerFont, brush, x, y); x += colItemDetails;
                    e.Graphics.DrawString("Brand", headerFont, brush, x, y); x += colBrand;
                    e.Graphics.DrawString("Size", headerFont, brush, x, y); x += colSize;
                    e.Graphics.DrawString("Color", headerFont, brush, x, y); x += colColor;
                    e.Graphics.DrawString("Qty", headerFont, brush, x, y); x += colQty;
                    e.Graphics.DrawString("MRP", headerFont, brush, x, y); x += colMRP;
                    e.Graphics.DrawString("Discount", headerFont, brush, x, y); x += colDiscount;
                    e.Graphics.DrawString("Rate", headerFont, brush, x, y); x += colRate;
                    e.Graphics.DrawString("HSN", headerFont, brush, x, y); x += colHSN;
                    e.Graphics.DrawString("GST %", headerFont, brush, x, y); x += colGST;
                    e.Graphics.DrawString("GST", headerFont, brush, x, y); x += colGSTAmt;
                    e.Graphics.DrawString("Amount", headerFont, brush, x, y);

                    // A 6 mm header band, then a rule and 4 mm before the first row.
                    y += 6f;

                    // ---------- ITEMS ROWS (WITH WRAPPED TEXT + BRAND/SIZE BELOW) ----------
                    using (System.Drawing.Pen p = new System.Drawing.Pen(System.Drawing.Color.Black, 0.4f))
                    {
                        e.Graphics.DrawLine(p, leftMargin, y, leftMargin + printableWidth, y);
                    }
                    y += 4f;

                    System.Drawing.Font rowFont = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Regular);
                    System.Drawing.Font rowBoldFont = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Bold);
                    // The extra gap after each Brand/Size line, added to a fixed 4 mm.
                    float metaSpacing = 2.5f;

                    for (int i = 0; i < searchGrid.Rows.Count; i++)
                    {
                        // Skips the grid's editing placeholder row.
                        if (searchGrid.Rows[i].IsNewRow)
                            continue;

                        // Convert.ToString keeps a null description as empty text.
                        string itemDescription = Convert.ToString(searchGrid.Rows[i].Cells["itemdescription"].Value);
                        string[] itemParts = itemDescription.Split('-');

                        // Length checks let short descriptions print a blank brand or size instead
                        // of failing; "Shirt-Slim" has no part 2, so the brand is empty.
                        string itemName = itemParts.Length > 0 ? itemParts[0] : "";
                        string brand = itemParts.Length > 2 ? itemParts[2] : "";
                        string size = itemParts.Length > 5 ? itemParts[5] : "";
                        string color = Convert.ToString(searchGrid.Rows[i].Cells["color"].Value);

                        // Qty prints as cell text; Value.ToString() needs a non-null cell.
                        string qty = searchGrid.Rows[i].Cells["Qty"].Value.ToString();

                        double mrp = Convert.ToDouble(searchGrid.Rows[i].Cells["mrp"].Value);
                        double rate = Convert.ToDouble(searchGrid.Rows[i].Cells["sellrate"].Value);
                        // Discount is per unit, MRP minus sellrate, for example 500 − 450 = 50; it
                        // is not multiplied by quantity.
                        double discount = mrp - rate;

                        string hsn = searchGrid.Rows[i].Cells["hsn"].Value.ToString();
                        string gstPer = searchGrid.Rows[i].Cells["gst_per"].Value.ToString();
                        double gstAmt = Convert.ToDouble(searchGrid.Rows[i].Cells["gst_amt"].Value);
                        // The line total comes from the grid's total cell and prints bold in the
                        // Amount column.
                        double total = Convert.ToDouble(searchGrid.Rows[i].Cells["total"].Value);

                        // ---- 1) FIRST LINE ROW: SN, ITEM NAME, BRAND, SIZE, COLOR, etc. ----
                        // For wrapping we measure how tall the Item cell is
                        SizeF itemNameSize = e.Graphics.MeasureString(itemName, rowBoldFont, (int)colItemDetails);
                        // The item name wraps in the 26 mm column; rowHeight is at least 6 mm so
                        // single-line rows keep a steady pitch.
                        float rowHeight = Math.Max(6f, itemNameSize.Height); // ensure min height

                        x = leftMargin;

                        // The serial starts at 1 for the first printed row. Because the index
                        // counts from the grid, a skipped placeholder row does not create a gap.
                        e.Graphics.DrawString((i + 1).ToString(), rowBoldFont, brush, x, y); x += colSN;

                        // Item Name – wrap in its column
                        e.Graphics.DrawString(
                            itemName,
                            rowBoldFont,
                            brush,
                            new RectangleF(x, y, colItemDetails, rowHeight)
                        );
                        // The remaining cells are single-line strings drawn at the row's top.
                        x += colItemDetails;

                        e.Graphics.DrawString(brand, rowFont, brush, x, y); x += colBrand;
                        e.Graphics.DrawString(size, rowFont, brush, x, y); x += colSize;
                        e.Graphics.DrawString(color, rowFont, brush, x, y); x += colColor;
                        e.Graphics.DrawString(qty, rowFont, brush, x, y); x += colQty;
                        e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(mrp), rowFont, brush, x, y); x += colMRP;
                        // Discount and rate go through the currency formatter, like MRP.
                        e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(discount), rowFont, brush, x, y); x += colDiscount;
                        e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(rate), rowFont, brush, x, y); x += colRate;
                        e.Graphics.DrawString(hsn, rowFont, brush, x, y); x += colHSN;
                        e.Graphics.DrawString(gstPer, rowFont, brush, x, y); x += colGST;
                        e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(gstAmt), rowFont, brush, x, y); x += colGSTAmt;
                        // The line total is the only bold value cell.
                        e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(total), rowBoldFont, brush, x, y);

                        // Move down by full row height (including wrapped item name)
                        y += rowHeight;

                        // ---- 2) SECOND LINE: Brand + Size text directly below Item Name ----
                        string detailsText = "Brand: " + brand + "   Size: " + size;

                        // draw them starting from Item Name column (under item details)
                        e.Graphics.DrawString(
                            detailsText,
                            rowFont,
                            brush,
                            leftMargin + colSN,   // x position: under Item/Details column
                            y
                        );

                        // ---- 3) SPACING AFTER BRAND/SIZE ----
                        y += metaSpacing + 4f;
                    }

                    // Each item takes rowHeight plus 6.5 mm (2.5 + 4) for the Brand/Size line
                    // under it, so a one-line name uses 12.5 mm.
                    y += 2f;

                    // Dotted line after items
                    using (System.Drawing.Pen pdot = new System.Drawing.Pen(System.Drawing.Color.Black, 0.4f))
                    {
                        pdot.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                        // Dotted rule 2 mm after the last item.
                        e.Graphics.DrawLine(pdot, leftMargin, y, leftMargin + printableWidth, y);
                    }
                    y += 2f;

                    // ---------- TOTAL ITEMS & QTY ----------
                    // FOOTER TOTALS
                    System.Drawing.Font totalsBoldFont = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Bold);

                    // Counts rows other than the placeholder, where the thermal layouts use
                    // Rows.Count.
                    int itemCount = searchGrid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Count(r => !r.IsNewRow);
                    // Quantity sum from SumColumnValues, printed under Qty.
                    decimal totalQty = cf.SumColumnValues(searchGrid, "qty");

                    // Left-hand columns
                    x = leftMargin;

                    e.Graphics.DrawString(
                        "Total Items : " + itemCount.ToString(),
                        totalsBoldFont,
                        brush,
                        x,
                        y
                    );

                    // Position Qty under the Qty column
                    x = leftMargin + colSN + colItemDetails + colBrand + colSize + colColor;
                    // x = 10 + 8 + 26 + 18 + 12 + 12 = 86 mm, the same x as the Qty header.
                    e.Graphics.DrawString(
                        totalQty.ToString(),
                        totalsBoldFont,
                        brush,
                        x,
                        y
                    );

                    // 4 mm after the totals row to the dotted rule.
                    y += 4f;

                    // Dotted line below totals row
                    using (System.Drawing.Pen pdot = new System.Drawing.Pen(System.Drawing.Color.Black, 0.4f))
                    {
                        pdot.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                        e.Graphics.DrawLine(pdot, leftMargin, y, leftMargin + printableWidth, y);
                    }
                    y += 2f;

                    // ---------- TOTAL BOX (TAXABLE / GST / NET) WITH QR ON LEFT ----------
                    float qrSize = 32f;

                    // Draw QR at left side of the same line where the box starts
                    if (!string.IsNullOrWhiteSpace(qrUrl) && System.IO.File.Exists(qrUrl))
                    {
                        // Unlike the logo, the QR load has no try/catch, so an existing file that
                        // cannot be decoded throws out of the handler.
                        using (System.Drawing.Image qrImage = System.Drawing.Image.FromFile(qrUrl))
                        {
                            // A 32 mm square at the left margin, the same height as the totals box
                            // beside it.
                            e.Graphics.DrawImage(qrImage, leftMargin, y, qrSize, qrSize);
                        }
                    }

                    // Right half of the printable width holds the amounts box
                    float boxWidth = printableWidth / 2f;
                    float boxHeightMm = qrSize;
                    // boxWidth = 95 mm, so the box spans x = 105 to 200, 32 mm down from y.
                    RectangleF totalBox = new RectangleF(leftMargin + boxWidth, y, boxWidth, boxHeightMm);

                    using (System.Drawing.Pen pbox = new System.Drawing.Pen(System.Drawing.Color.Black, 0.4f))
                    {
                        e.Graphics.DrawRectangle(pbox, totalBox.X, totalBox.Y, totalBox.Width, totalBox.Height);
                    }

                    System.Drawing.Font totalLabelFont = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular);
                    System.Drawing.Font totalAmountFont = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);

                    float labelX = totalBox.X + 4f;
                    float rightEdgeX = totalBox.X + totalBox.Width - 4f;
                    float yy = totalBox.Y + 3f;
                    float lineStep = 4f;

                    // TAXABLE AMOUNT
                    string totalTaxableAmt = CommanFunctions.ToIndianCurrencyFormat(
                        Convert.ToDouble(cf.SumColumnValues(searchGrid, "taxable"))
                    );

                    e.Graphics.DrawString("Taxable Amount :", totalLabelFont, brush, labelX, yy);   // label LEFT
                    SizeF taxableSize = e.Graphics.MeasureString(totalTaxableAmt, totalAmountFont);
                    // The value's right edge sits 4 mm inside the box.
                    e.Graphics.DrawString(totalTaxableAmt, totalAmountFont, brush, rightEdgeX - taxableSize.Width, yy); // value RIGHT
                    yy += lineStep;

                    // GST AMOUNT
                    string totalGSTAmt = CommanFunctions.ToIndianCurrencyFormat(
                        Convert.ToDouble(cf.SumColumnValues(searchGrid, "gst_amt"))
                    );

                    e.Graphics.DrawString("GST Amount :", totalLabelFont, brush, labelX, yy);
                    SizeF gstSize = e.Graphics.MeasureString(totalGSTAmt, totalAmountFont);
                    // GST sum right-aligned on the second line.
                    e.Graphics.DrawString(totalGSTAmt, totalAmountFont, brush, rightEdgeX - gstSize.Width, yy);
                    yy += lineStep;

                    // NET PAYABLE
                    string netPayable = txtPaybleAmount.Text;

                    // Net payable appears twice in this box, here and as the final line, both from
                    // txtPaybleAmount.
                    e.Graphics.DrawString("Net Payable :", totalLabelFont, brush, labelX, yy);
                    SizeF payableSize = e.Graphics.MeasureString(netPayable, totalAmountFont);
                    e.Graphics.DrawString(netPayable, totalAmountFont, brush, rightEdgeX - payableSize.Width, yy);
                    yy += lineStep;

                    // REWARD POINTS DISCOUNT (if any)
                    if (!string.IsNullOrWhiteSpace(txtpoints.Text) && Convert.ToDecimal(txtpoints.Text) > 0)
                    {
                        // Printed only for numeric points above zero; non-numeric text throws
                        // FormatException.
                        string rewardStr = "- " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtpoints.Text));

                        e.Graphics.DrawString("Reward Discount Paid :", totalLabelFont, brush, labelX, yy);
                        SizeF rewardSize = e.Graphics.MeasureString(rewardStr, totalAmountFont);
                        e.Graphics.DrawString(rewardStr, totalAmountFont, brush, rightEdgeX - rewardSize.Width, yy);
                        yy += lineStep;
                    }

                    // ROUND OFF
                    string roundOffStr = lblRoundOff.Text;

                    e.Graphics.DrawString("Round OFF / ON :", totalLabelFont, brush, labelX, yy);
                    // Round-off uses the regular boxValueFont while the other values are bold.
                    SizeF roundSize = e.Graphics.MeasureString(roundOffStr, boxValueFont);
                    e.Graphics.DrawString(roundOffStr, boxValueFont, brush, rightEdgeX - roundSize.Width, yy);
                    yy += lineStep;

                    // FINAL NET PAYABLE
                    string netFinal = txtPaybleAmount.Text;

                    e.Graphics.DrawString("Net Payable Amount :", totalLabelFont, brush, labelX, yy);
                    SizeF netFinalSize = e.Graphics.MeasureString(netFinal, totalAmountFont);
                    // Final payable line; y then jumps to 6 mm below the box whatever yy reached.
                    e.Graphics.DrawString(netFinal, totalAmountFont, brush, rightEdgeX - netFinalSize.Width, yy);
                    yy += lineStep;

                    // Move y below the box
                    y = totalBox.Y + totalBox.Height + 6f;

                    // ---------- IN WORDS + TOTAL SAVINGS ----------
                    e.Graphics.DrawString(
                                            "In Words :",
                                            totalLabelFont,
                                            brush,
                        leftMargin,
                                            y
                                        );

                    // The words start 5 mm below the "In Words" label.
                    y += 5f;

                    // Payable text converted to a double for spelling.
                    double netPayable1 = CommanFunctions.FromIndianCurrencyFormat(txtPaybleAmount.Text);
                    string inWords1 = CommanFunctions.ConvertAmountToWords(netPayable1);

                    // The words box is 12 mm high across 190 mm; longer text is clipped at 12 mm.
                    e.Graphics.DrawString(
                        inWords1,
                        new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Regular),
                        brush,
                        new RectangleF(leftMargin, y, printableWidth, 12f)
                    );

                    // y moves 4 mm from the words' top edge before the savings block.
                    y += 4f;

                    // ---------- TOTAL SAVINGS CALCULATION (Discount + Reward) ----------
                    decimal totalSavings = 0m;

                    // Item-wise discount total
                    totalSavings += cf.SumColumnValues(searchGrid, "dis_amt");

                    // Reward discount
                    if (!string.IsNullOrWhiteSpace(txtpoints.Text))
                        totalSavings += Convert.ToDecimal(txtpoints.Text);

                    // Overall invoice discount
                    if (!string.IsNullOrWhiteSpace(txtDiscount.Text))
                        totalSavings += Convert.ToDecimal(txtDiscount.Text);

                    // ---------- TOTAL SAVINGS (ONLY IF > 0) ----------
                    if (totalSavings > 0)
                    {
                        // Savings here are the grid's dis_amt sum plus points plus the bill
                        // discount, e.g. 120 + 30 + 50 = 200. Unlike the thermal layouts, MRP
                        // minus total is not used. A blank field adds nothing and non-numeric text
                        // throws.
                        string savingsMsg =
                                            $"🎉 Congratulations! You saved " +
                                            $"{CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(totalSavings))} " +
                                            $"on this invoice (Discounts & Rewards)";

                        // light, slim font
                        System.Drawing.Font savingsFont = new System.Drawing.Font(
                                                                                    "Bahnschrift",
                                                                                    8f,
                                                                                    System.Drawing.FontStyle.Regular   // <-- not bold
                                                                                );

                        // measure height of this line
                        SizeF savingMeasure = e.Graphics.MeasureString(
                                                                        savingsMsg,
                                                                        savingsFont,
                                                                        (int)printableWidth
                                                                    );

                        // draw centered message top text
                        e.Graphics.DrawString(
                                                savingsMsg,
                                                savingsFont,
                                                brush,
                                                new RectangleF(leftMargin, y, printableWidth, savingMeasure.Height),
                                                centerFmt
                                             );

                        // shift down by block height
                        y += savingMeasure.Height + 4f;

                        // add underline beneath text
                        using (System.Drawing.Pen p = new System.Drawing.Pen(System.Drawing.Color.Black, 0.4f))
                        {
                            // Underline across the printable width, 4 mm below the message.
                            e.Graphics.DrawLine(
                                                p,
                                                leftMargin,
                                                y,
                                                leftMargin + printableWidth,
                                                y
                                              );
                        }

                        // spacing after underline before Tax Details
                        y += 2f;

                    }

                    // ---------- TAX DETAILS TABLE ----------
                    System.Drawing.Font taxHeaderFont = new System.Drawing.Font(
                                                                                    "Arial",
                                                                                    8f,
                                                                                    System.Drawing.FontStyle.Bold
                                                                                );

                    System.Drawing.Font taxRowFont = new System.Drawing.Font(
                                                                                "Arial",
                                                                                7f,
                                                                                System.Drawing.FontStyle.Regular
                                                                            );

                    // Bold 8 pt section title at the left margin.
                    e.Graphics.DrawString(
                                            "Tax Details on this Invoice",
                                            taxHeaderFont,
                                            brush,
                                            leftMargin,
                                            y
                                         );
                    // 4 mm from the title to the headers.
                    y += 4f;

                    // Table headers
                    float taxColHSN = 16f;
                    // Tax columns start at x = 10, 26, 46, 66 and 82 mm.
                    float taxColValue = 20f;
                    float taxColPtg = 20f;
                    float taxColCgst = 16f;
                    float taxColSgst = 16f;

                    x = leftMargin;
                    e.Graphics.DrawString("HSN", taxHeaderFont, brush, x, y); x += taxColHSN;
                    e.Graphics.DrawString("Taxable", taxHeaderFont, brush, x, y); x += taxColValue;
                    e.Graphics.DrawString("Tax %", taxHeaderFont, brush, x, y); x += taxColPtg;
                    e.Graphics.DrawString("CGST", taxHeaderFont, brush, x, y); x += taxColCgst;
                    e.Graphics.DrawString("SGST", taxHeaderFont, brush, x, y);

                    y += 4f;

                    // =============================
                    // SOLID UNDERLINE

                    using (System.Drawing.Pen p = new System.Drawing.Pen(System.Drawing.Color.Black, 0.4f))
                    {
                        // The rule ends at leftMargin + colHSN (14, the item table's HSN width) +
                        // 20 + 20 + 16 + 16 = 96 mm.
                        e.Graphics.DrawLine(
                            p,
                            leftMargin,                                     // Start from left
                            y,
                            leftMargin + colHSN + taxColValue + taxColPtg + taxColCgst + taxColSgst,
                            y
                        );
                    }



                    y += 4f;

                    // Same per-HSN, per-rate grouping as the thermal layouts, with lower-case
                    // aliases cgstamt and sgstamt read below.
                    string query = "SELECT hsn, cgst_per, SUM(taxable) AS taxable, SUM(cgst_amt) AS cgstamt, SUM(sgst_amt) AS sgstamt FROM tb_trPerticular WHERE tr_no = " + lbltrNO.Text + " GROUP BY hsn, cgst_per";
                    System.Data.DataTable dtAmount = cf.fillcombobox(query);

                    // An unsaved bill returns no rows, and only the headers and rules print.
                    if (dtAmount.Rows.Count > 0)
                    {
                        foreach (System.Data.DataRow row in dtAmount.Rows)
                        {
                            x = leftMargin;

                            decimal cgst1 = Convert.ToDecimal(row["cgstamt"]);
                            decimal sgst1 = Convert.ToDecimal(row["sgstamt"]);
                            decimal taxable1 = Convert.ToDecimal(row["taxable"]);
                            // decimal.ToString keeps the scale, so a cgst_per of 2.50 × 2 prints
                            // 5.00, where the thermal "0.##" format prints 5.
                            decimal taxPercent = Convert.ToDecimal(row["cgst_per"]) * 2;

                            e.Graphics.DrawString(row["hsn"].ToString(), taxRowFont, brush, x, y);
                            x += taxColHSN;
                            // Taxable, CGST and SGST all go through the currency formatter here.
                            e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat((double)taxable1), taxRowFont, brush, x, y);
                            x += taxColValue;
                            e.Graphics.DrawString(taxPercent.ToString(), taxRowFont, brush, x, y);
                            x += taxColPtg;
                            e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat((double)cgst1), taxRowFont, brush, x, y);
                            x += taxColCgst;
                            e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat((double)sgst1), taxRowFont, brush, x, y);

                            // Fixed 5 mm per tax row.
                            y += 5f;
                        }

                    }
                    y += 6f;

                    // dotted line at bottom of tax section
                    using (System.Drawing.Pen pdot = new System.Drawing.Pen(System.Drawing.Color.Black, 0.4f))
                    {
                        pdot.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                        // Dotted rule 6 mm after the last tax row.
                        e.Graphics.DrawLine(pdot, leftMargin, y, leftMargin + printableWidth, y);
                    }

                    y += 2f;



                    // ---------- THANKS ----------
                    System.Drawing.Font thankFont = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Regular);
                    var thankText = "--- Thank You. Visit Again ---";
                    // The thank-you text is measured at 190 mm so its box fits it exactly.
                    SizeF thankSize = e.Graphics.MeasureString(thankText, thankFont, (int)printableWidth);
                    e.Graphics.DrawString(
                        thankText,
                        thankFont,
                        brush,
                        new RectangleF(leftMargin, y, printableWidth, thankSize.Height),
                        centerFmt
                    );
                    // Text height plus 2 mm before the dotted rule.
                    y += thankSize.Height + 2f;

                    using (System.Drawing.Pen pdot = new System.Drawing.Pen(System.Drawing.Color.Black, 0.4f))
                    {
                        pdot.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                        e.Graphics.DrawLine(pdot, leftMargin, y, leftMargin + printableWidth, y);
                    }
                    y += 2f;

                    // ---------- TERMS AND CONDITIONS ----------
                    System.Drawing.Font termsHeadingFont = new System.Drawing.Font(
                                                                        "Arial",
                                                                        7f,
                                                                        System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline
                                                                    );

                    System.Drawing.Font termsDetailsFont = new System.Drawing.Font(
                                                                        "Arial",
                                                                        7f,
                                                                        System.Drawing.FontStyle.Regular
                                                                    );

                    // Heading in a 6 mm box, after which y moves only 4 mm.
                    e.Graphics.DrawString(
                                            "Terms and Conditions",
                                            termsHeadingFont,
                                                brush,
                                                new RectangleF(leftMargin, y, printableWidth, 6f),  // small height box
                                            centerFmt
                                           );
                    y += 4f;

                    // DBNull terms become empty text.
                    string termsText = Convert.ToString(drcmp["tandc"]);
                    SizeF termsSize = e.Graphics.MeasureString(termsText, termsDetailsFont, (int)printableWidth);

                    // The box is the measured height plus 2 mm, so the terms are not clipped, and
                    // y then moves past the box plus 6 mm.
                    RectangleF termsRect = new RectangleF(
                        leftMargin,
                        y,
                        printableWidth,
                        termsSize.Height + 2f
                    );

                    StringFormat termsFormat = new StringFormat
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Near
                    };
                    e.Graphics.DrawString(termsText, termsDetailsFont, brush, termsRect, termsFormat);

                    y += termsRect.Height + 6f;




                }
                // Template 88 draws nothing on e.Graphics. It packs the bill into DataTables and
                // opens barcodeView modally, so the printed page is blank and the handler waits
                // until that dialog closes.
                if (TemplateID == "88")
                {
                    // Create a DataSet instance
                    System.Data.DataSet ds = new System.Data.DataSet();

                    // Create two DataTables: dt1 and dt2
                    System.Data.DataTable dt1 = new System.Data.DataTable();
                    System.Data.DataTable dt2 = new System.Data.DataTable();

                    // dt1 holds one row per grid line: serial, full description, quantity, derived
                    // rate and line total.
                    dt1.Columns.Add("srno", typeof(int));
                    dt1.Columns.Add("item_description");
                    dt1.Columns.Add("qty", typeof(double));
                    dt1.Columns.Add("item_value", typeof(decimal));
                    dt1.Columns.Add("total", typeof(decimal));

                    // dt2 holds one row per HSN and CGST-rate group, with every column typed as
                    // text.
                    dt2.Columns.Add("srno");
                    dt2.Columns.Add("HSN");
                    dt2.Columns.Add("Taxable");
                    dt2.Columns.Add("Tax_Percent");
                    dt2.Columns.Add("CGST");
                    dt2.Columns.Add("SGST");

                    // dt holds a single header row of bill-level values, all stored as text.
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dt.Columns.Add("ref_no");
                    dt.Columns.Add("bill_date");
                    dt.Columns.Add("Customer_name");
                    dt.Columns.Add("customer_contact");
                    dt.Columns.Add("total_taxable");
                    dt.Columns.Add("total_tax");
                    dt.Columns.Add("extra_discount");
                    dt.Columns.Add("reward_discount");
                    dt.Columns.Add("round_off");
                    dt.Columns.Add("net_payble");
                    dt.Columns.Add("inWords");
                    dt.Columns.Add("Cash");
                    dt.Columns.Add("online");
                    dt.Columns.Add("exchange");
                    dt.Columns.Add("credit");
                    dt.Columns.Add("savings");

                    var dr = dt.NewRow();
                    // Invoice number, the picker's date text, and the customer name and mobile as
                    // typed.
                    dr["ref_no"] = txtrefNo.Text;
                    dr["bill_date"] = dtp1.Text;
                    dr["customer_name"] = txtcustomerName.Text;
                    dr["customer_contact"] = txtmobile.Text;
                    double totalsaving = 0.00;
                    // Visits every grid row with no IsNewRow check; each needs itemdescription,
                    // mrp, total and Qty values.
                    for (int i = 0; i < searchGrid.Rows.Count; i++)
                    {
                        var itemDescription = searchGrid.Rows[i].Cells["itemdescription"].Value.ToString();
                        double mrp = Convert.ToDouble(searchGrid.Rows[i].Cells["mrp"].Value.ToString());
                        double subTotal = Convert.ToDouble(searchGrid.Rows[i].Cells["total"].Value.ToString());
                        double qtty = Convert.ToDouble(searchGrid.Rows[i].Cells["Qty"].Value.ToString()); // Convert to double
                        // The rate is total ÷ qty, e.g. 900 / 2 = 450, and is stored as
                        // item_value.
                        double rate = subTotal / qtty;
                        double totalAtMrp = mrp * qtty;
                        // The serial is passed as text for the int srno column, where DataTable
                        // converts it on insert.
                        dt1.Rows.Add((i + 1).ToString(), itemDescription, qtty, rate, subTotal);
                        totalsaving += (totalAtMrp - subTotal);
                    }
                    // taxTable process
                    string query = "SELECT hsn,SUM(taxable) AS taxable, cgst_per, SUM(cgst_amt) AS cgstAmt, SUM(sgst_amt) AS sgstAmt FROM tb_trPerticular WHERE tr_no = " + lbltrNO.Text + " GROUP BY hsn, cgst_per";
                    // Tax groups per HSN and CGST rate from the stored lines of bill lbltrNO.
                    DataTable taxtable = cf.fillcombobox(query);
                    // Numbers the tax groups from 1 in the order the query returns them.
                    int srno = 1;
                    foreach (DataRow row in taxtable.Rows)
                    {
                        string hsn = row["hsn"].ToString();
                        string taxable = row["taxable"].ToString();
                        decimal a1 = Convert.ToDecimal(row["cgstAmt"]);         // cgst
                        decimal a2 = Convert.ToDecimal(row["sgstAmt"]);         // sgst
                        // Tax_Percent is twice cgst_per; 9 becomes 18.
                        decimal a3 = Convert.ToDecimal(row["cgst_per"]) * 2;            // per
                        decimal a = (a1 + a2) * 2;               // taxable amount

                        // Taxable keeps the database value's text form; the percent and the CGST
                        // and SGST amounts are decimal ToString output.
                        dt2.Rows.Add(srno.ToString(), hsn, taxable, a3.ToString(), a1.ToString(), a2.ToString());
                        srno++;
                    }

                    // billing process
                    var value = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(cf.SumColumnValues(searchGrid, "taxable")));
                    dr["total_taxable"] = value;

                    value = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(cf.SumColumnValues(searchGrid, "gst_amt")));
                    dr["total_tax"] = value;

                    // An empty text field becomes the literal "00". A non-empty discount or points
                    // value goes through the currency formatter, while the payment fields below
                    // stay as typed.
                    value = "00";
                    if (txtDiscount.Text != string.Empty)
                    {
                        // Non-numeric discount text throws FormatException here.
                        value = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtDiscount.Text));
                    }
                    dr["extra_discount"] = value;

                    value = "00";
                    if (txtpoints.Text != string.Empty)
                    {
                        value = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtpoints.Text));
                    }
                    dr["reward_discount"] = value;

                    value = lblRoundOff.Text;
                    // Round-off and payable are copied as their displayed text.
                    dr["round_off"] = value;
                    value = txtPaybleAmount.Text;
                    dr["net_payble"] = value;
                    double netpayble = CommanFunctions.FromIndianCurrencyFormat(txtPaybleAmount.Text);

                    // The payable is spelled out from its parsed numeric value.
                    string Inwords = CommanFunctions.ConvertAmountToWords(netpayble);
                    value = "00";
                    dr["inWords"] = Inwords;
                    if (txtCash.Text != string.Empty)
                    {
                        value = txtCash.Text;
                    }
                    // Cash, online, exchange and credit default to "00" when their boxes are
                    // empty.
                    dr["cash"] = value;

                    value = "00";
                    if (txtOnline.Text != string.Empty)
                    {
                        value = txtOnline.Text;
                    }
                    dr["online"] = value;

                    value = "00";
                    if (txtExchange.Text != string.Empty)
                    {
                        value = txtExchange.Text;
                    }
                    dr["exchange"] = value;

                    value = "00";
                    if (txtCreditAmount.Text != string.Empty)
                    {
                        value = txtCreditAmount.Text;
                    }

                    dr["credit"] = value;

                    value = "00";

                    // The single header row is added only after every column has been set.
                    dt.Rows.Add(dr);

                    dsSale ds1 = new dsSale();
                    DataSetSale CreateInvoice = new DataSetSale();
                    CreateInvoice.Tables.Add(dt2);
                    // dt1 goes into a dsSale instance and dt2 into a DataSetSale, and both are
                    // also passed directly to barcodeView.
                    ds1.Tables.Add(dt1);

                    // barcodeView receives the three tables, "Sale", the invoice number and "A4".
                    barcodeView f2 = new barcodeView(ds1, dt1, dt2, dt, "Sale", txtrefNo.Text, "A4");

                    // ShowDialog blocks until the dialog closes, and only then does this handler
                    // return.
                    f2.ShowDialog();
                }
            }
            else if (CommanFunctions.SellPrintCategory == "A5")
            {
                // Template 9 is the A5 invoice in millimetres. It stacks full-width customer and
                // amount boxes and uses a 9-column item table without Discount, HSN or GST
                // columns. Totals, savings, tax, thanks and terms follow template 8 at a 132 mm
                // width.
                if (TemplateID == "9")
                {

                    // PAPER: A5 in mm

                    e.PageSettings.PaperSize = new System.Drawing.Printing.PaperSize("A5", 583, 827); // 148mm x 210mm
                    // 583 × 827 hundredths of an inch is 5.83 × 8.27 inches; margins are zeroed as
                    // in A4.
                    e.PageSettings.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);

                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
                    // Hard margins in hundredths of an inch are converted to millimetres before
                    // shifting the origin, so 20 becomes 5.08 mm.
                    e.Graphics.TranslateTransform(
                            -e.PageSettings.HardMarginX * 25.4f / 100f,
                             -e.PageSettings.HardMarginY * 25.4f / 100f
                                                    );

                    // PAGE GEOMETRY (mm)

                    float pageWidth = 148f;   // A5 width
                    float pageHeight = 210f;   // A5 height

                    // 8 mm on each side, so the printable band runs from x = 8 to 140.
                    float leftMargin = 8f;
                    float rightMargin = 8f;
                    float topMargin = 8f;
                    float bottomMargin = 8f;

                    float printableWidth = pageWidth - leftMargin - rightMargin;  // 132 mm
                    // y starts at the 8 mm top margin.
                    float y = topMargin;


                    // DATA & COMPANY

                    string q = "SELECT * FROM tb_companyinfo WHERE srno=" + CommanFunctions.cmpID;
                    var drcmp = cf.GetSingleRowCmp(q);
                    // Runs before the company name, address and mobile numbers are printed.
                    GetCompanyDetails(drcmp);

                    // DBNull columns become empty text.
                    string topLine = Convert.ToString(drcmp["printTopLine"]);
                    string logo = Convert.ToString(drcmp["logo"]);

                    // FONTS & BRUSHES

                    System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

                    System.Drawing.Font tiny = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Bold);
                    System.Drawing.Font companyNameFont = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
                    System.Drawing.Font addressFont = new System.Drawing.Font("Bahnschrift", 7f);
                    // top_right is the 7 pt Bahnschrift used for the contact line.
                    System.Drawing.Font top_right = new System.Drawing.Font("Bahnschrift", 7f);

                    // s centres horizontally and top-aligns; the header, title, savings, thanks
                    // and terms heading use it.
                    StringFormat s = new StringFormat
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Near
                    };

                    // Logo and text both start here; y later takes the taller of the two.
                    float topSectionStartY = y;

                    float midColumnMaxY = 0f;
                    float leftColumnMaxY = 0f;

                    // LOGO

                    if (!string.IsNullOrWhiteSpace(logo) && System.IO.File.Exists(logo))
                    {
                        try
                        {
                            using (System.Drawing.Image logoImage = System.Drawing.Image.FromFile(logo))
                            {
                                // An 18 × 18 mm logo at the left margin; decode errors are
                                // swallowed and leave midColumnMaxY at 0.
                                e.Graphics.DrawImage(logoImage, leftMargin, y, 18, 18);
                                midColumnMaxY = 18;
                            }
                        }
                        catch { }
                    }


                    // COMPANY NAME + ADDRESS

                    float midX = leftMargin;
                    // The text column spans all 132 mm from x = 8, over the logo's band.
                    float midY = topSectionStartY;

                    if (!string.IsNullOrWhiteSpace(topLine))
                    {
                        // The top line is measured at 132 mm so a wrapped line reserves its full
                        // height.
                        SizeF line1 = e.Graphics.MeasureString(topLine, tiny, (int)printableWidth);
                        e.Graphics.DrawString(topLine, tiny, brush, new RectangleF(midX, midY, printableWidth, line1.Height), s);
                        // A 1 mm gap follows each header text line.
                        midY += line1.Height + 1f;
                        leftColumnMaxY += line1.Height + 1f;
                    }

                    SizeF line2 = e.Graphics.MeasureString(companyName, companyNameFont, (int)printableWidth);
                    // Bold 10 pt company name centred in a box of its measured height.
                    e.Graphics.DrawString(companyName, companyNameFont, brush, new RectangleF(midX, midY, printableWidth, line2.Height), s);
                    midY += line2.Height + 1f;
                    leftColumnMaxY += line2.Height + 1f;

                    // Address parts joined with spaces into one centred paragraph.
                    string addrLine = adress1 + " " + adress2 + " " + adress3 + " " + adrees4;
                    SizeF addrSize = e.Graphics.MeasureString(addrLine, addressFont, (int)printableWidth);

                    e.Graphics.DrawString(addrLine, addressFont, brush,
                        new RectangleF(midX, midY, printableWidth, addrSize.Height), s);
                    // Address height plus 1 mm, added to both the cursor and the tally.
                    midY += addrSize.Height + 1f;
                    leftColumnMaxY += addrSize.Height + 1f;

                    string mobileLine = "Contact : " + mobileNumber1;
                    // The second number is added only when not blank.
                    if (!string.IsNullOrWhiteSpace(mobileNumber2))
                        mobileLine += ", " + mobileNumber2;

                    SizeF mobSize = e.Graphics.MeasureString(mobileLine, top_right, (int)printableWidth);

                    e.Graphics.DrawString(mobileLine, top_right, brush,
                        new RectangleF(midX, midY, printableWidth, mobSize.Height), s);
                    // The contact height is added without the 1 mm gap the other lines get.
                    leftColumnMaxY += mobSize.Height;

                    // Divider
                    y = topSectionStartY + Math.Max(midColumnMaxY, leftColumnMaxY) + 3f;
                    using (System.Drawing.Pen pen = new System.Drawing.Pen(Color.Black, 0.4f))
                    {
                        // Divider at y = top + max(18 mm logo, text height) + 3; with 20 mm of
                        // text, y = 8 + 20 + 3 = 31.
                        e.Graphics.DrawLine(pen, leftMargin, y, leftMargin + printableWidth, y);
                    }

                    // 4 mm after the divider to the title.
                    y += 4;

                    // TAX INVOICE TITLE
                    
                    System.Drawing.Font titleFont = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
                    SizeF titleSize = e.Graphics.MeasureString("Tax Invoice", titleFont);
                    e.Graphics.DrawString("Tax Invoice", titleFont, brush, new RectangleF(leftMargin, y, printableWidth, titleSize.Height), s);
                    // Title height plus 4 mm before the invoice line.
                    y += titleSize.Height + 4f;


                    // INVOICE DETAILS (INVOICE NO / DATE, CUSTOMER BOX, AMOUNT BOX)

                    float textPad = 2f;
                    float lineHeight = 5f;
                    float boxHeight = 14f;

                    System.Drawing.Font boldSmall = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Bold);
                    System.Drawing.Font regularSmall = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Regular);
                    System.Drawing.Font amountSmall = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Bold);

                    // ----- INVOICE NO + DATE -----
                    var headerRow = new RectangleF(leftMargin, y, printableWidth, boxHeight);

                    // The invoice number sits 2 mm inside the left edge, on the line above the
                    // customer box.
                    e.Graphics.DrawString("Invoice No : " + txtrefNo.Text, regularSmall, brush, headerRow.X + textPad, y);

                    SizeF dateSize = e.Graphics.MeasureString(dtp1.Text, regularSmall);
                    // headerRow.Right is 140, and the combined "Date : " text starts at 140 − 2 ×
                    // the date's width, so a 15 mm date starts at 110 mm.
                    e.Graphics.DrawString("Date : " + dtp1.Text, regularSmall, brush, headerRow.Right - dateSize.Width - dateSize.Width, y);

                    // Only 4 mm separate the invoice line from the customer box.
                    y += 4f;

                    // ----- CUSTOMER BOX -----
                    var customerBox = new RectangleF(leftMargin, y, printableWidth, boxHeight);

                    using (System.Drawing.Pen p = new System.Drawing.Pen(Color.Black, 0.4f))
                        e.Graphics.DrawRectangle(p, customerBox.X, customerBox.Y, customerBox.Width, customerBox.Height);

                    // Customer name and mobile print bold on the box's two 5 mm lines.
                    e.Graphics.DrawString("Customer : " + txtcustomerName.Text, boldSmall, brush,
                        customerBox.X + textPad, customerBox.Y + textPad);

                    e.Graphics.DrawString("Mobile : " + txtmobile.Text, boldSmall, brush,
                        customerBox.X + textPad, customerBox.Y + textPad + lineHeight);

                    // Box height plus 2 mm before the amount box.
                    y += boxHeight + 2f;

                    // ----- AMOUNT BOX -----
                    var amountBox = new RectangleF(leftMargin, y, printableWidth, boxHeight);

                    using (System.Drawing.Pen p = new System.Drawing.Pen(Color.Black, 0.4f))
                        e.Graphics.DrawRectangle(p, amountBox.X, amountBox.Y, amountBox.Width, amountBox.Height);

                    string invoiceAmt = txtPaybleAmount.Text;
                    // Invoice Amount is txtPaybleAmount's text, right-aligned 2 mm inside the box.
                    SizeF a1 = e.Graphics.MeasureString(invoiceAmt, amountSmall);
                    e.Graphics.DrawString("Invoice Amount :", boldSmall, brush,
                        amountBox.X + textPad, amountBox.Y + textPad);
                    e.Graphics.DrawString(invoiceAmt, amountSmall, brush,
                        amountBox.Right - a1.Width - textPad, amountBox.Y + textPad);

                    string receivedAmt = txtPaidAmount.Text;
                    // Received Amount is txtPaidAmount's text, on the second line.
                    SizeF a2 = e.Graphics.MeasureString(receivedAmt, amountSmall);
                    e.Graphics.DrawString("Received Amount :", boldSmall, brush,
                        amountBox.X + textPad, amountBox.Y + textPad + lineHeight);
                    e.Graphics.DrawString(receivedAmt, amountSmall, brush,
                        amountBox.Right - a2.Width - textPad, amountBox.Y + textPad + lineHeight);

                    // after amount box
                    y += boxHeight + 4f;


                    // ---------- ITEMS TABLE HEADER ----------
                    System.Drawing.Font headerFont = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Bold);

                    // Fixed column widths
                    float colSN = 8f;
                    // Widths in mm; the Amount header starts at 8 + 114 = 122 mm.
                    float colItemDetails = 26f;
                    float colBrand = 18f;
                    float colSize = 12f;
                    float colColor = 12f;
                    float colQty = 10f;
                    float colMRP = 14f;
                    float colRate = 14f;
                    float colAmount = 20f;

                    float x1 = leftMargin;

                    // Headers are laid out by adding each width to x1 in turn.
                    e.Graphics.DrawString("SN", headerFont, brush, x1, y); x1 += colSN;
                    e.Graphics.DrawString("Item / Details", headerFont, brush, x1, y); x1 += colItemDetails;
                    e.Graphics.DrawString("Brand", headerFont, brush, x1, y); x1 += colBrand;
                    e.Graphics.DrawString("Size", headerFont, brush, x1, y); x1 += colSize;
                    e.Graphics.DrawString("Color", headerFont, brush, x1, y); x1 += colColor;
                    e.Graphics.DrawString("Qty", headerFont, brush, x1, y); x1 += colQty;
                    e.Graphics.DrawString("MRP", headerFont, brush, x1, y); x1 += colMRP;
                    e.Graphics.DrawString("Rate", headerFont, brush, x1, y); x1 += colRate;
                    e.Graphics.DrawString("Amount", headerFont, brush, x1, y);

                    // A 6 mm header band, then a rule and 4 mm before the rows.
                    y += 6f;


                    // ITEMS ROWS (WITH WRAPPED TEXT + BRAND/SIZE BELOW)

                    using (System.Drawing.Pen p = new System.Drawing.Pen(System.Drawing.Color.Black, 0.4f))
                    {
                        e.Graphics.DrawLine(p, leftMargin, y, leftMargin + printableWidth, y);
                    }
                    y += 4f;


                    System.Drawing.Font normal = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Regular);
                    System.Drawing.Font boldRow = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Bold);

                    // Extra gap after each Brand/Size line, added to a fixed 4 mm.
                    float smallSpacing = 2.5f;

                    for (int i = 0; i < searchGrid.Rows.Count; i++)
                    {
                        // The grid's placeholder row is skipped.
                        if (searchGrid.Rows[i].IsNewRow) continue;

                        string desc = Convert.ToString(searchGrid.Rows[i].Cells["itemdescription"].Value);
                        string[] parts = desc.Split('-');

                        // Length checks give blank brand or size for short descriptions.
                        string item = parts.Length > 0 ? parts[0] : "";
                        string brand = parts.Length > 2 ? parts[2] : "";
                        string size = parts.Length > 5 ? parts[5] : "";
                        string color = Convert.ToString(searchGrid.Rows[i].Cells["color"].Value);

                        // Qty text is printed as is and also parsed below for the rate.
                        string qty = searchGrid.Rows[i].Cells["Qty"].Value.ToString();
                        double mrp = Convert.ToDouble(searchGrid.Rows[i].Cells["mrp"].Value);
                        double rate = Convert.ToDouble(searchGrid.Rows[i].Cells["sellrate"].Value);
                        double discount = mrp - rate;

                        string hsn = searchGrid.Rows[i].Cells["hsn"].Value.ToString();
                        string gstPer = searchGrid.Rows[i].Cells["gst_per"].Value.ToString();
                        double gstAmt = Convert.ToDouble(searchGrid.Rows[i].Cells["gst_amt"].Value);
                        double total = Convert.ToDouble(searchGrid.Rows[i].Cells["total"].Value);
                        // The Rate column shows total ÷ qty rounded to two places, e.g. 900 / 2 =
                        // 450.
                        var Mrp = Math.Round((total / Convert.ToDouble(qty)), 2);

                        // -------- FIRST LINE (MAIN ROW) --------
                        SizeF itemDetailsSize = e.Graphics.MeasureString(item, boldRow, (int)colItemDetails);
                        // The name wraps in the 26 mm column with at least 6 mm row height.
                        float rowHeight = Math.Max(6f, itemDetailsSize.Height);

                        x1 = leftMargin;

                        // The serial follows the grid index, starting at 1.
                        e.Graphics.DrawString((i + 1).ToString(), boldRow, brush, x1, y); x1 += colSN;
                        e.Graphics.DrawString(item, boldRow, brush, new RectangleF(x1, y, colItemDetails, rowHeight));
                        x1 += colItemDetails;

                        e.Graphics.DrawString(brand, normal, brush, x1, y); x1 += colBrand;
                        e.Graphics.DrawString(size, normal, brush, x1, y); x1 += colSize;
                        e.Graphics.DrawString(color, normal, brush, x1, y); x1 += colColor;
                        e.Graphics.DrawString(qty, normal, brush, x1, y); x1 += colQty;
                        // MRP, derived rate and total go through the currency formatter; the total
                        // is bold.
                        e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(mrp), normal, brush, x1, y); x1 += colMRP;
                        e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(Mrp), normal, brush, x1, y); x1 += colRate;
                        e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat(total), boldRow, brush, x1, y);

                        y += rowHeight;

                        // -------- SECOND LINE (BRAND + SIZE) --------
                        string metaLine = "Brand: " + brand + "   Size: " + size;
                        // Brand and size repeated under the item name at x = 8 + 8 = 16 mm.
                        e.Graphics.DrawString(metaLine, normal, brush, leftMargin + colSN, y);

                        // A one-line row plus this gap takes 6 + 6.5 = 12.5 mm.
                        y += smallSpacing + 4f;
                    }

                    y += 2f;
                    using (System.Drawing.Pen pDot = new System.Drawing.Pen(System.Drawing.Color.Black, 0.4f))
                    {
                        pDot.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                        // Dotted rule 2 mm after the last row.
                        e.Graphics.DrawLine(pDot, leftMargin, y, leftMargin + printableWidth, y);
                    }
                    y += 2f;


                    // ---------- TOTAL ITEMS & QTY ----------
                    System.Drawing.Font boldSmall1 = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Bold);

                    // Counts rows other than the placeholder.
                    int itemCount = searchGrid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Count(r => !r.IsNewRow);
                    decimal totalQty = cf.SumColumnValues(searchGrid, "qty");

                    e.Graphics.DrawString("Total Items : " + itemCount, boldSmall1, brush, leftMargin, y);

                    // x = 8 + 8 + 26 + 18 + 12 + 12 = 84 mm, under the Qty header.
                    x1 = leftMargin + colSN + colItemDetails + colBrand + colSize + colColor;
                    e.Graphics.DrawString(totalQty.ToString(), boldSmall1, brush, x1, y);

                    // 4 mm to the dotted rule under the totals row.
                    y += 4f;
                    using (System.Drawing.Pen pDot = new System.Drawing.Pen(System.Drawing.Color.Black, 0.4f))
                    {
                        pDot.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                        e.Graphics.DrawLine(pDot, leftMargin, y, leftMargin + printableWidth, y);
                    }
                    y += 2f;


                    // ---------- TOTAL BOX (TAXABLE / GST / NET) WITH QR ON LEFT ----------
                    float qrSize = 32f;

                    // The QR load is not inside try/catch, so an unreadable existing file throws
                    // from the handler.
                    if (!string.IsNullOrWhiteSpace(qrUrl) && System.IO.File.Exists(qrUrl))
                    {
                        using (System.Drawing.Image qrImage = System.Drawing.Image.FromFile(qrUrl))
                        {
                            // A 32 mm QR at the left margin, matching the totals box height.
                            e.Graphics.DrawImage(qrImage, leftMargin, y, qrSize, qrSize);
                        }
                    }

                    // Right half of the printable width holds the amounts box
                    float boxWidth = printableWidth / 2f;
                    float totalBoxHeight = qrSize;
                    // boxWidth = 66 mm, so the box spans x = 74 to 140.
                    var totalBox = new RectangleF(leftMargin + boxWidth, y, boxWidth, totalBoxHeight);

                    using (System.Drawing.Pen pbox = new System.Drawing.Pen(System.Drawing.Color.Black, 0.4f))
                    {
                        e.Graphics.DrawRectangle(pbox, totalBox.X, totalBox.Y, totalBox.Width, totalBox.Height);
                    }

                    System.Drawing.Font totalLabelFont = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular);
                    System.Drawing.Font totalAmountFont = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);

                    float labelX = totalBox.X + 4f;
                    float rightEdgeX = totalBox.X + totalBox.Width - 4f;
                    float yy = totalBox.Y + 3f;
                    float lineStep = 4f;

                    //FOOTER CALCULATION
                    {
                        // TOTAL TAXABLE
                        string totalTaxableAmt = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(cf.SumColumnValues(searchGrid, "taxable")));
                        e.Graphics.DrawString("Taxable Amount :", totalLabelFont, brush, labelX, yy);
                        SizeF taxableSize = e.Graphics.MeasureString(totalTaxableAmt, totalAmountFont);
                        // Values right-align 4 mm inside the box.
                        e.Graphics.DrawString(totalTaxableAmt, totalAmountFont, brush, rightEdgeX - taxableSize.Width, yy);
                        yy += lineStep;

                        

                        // GST AMOUNT
                        string totalGSTAmt = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(cf.SumColumnValues(searchGrid, "gst_amt")));
                        e.Graphics.DrawString("GST Amount :", totalLabelFont, brush, labelX, yy);
                        SizeF gstSize = e.Graphics.MeasureString(totalGSTAmt, totalAmountFont);
                        e.Graphics.DrawString(totalGSTAmt, totalAmountFont, brush, rightEdgeX - gstSize.Width, yy);
                        yy += lineStep;

                        // NET PAYABLE
                        string netPayable = txtPaybleAmount.Text;
                        e.Graphics.DrawString("Net Payable :", totalLabelFont, brush, labelX, yy);
                        SizeF payableSize = e.Graphics.MeasureString(netPayable, totalAmountFont);
                        // Net payable prints here and again as the last line.
                        e.Graphics.DrawString(netPayable, totalAmountFont, brush, rightEdgeX - payableSize.Width, yy);
                        yy += lineStep;

                        // REWARD POINTS
                        if (!string.IsNullOrWhiteSpace(txtpoints.Text) && Convert.ToDecimal(txtpoints.Text) > 0)
                        {
                            string rewardStr = "- " + CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(txtpoints.Text));
                            e.Graphics.DrawString("Reward Discount Paid :", totalLabelFont, brush, labelX, yy);
                            SizeF rewardSize = e.Graphics.MeasureString(rewardStr, totalAmountFont);
                            e.Graphics.DrawString(rewardStr, totalAmountFont, brush, rightEdgeX - rewardSize.Width, yy);
                            yy += lineStep;
                        }

                        // ROUND OFF
                        string roundOffStr = lblRoundOff.Text;
                        e.Graphics.DrawString("Round OFF / ON :", totalLabelFont, brush, labelX, yy);
                        // Round-off uses the regular 7 pt font; the other values are bold 8 pt.
                        SizeF roundSize = e.Graphics.MeasureString(roundOffStr, regularSmall);
                        e.Graphics.DrawString(roundOffStr, regularSmall, brush, rightEdgeX - roundSize.Width, yy);
                        yy += lineStep;

                        // FINAL PAYABLE
                        string netFinal = txtPaybleAmount.Text;
                        e.Graphics.DrawString("Net Payable Amount :", totalLabelFont, brush, labelX, yy);
                        SizeF netFinalSize = e.Graphics.MeasureString(netFinal, totalAmountFont);
                        e.Graphics.DrawString(netFinal, totalAmountFont, brush, rightEdgeX - netFinalSize.Width, yy);
                        yy += lineStep;
                    }


                    // IN WORDS + SAVINGS LINE
                    y = totalBox.Y + totalBox.Height + 6f;
                    // "In Words" starts 6 mm below the totals box.
                    e.Graphics.DrawString("In Words :", totalLabelFont, brush, leftMargin, y);
                    y += 5f;

                    double netPairs = CommanFunctions.FromIndianCurrencyFormat(txtPaybleAmount.Text);
                    // The payable text is converted to a double and spelled out.
                    string inWords = CommanFunctions.ConvertAmountToWords(netPairs);

                    // The words box is 12 mm high across 132 mm; longer text is clipped.
                    e.Graphics.DrawString(inWords, new Font("Arial", 7f, FontStyle.Regular), brush,
                        new RectangleF(leftMargin, y, printableWidth, 12f));
                    // y moves 4 mm from the words' top before the savings block.
                    y += 4f;
                    // Total Savings: item-level discount + reward + overall invoice discount
                    decimal totalSavings = 0m;

                    // item-level discount totals
                    totalSavings += cf.SumColumnValues(searchGrid, "dis_amt");

                    // other discounts
                    if (!string.IsNullOrWhiteSpace(txtpoints.Text))
                        totalSavings += Convert.ToDecimal(txtpoints.Text);

                    // Savings are dis_amt plus points plus the bill discount, e.g. 80 + 20 + 0 =
                    // 100; a blank field adds nothing and non-numeric text throws.
                    if (!string.IsNullOrWhiteSpace(txtDiscount.Text))
                        totalSavings += Convert.ToDecimal(txtDiscount.Text);

                    // underlined message block
                    if (totalSavings > 0)
                    {
                        // Shown only when the summed savings exceed zero.
                        string savingsMsg = $"🎉 Congratulations! You saved {CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(totalSavings))} on this invoice (Discounts & Rewards)";

                        Font msgFont = new Font("Bahnschrift", 8f, FontStyle.Regular);   // slim font, “light bold” vibe

                        // Measured at 132 mm so the message's wrapped height moves y.
                        SizeF headerSize = e.Graphics.MeasureString(
                                                            savingsMsg,
                                                            msgFont,
                                                            (int)printableWidth
                                                        );

                        // draw text
                        e.Graphics.DrawString(
                                                savingsMsg,
                                                msgFont,
                                                brush,
                                                new RectangleF(leftMargin, y, printableWidth, headerSize.Height),
                                                s
                                            );

                        // move Y pointer
                        y += headerSize.Height + 4f;

                        // Underline across full printable width
                        using (System.Drawing.Pen pUnderline = new System.Drawing.Pen(System.Drawing.Color.Black, .4f))
                        {
                            
                            // Underline across the printable width, 4 mm below the message.
                            e.Graphics.DrawLine(pUnderline,leftMargin,y,leftMargin + printableWidth,y);
                        }

                        // small space after underline before tax table
                        y += 2f;
                    }


                    // TAX DETAILS
                    System.Drawing.Font taxHeaderFont = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
                    System.Drawing.Font taxRowFont = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Regular);

                    // Bold 8 pt title at the left margin, 4 mm above the headers.
                    e.Graphics.DrawString("Tax Details on this Invoice", taxHeaderFont, brush, leftMargin, y);
                    y += 4f;

                    // Tax columns start at x = 8, 24, 44, 64 and 80 mm.
                    float taxColHSN = 16f;
                    float taxColValue = 20f;
                    float taxColPtg = 20f;
                    float taxColCgst = 16f;
                    float taxColSgst = 16f;

                    x1 = leftMargin;
                    e.Graphics.DrawString("HSN", taxHeaderFont, brush, x1, y); x1 += taxColHSN;
                    e.Graphics.DrawString("Taxable", taxHeaderFont, brush, x1, y); x1 += taxColValue;
                    e.Graphics.DrawString("Tax %", taxHeaderFont, brush, x1, y); x1 += taxColPtg;
                    e.Graphics.DrawString("CGST", taxHeaderFont, brush, x1, y); x1 += taxColCgst;
                    e.Graphics.DrawString("SGST", taxHeaderFont, brush, x1, y);

                    y += 4f;

                    // underline
                    using (System.Drawing.Pen pLine = new System.Drawing.Pen(System.Drawing.Color.Black, 0.4f))
                    {
                        // The rule ends at 8 + 20 + 20 + 16 + 16 = 80 mm.
                        e.Graphics.DrawLine(pLine, leftMargin, y, leftMargin + taxColValue + taxColPtg + taxColCgst + taxColSgst, y);
                    }
                    y += 4f;

                    // SQL TAX
                    string taxQuery = "SELECT hsn, cgst_per, SUM(taxable) AS taxable, SUM(cgst_amt) AS cgstamt, SUM(sgst_amt) AS sgstamt FROM tb_trPerticular WHERE tr_no = " + lbltrNO.Text + " GROUP BY hsn, cgst_per";
                    // Same per-HSN, per-rate query as template 8, reading stored lines for
                    // lbltrNO.
                    System.Data.DataTable TAX = cf.fillcombobox(taxQuery);

                    if (TAX.Rows.Count > 0)
                    {
                        foreach (System.Data.DataRow row in TAX.Rows)
                        {
                            x1 = leftMargin;

                            decimal cgst1 = Convert.ToDecimal(row["cgstamt"]);
                            decimal sgst1 = Convert.ToDecimal(row["sgstamt"]);
                            decimal taxable1 = Convert.ToDecimal(row["taxable"]);
                            // Tax % keeps the decimal scale of cgst_per × 2 when printed.
                            decimal taxPercent = Convert.ToDecimal(row["cgst_per"]) * 2;

                            e.Graphics.DrawString(row["hsn"].ToString(), taxRowFont, brush, x1, y); x1 += taxColHSN;
                            e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat((double)taxable1), taxRowFont, brush, x1, y); x1 += taxColValue;
                            e.Graphics.DrawString(taxPercent.ToString(), taxRowFont, brush, x1, y); x1 += taxColPtg;
                            e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat((double)cgst1), taxRowFont, brush, x1, y); x1 += taxColCgst;
                            e.Graphics.DrawString(CommanFunctions.ToIndianCurrencyFormat((double)sgst1), taxRowFont, brush, x1, y);

                            // Fixed 5 mm per tax row.
                            y += 5f;
                        }
                    }

                    y += 6f;
                    using (System.Drawing.Pen pDot = new System.Drawing.Pen(System.Drawing.Color.Black, 0.4f))
                    {
                        pDot.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                        // Dotted rule 6 mm after the last tax row.
                        e.Graphics.DrawLine(pDot, leftMargin, y, leftMargin + printableWidth, y);
                    }
                    y += 2f;

                    // ---------- THANKS ----------
                    System.Drawing.Font thankFont = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Regular);
                    string thanks = "--- Thank You. Visit Again ---";
                    SizeF thankSize = e.Graphics.MeasureString(thanks, thankFont, (int)printableWidth);
                    // Thank-you line centred in a box of its measured height.
                    e.Graphics.DrawString(thanks, thankFont, brush, new RectangleF(leftMargin, y, printableWidth, thankSize.Height), s);
                    y += thankSize.Height + 2f;

                    using (System.Drawing.Pen pDot = new System.Drawing.Pen(System.Drawing.Color.Black, 0.4f))
                    {
                        pDot.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                        e.Graphics.DrawLine(pDot, leftMargin, y, leftMargin + printableWidth, y);
                    }
                    y += 2f;


                    // ---------- TERMS AND CONDITIONS ----------
                    System.Drawing.Font termsHeadingFont = new System.Drawing.Font(
                                                                    "Arial",
                                                                    7f,
                                                                    System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline
                                                                );

                    System.Drawing.Font termsDetailsFont = new System.Drawing.Font(
                                                                        "Arial",
                                                                        7f,
                                                                        System.Drawing.FontStyle.Regular
                                                                    );

                    // Heading in a 6 mm box; y moves 4 mm.
                    e.Graphics.DrawString(
                                            "Terms and Conditions",
                                            termsHeadingFont,
            brush,
            new RectangleF(leftMargin, y, printableWidth, 6f),  // small height box
            s
                                            );
                    y += 4f;

                    // DBNull terms become empty text.
                    string termsText = Convert.ToString(drcmp["tandc"]);
                    SizeF termsSize = e.Graphics.MeasureString(termsText, termsDetailsFont, (int)printableWidth);

                    // The box is the measured height plus 2 mm, so the full terms fit.
                    RectangleF termsRect = new RectangleF(
                        leftMargin,
                        y,
                        printableWidth,
                        termsSize.Height + 2f
                    );

                    StringFormat termsFormat = new StringFormat
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Near
                    };
                    e.Graphics.DrawString(termsText, termsDetailsFont, brush, termsRect, termsFormat);

                    // y moves past the terms box plus 6 mm.
                    y += termsRect.Height + 6f;

                }

            }

        }

    }
}
