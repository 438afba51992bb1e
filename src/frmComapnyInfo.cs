/*
 * Builds one caption and text box per Fields entry into tblFields, fills them from the
 * tb_companyinfo row whose srno is CommanFunctions.cmpID in the company database, and writes them
 * back on save. The save builds one UPDATE with a ? per box and runs it with the same values on
 * the company database, then on the year database. A blank company name stops the save before
 * anything is written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// The company row (tb_companyinfo, srno = CommanFunctions.cmpID) that the start and the prints
    /// read. It is kept in the company database and, for the prints that read it from the year
    /// database, in the year database too. EnableMessage (the paid-messaging expiry) is only shown.
    /// </summary>
    public partial class frmComapnyInfo : Form
    {
        // Column and caption of each field the screen edits.
        static readonly string[,] Fields =
        {
            { "comapanyName", "Company Name" }, { "mobile1", "Mobile 1" }, { "mobile2", "Mobile 2" },
            { "address1", "Address 1" }, { "address2", "Address 2" }, { "address3", "Address 3" }, { "address4", "Address 4" },
            { "gstin", "GSTIN" }, { "pan", "PAN" }, { "logo", "Logo File" }, { "qr", "QR File" },
            { "tandc", "Terms and Conditions" }, { "PrintTopLine", "Print Top Line" }, { "backupPath", "Backup Folder" }
        };
        /// <summary>
        /// Keyed by column name. The save turns these keys into the SET list, so each key must be a
        /// tb_companyinfo column.
        /// </summary>
        readonly Dictionary<string, TextBox> boxes = new Dictionary<string, TextBox>();

        public frmComapnyInfo()
        {
            InitializeComponent();
            for (int i = 0; i < Fields.GetLength(0); i++)
            {
                TextBox box = new TextBox { Name = "txt" + Fields[i, 0], Width = 400 };
                boxes.Add(Fields[i, 0], box);
                // Row i of the grid holds field i: its caption in column 0 and its box in column
                // 1.
                tblFields.Controls.Add(new Label { Text = Fields[i, 1] + " :", AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                tblFields.Controls.Add(box, 1, i);
            }
        }

        private void frmComapnyInfo_Load(object sender, EventArgs e)
        {
            DataTable dt = AdminDb.Run(CommanFunctions.access2, "SELECT * FROM tb_companyinfo WHERE srno = ?", CommanFunctions.cmpID);
            // With no row for cmpID the boxes stay empty, and a later save's UPDATE changes no
            // row.
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                foreach (KeyValuePair<string, TextBox> field in boxes)
                {
                    field.Value.Text = dr[field.Key].ToString();
                }
                lblEnableMessage.Text = "Messaging paid up to : " + dr["EnableMessage"];
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (boxes["comapanyName"].Text.Trim() == string.Empty)
            {
                new frmMsgError("Enter the company name.").ShowDialog();
                return;
            }
            string sql = "UPDATE tb_companyinfo SET " + string.Join(", ", boxes.Keys.Select(k => k + " = ?")) + " WHERE srno = ?";
            // boxes.Values enumerates in the same order as boxes.Keys, so each trimmed text meets
            // its own column's ?. cmpID comes last for the WHERE.
            object[] values = boxes.Values.Select(b => (object)b.Text.Trim()).Concat(new object[] { CommanFunctions.cmpID }).ToArray();
            AdminDb.Run(CommanFunctions.access2, sql, values);
            AdminDb.Run(CommanFunctions.access, sql, values);
            new frmMsgOk("Company details saved.").ShowDialog();
        }
    }
}
