using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// The print templates (tb_Prints_Settings): 5 sale print category, 6-12 what the thermal bill
    /// shows, 19 voucher print category, 20 sale template id; the main window reads 5, 19 and 20
    /// at the start, and saving sets them at once too.
    /// </summary>
    public partial class frmPrintSelection : Form
    {
        readonly Dictionary<int, ComboBox> boxes;

        public frmPrintSelection()
        {
            InitializeComponent();
            string[] yesNo = { "yes", "no" };
            boxes = AdminDb.SettingBoxes(tblSettings,
                (5, "Sale Print Category", new[] { "A4", "A5", "Thermal", "Thermal 2" }),
                (6, "Thermal: Size", yesNo), (7, "Thermal: Brand", yesNo), (8, "Thermal: Fit", yesNo),
                (9, "Thermal: Category", yesNo), (10, "Thermal: Design", yesNo), (11, "Thermal: Color", yesNo),
                (12, "Thermal: HSN", yesNo),
                (19, "Voucher Print Category", new[] { "A4", "Thermal" }),
                (20, "Sale Template", new[] { "1", "4", "6", "7", "8", "9", "88", "888", "99" }));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            AdminDb.SaveSettings(boxes);
            CommanFunctions.SellPrintCategory = boxes[5].Text.Trim();
            CommanFunctions.VoucherPrintCategory = boxes[19].Text.Trim();
            CommanFunctions.saleTemplateID = boxes[20].Text.Trim();
            new frmMsgOk("Print templates saved.").ShowDialog();
        }
    }
}
