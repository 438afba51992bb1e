using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Barcode label settings (tb_Prints_Settings 1-4, read by the stock label screen) and the
    /// printers and print method (16 sale-return receipt printer, 17 voucher printer, 18 voucher
    /// print method), printers chosen from the installed ones.
    /// </summary>
    public partial class frmBarcodeSettings : Form
    {
        readonly Dictionary<int, ComboBox> boxes;

        public frmBarcodeSettings()
        {
            InitializeComponent();
            string[] printers = PrinterSettings.InstalledPrinters.Cast<string>().ToArray();
            boxes = AdminDb.SettingBoxes(tblSettings,
                (1, "Barcode Size", new[] { "38 X 25", "50 X 25", "50 X 38" }),
                (2, "Barcode Template", new[] { "1", "2" }),
                (3, "Roll Type", new[] { "Single Sticker", "Double Sticker" }),
                (4, "Offer Label", new[] { "Offer Price" }),
                (16, "Receipt Printer", printers),
                (17, "Voucher Printer", printers),
                (18, "Voucher Print Method", new[] { "Direct Print", "Preview" }));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            AdminDb.SaveSettings(boxes);
            new frmMsgOk("Print settings saved.").ShowDialog();
        }
    }
}
