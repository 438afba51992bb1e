using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Field settings of the masters in tb_field_settings: each field's caption and whether it shows.
    /// The masters read a row by position: 2 the caption, 3 the visible flag ("True"/"False"),
    /// 7 the field serial; position 0 is the row's key.
    /// </summary>
    public partial class fmSettingsFiled : Form
    {
        CommanFunctions cf = new CommanFunctions();
        // page_id of each cbPage item: supplier 2, customer 3, bank 4, employee 6.
        static readonly int[] pages = { 2, 3, 4, 6 };
        DataTable dt = new DataTable();

        public fmSettingsFiled()
        {
            InitializeComponent();
            cbPage.SelectedIndex = 0;
        }

        private void cbPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            dt = cf.ExecuteParameterizedQuery("SELECT * FROM tb_field_settings WHERE page_id = @p", new Dictionary<string, object> { { "@p", pages[cbPage.SelectedIndex] } });
            dataGridView1.Rows.Clear();
            foreach (DataRow r in dt.Rows)
            {
                bool visible;
                bool.TryParse(r[3].ToString(), out visible);
                dataGridView1.Rows.Add(r[0].ToString(), r[7].ToString(), r[2].ToString(), visible);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string sql = "UPDATE tb_field_settings SET [" + dt.Columns[2].ColumnName + "] = @c, [" + dt.Columns[3].ColumnName + "] = @v WHERE [" + dt.Columns[0].ColumnName + "] = @k";
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                cf.ExecuteParameterizedQuery(sql, new Dictionary<string, object> { { "@c", Convert.ToString(r.Cells[2].Value) }, { "@v", (r.Cells[3].Value is bool && (bool)r.Cells[3].Value).ToString() }, { "@k", r.Cells[0].Value } });
            }
            new frmMsgOk("Settings Saved Successfully...").ShowDialog();
        }
    }
}
