// Stand-in for Microsoft Excel through COM (Microsoft.Office.Interop.Excel, a host program not present here): the members the export uses, writing a real .xlsx through ClosedXML; showing the application saves the file and opens it with xdg-open.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }

    public enum XlLineStyle { xlContinuous = 1 }

    public enum XlBorderWeight { xlThin = 2 }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        bool visible;

        /// <summary>Showing Excel saves each open workbook to a temp .xlsx and opens it.</summary>
        public bool Visible
        {
            get { return visible; }
            // Setting true saves each workbook to a temp .xlsx and hands it to xdg-open, and
            // setting false does nothing. Real Excel shows or hides its own window.
            set
            {
                visible = value;
                if (!value)
                {
                    return;
                }
                foreach (Workbook book in Workbooks.Items)
                {
                    book.Save();
                    try
                    {
                        Process.Start("xdg-open", "\"" + book.FullName + "\"");
                    }
                    catch (Exception)
                    {
                        // No desktop to open it with: the saved file stays.
                    }
                }
            }
        }
    }

    public class Workbooks
    {
        internal readonly System.Collections.Generic.List<Workbook> Items = new System.Collections.Generic.List<Workbook>();

        public Workbook Add()
        {
            Workbook book = new Workbook();
            Items.Add(book);
            return book;
        }
    }

    public class Workbook
    {
        internal readonly XLWorkbook Book = new XLWorkbook();

        public Workbook()
        {
            Book.Worksheets.Add("Sheet1");
        }

        /// <summary>The path the workbook was saved to (empty until saved).</summary>
        public string FullName { get; private set; } = "";

        public Sheets Sheets { get { return new Sheets(Book); } }

        public Worksheet ActiveSheet { get { return new Worksheet(Book.Worksheet(1)); } }

        internal void Save()
        {
            if (FullName == "")
            {
                FullName = Path.Combine(Path.GetTempPath(), "SyviRen-Export-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".xlsx");
            }
            Book.SaveAs(FullName);
        }
    }

    public class Sheets
    {
        readonly XLWorkbook book;

        internal Sheets(XLWorkbook book)
        {
            this.book = book;
        }

        public Worksheet this[int index] { get { return new Worksheet(book.Worksheet(index)); } }
    }

    public class Worksheet
    {
        readonly IXLWorksheet sheet;

        internal Worksheet(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        public string Name
        {
            get { return sheet.Name; }
            set { sheet.Name = value; }
        }

        /// <summary>The whole sheet; index it with an address, e.g. Range["A1:O1"].</summary>
        public Range Range { get { return new Range(sheet, null); } }

        /// <summary>Cells[row, column]: reads as a Range, and a value can be assigned to it.</summary>
        public Range Cells { get { return new Range(sheet, null); } }

        public Range Columns { get { return new Range(sheet, null); } }
    }

    public class Range
    {
        readonly IXLWorksheet sheet;
        readonly IXLRange range;

        internal Range(IXLWorksheet sheet, IXLRange range)
        {
            this.sheet = sheet;
            this.range = range;
            Font = new Font(this);
            Interior = new Interior(this);
            Borders = new Borders(this);
        }

        internal IXLStyle Style { get { return range != null ? range.Style : sheet.Style; } }

        public Range this[string address] { get { return new Range(sheet, sheet.Range(address)); } }

        public dynamic this[int row, int column]
        {
            get { return new Range(sheet, sheet.Range(row, column, row, column)); }
            set { new Range(sheet, sheet.Range(row, column, row, column)).Value = value; }
        }

        public Font Font { get; }
        public Interior Interior { get; }
        public Borders Borders { get; }

        /// <summary>Text that reads as a plain number becomes a number, as Excel does on entry.</summary>
        public object Value
        {
            // The getter gives the first cell's value as text. In real Excel, Value gives a typed
            // value, such as a double for a number, and an array for a range of several cells.
            get { return range.FirstCell().Value.ToString(); }
            set
            {
                object v = value;
                if (v is string s && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double number))
                {
                    v = number;
                }
                XLCellValue cell = XLCellValue.FromObject(v, CultureInfo.InvariantCulture);
                if (range.IsMerged())
                {
                    range.FirstCell().Value = cell;
                }
                else
                {
                    range.Value = cell;
                }
            }
        }

        public XlHAlign HorizontalAlignment
        {
            set
            {
                Style.Alignment.Horizontal = value == XlHAlign.xlHAlignCenter ? XLAlignmentHorizontalValues.Center
                    : value == XlHAlign.xlHAlignRight ? XLAlignmentHorizontalValues.Right : XLAlignmentHorizontalValues.Left;
            }
        }

        public void Merge()
        {
            range.Merge();
        }

        public void AutoFit()
        {
            // This fits every used column of the sheet, whatever the range, where real Excel fits
            // only the range's columns.
            sheet.ColumnsUsed().AdjustToContents();
        }

        internal static XLColor FromOle(int ole)
        {
            return XLColor.FromColor(ColorTranslator.FromOle(ole));
        }
    }

    public class Font
    {
        readonly Range owner;

        internal Font(Range owner)
        {
            this.owner = owner;
        }

        public bool Bold { set { owner.Style.Font.Bold = value; } }
        public string Name { set { owner.Style.Font.FontName = value; } }
        public double Size { set { owner.Style.Font.FontSize = value; } }
        public int Color { set { owner.Style.Font.FontColor = Range.FromOle(value); } }
    }

    public class Interior
    {
        readonly Range owner;

        internal Interior(Range owner)
        {
            this.owner = owner;
        }

        public int Color { set { owner.Style.Fill.BackgroundColor = Range.FromOle(value); } }
    }

    public class Borders
    {
        readonly Range owner;

        internal Borders(Range owner)
        {
            this.owner = owner;
        }

        /// <summary>A continuous line draws thin borders around and inside the range.</summary>
        public XlLineStyle LineStyle
        {
            set
            {
                owner.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
                owner.Style.Border.InsideBorder = XLBorderStyleValues.Thin;
            }
        }

        /// <summary>
        /// The weight given is ignored, and thin borders are drawn around and inside the range,
        /// where real Excel applies the weight it is given.
        /// </summary>
        public XlBorderWeight Weight { set { LineStyle = XlLineStyle.xlContinuous; } }
    }
}
