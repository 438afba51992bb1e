/*
 * Draws one receipt page onto a print event's Graphics in inches, stacking sections from top to
 * bottom: logo, shop header, invoice details, item table, totals, amount in words, QR image and
 * terms. A shared vertical cursor, _fy, starts near the top, and each section draws at it and then
 * moves it down, so the sections must run in the order Print uses. The caller fills the public
 * fields and delegates before calling Print. SumColumn, ToCurrency, FromCurrency and AmountToWords
 * supply the totals and the text formatting.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace SyviRen
{
    public class ThermalReceiptPrinter
    {
        public string CompanyName;
        public string Address1;
        public string Address2;
        public string Address3;
        public string Address4;
        public string Mobile1;
        public string Mobile2;
        public string GSTIN;

        public string InvoiceNo;
        public string CustomerName;
        public string CustomerMobile;

        public string ImagePath;
        public string QrPath;

        public string PayableAmount;
        public string RoundOff;
        public string Discount;
        public string RewardPoints;

        public string TermsAndConditions;

        public DataGridView ItemsGrid;
        public DataTable GstSummary;

        /// <summary>
        /// PrintTotals calls this with the column name "Total", and the decimal result is cast to
        /// double before ToCurrency formats it.
        /// </summary>
        public Func<string, decimal> SumColumn;
        public Func<double, string> ToCurrency;
        /// <summary>
        /// Parses the PayableAmount string back into a number so AmountToWords can spell it out.
        /// </summary>
        public Func<string, double> FromCurrency;
        public Func<double, string> AmountToWords;

        // === FIELDS AT TOP ===
        private float _pageWidth;
        /// <summary>
        /// Left x, in inches, for left-aligned text.
        /// </summary>
        private float _fx;
        /// <summary>
        /// Vertical cursor in inches from the translated origin; the draw helpers read it and most
        /// of them advance it.
        /// </summary>
        private float _fy;
        private Graphics _g;

        // Fonts
        private Font fHeader = new Font("Arial", 0.13f, FontStyle.Bold, GraphicsUnit.Inch);
        private Font fSub = new Font("Arial", 0.10f, FontStyle.Regular, GraphicsUnit.Inch);
        private Font fBold = new Font("Courier New", 0.09f, FontStyle.Bold, GraphicsUnit.Inch);
        private Font fNormal = new Font("Courier New", 0.09f, FontStyle.Regular, GraphicsUnit.Inch);
        private Font fSmall = new Font("Courier New", 0.08f, FontStyle.Regular, GraphicsUnit.Inch);
        private Brush brush = Brushes.Black;

        // === MAIN PRINT ===
        public void Print(PrintPageEventArgs e)
        {
            // SetupGraphics must run first because it assigns _g and resets the cursor, and every
            // later step uses both.
            SetupGraphics(e);
            PrintLogo();
            PrintHeader();
            PrintInvoiceInfo();
            PrintItems();
            PrintTotals();
            PrintAmountInWords();
            PrintQR();
            PrintFooter(); 
        }

        private void SetupGraphics(PrintPageEventArgs e)
        {
            _g = e.Graphics;
            _g.PageUnit = GraphicsUnit.Inch;
            // Hard margins come in hundredths of an inch, hence the divide by 100; for example, a
            // HardMarginX of 25 shifts the origin 0.25 inch.
            _g.TranslateTransform(e.PageSettings.HardMarginX / 100f, e.PageSettings.HardMarginY / 100f);
            // Converts the MarginBounds width from hundredths to inches, so 280 becomes 2.8
            // inches; every x position below is computed from this value.
            _pageWidth = (float)e.MarginBounds.Width / 100f;
            _fx = 0.05f;
            _fy = 0.05f;
        }

        /// <summary>
        /// Line advance is the font height plus a fixed 0.02-inch gap.
        /// </summary>
        private float LH(Font f) => f.GetHeight(_g) + 0.02f;

        private void DrawCenter(string text, Font f)
        {
            var size = _g.MeasureString(text, f);
            // With a 2.8-inch page and 1.0-inch-wide text, x is 0.9; text wider than the page
            // gives a negative x.
            float centerX = (_pageWidth - size.Width) / 2f;
            _g.DrawString(text, f, brush, centerX, _fy);
            _fy += LH(f);
        }

        private void DrawLeftRight(string left, string right, bool bold = false)
        {
            Font f = bold ? fBold : fSmall;
            _g.DrawString(left, f, brush, _fx, _fy);

            var size = _g.MeasureString(right, f);
            // Places the right text so that it ends exactly at the page width.
            float right_x = _pageWidth - size.Width;
            _g.DrawString(right, f, brush, right_x, _fy);
            _fy += LH(f);
        }

        private void DrawLine()
        {
            // The rule gets 0.03 inch of space above and below it, so the cursor moves 0.06 inch
            // in total.
            _fy += 0.03f;
            _g.DrawLine(Pens.Black, 0, _fy, _pageWidth, _fy);
            _fy += 0.03f;
        }

        // === LOGO ===
        private void PrintLogo()
        {
            if (!string.IsNullOrEmpty(ImagePath) && File.Exists(ImagePath))
            {
                using (Image img = Image.FromFile(ImagePath))
                {
                    // The logo is drawn as a square 45% of the page width, so 2.8 inches gives
                    // 1.26 inches; height is set equal to width whatever the image's own
                    // proportions are.
                    float imgWidthInch = _pageWidth * 0.45f;
                    float x = (_pageWidth - imgWidthInch) / 2f;
                    _g.DrawImage(img, x, _fy, imgWidthInch, imgWidthInch);
                    _fy += imgWidthInch + 0.05f;
                }
            }
        }

        // === HEADER ===
        private void PrintHeader()
        {
            DrawCenter(CompanyName, fHeader);
            DrawCenter(Address1, fSub);
            DrawCenter(Address2, fSub);
            DrawCenter(Address3, fSub);
            DrawCenter(Address4, fSub);
            DrawCenter($"Contact : {Mobile1}, {Mobile2}", fSub);
            DrawCenter($"GSTIN : {GSTIN}", fSub);
            DrawCenter("TAX INVOICE", new Font("Arial", 0.12f, FontStyle.Underline, GraphicsUnit.Inch));
            DrawLine();
        }

        // === INVOICE INFO ===
        private void PrintInvoiceInfo()
        {
            _g.DrawString($"Invoice : {InvoiceNo}", fSmall, brush, _fx, _fy);
            DrawRight($"Date : {DateTime.Now:dd/MM/yyyy}");
            _fy += LH(fSmall);

            _g.DrawString($"Customer : {CustomerName}", fSmall, brush, _fx, _fy);
            _fy += LH(fSmall);

            _g.DrawString($"Mobile : {CustomerMobile}", fSmall, brush, _fx, _fy);
            _fy += LH(fSmall);
            DrawLine();
        }

        private void DrawRight(string text)
        {
            var size = _g.MeasureString(text, fSmall);
            float right_x = _pageWidth - size.Width;
            _g.DrawString(text, fSmall, brush, right_x, _fy);
        }

        // === ITEMS ===
        private void PrintItems()
        {
            // Column x positions are fractions of the page width; at 2.8 inches, ITEM sits at
            // 0.504, QTY at 1.68, RATE at 2.016 and AMT at 2.464, while SN stays fixed at 0.05.
            float x_sn = 0.05f, x_item = 0.18f * _pageWidth, x_qty = 0.60f * _pageWidth,
                  x_rate = 0.72f * _pageWidth, x_amt = 0.88f * _pageWidth;

            _g.DrawString("SN", fSmall, brush, x_sn, _fy);
            _g.DrawString("ITEM", fSmall, brush, x_item, _fy);
            _g.DrawString("QTY", fSmall, brush, x_qty, _fy);
            _g.DrawString("RATE", fSmall, brush, x_rate, _fy);
            _g.DrawString("AMT", fSmall, brush, x_amt, _fy);
            _fy += LH(fSmall);
            DrawLine();

            for (int i = 0; i < ItemsGrid.Rows.Count; i++)
            {
                var row = ItemsGrid.Rows[i];
                _g.DrawString((i + 1).ToString(), fSmall, brush, x_sn, _fy);
                // Cells are read by column name; a cell whose Value is null throws a
                // NullReferenceException on ToString.
                _g.DrawString(row.Cells["itemdescription"].Value.ToString(), fSmall, brush, x_item, _fy);
                _g.DrawString(row.Cells["qty"].Value.ToString(), fSmall, brush, x_qty, _fy);
                _g.DrawString(row.Cells["mrp"].Value.ToString(), fSmall, brush, x_rate, _fy);
                _g.DrawString(row.Cells["total"].Value.ToString(), fSmall, brush, x_amt, _fy);
                _fy += LH(fSmall);
            }
            DrawLine();
        }

        // === TOTALS ===
        private void PrintTotals()
        {
            // Reports the same Rows.Count that the item loop iterates over.
            DrawLeftRight("Total Items", ItemsGrid.Rows.Count.ToString());
            DrawLeftRight("Total Amount", ToCurrency((double)SumColumn("Total")));
            DrawLine();
            DrawLeftRight("Round Off", RoundOff);

            // PayableAmount is printed as given, in the bold font, and is not reformatted.
            DrawLeftRight("NET PAYABLE", PayableAmount, bold: true);
            DrawLine();
        }

        // === AMOUNT IN WORDS ===
        private void PrintAmountInWords()
        {
            double payable = FromCurrency(PayableAmount);
            string words = AmountToWords(payable);

            // The words wrap within the page width in a box 1 inch tall; the cursor then moves a
            // fixed 0.35 inch, whatever height the wrapped text actually takes.
            var rect = new RectangleF(0, _fy, _pageWidth, 1.0f);
            _g.DrawString(words, fSmall, brush, rect);
            _fy += 0.35f;
            DrawLine();
        }

        // === QR CODE ===
        private void PrintQR()
        {
            if (!string.IsNullOrEmpty(QrPath) && File.Exists(QrPath))
            {
                using (Image img = Image.FromFile(QrPath))
                {
                    // The QR image is drawn as a centered square half the page width.
                    float qrSize = _pageWidth * 0.5f; 
                    float x = (_pageWidth - qrSize) / 2f;
                    _g.DrawImage(img, x, _fy, qrSize, qrSize);
                    _fy += qrSize + 0.05f;
                }
            }
        }

        // === FOOTER ===
        private void PrintFooter()
        {
            DrawCenter("--- THANK YOU. VISIT AGAIN ---", fSmall);
            DrawLine();
            DrawCenter("Terms And Conditions", new Font("Arial", 0.09f, FontStyle.Underline, GraphicsUnit.Inch));
            // The terms are the last thing drawn; they wrap inside a box 1.2 inches tall, text
            // beyond that height is clipped, and the cursor is not advanced afterward.
            var rect = new RectangleF(0, _fy, _pageWidth, 1.2f);
            _g.DrawString(TermsAndConditions, fSmall, brush, rect);
        }
    }
}
