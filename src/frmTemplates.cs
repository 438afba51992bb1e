using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// The tb_templates rows: row 1 holds the messaging server ('1' to '4') and, for servers 1 and 2,
    /// the API address, instance and token; the other rows are the message templates of each
    /// category (msg, enabled 'Yes'/'No' and the credentials the screens that send them read).
    /// </summary>
    public partial class frmTemplates : Form
    {
        CommanFunctions cf = new CommanFunctions();

        public frmTemplates()
        {
            InitializeComponent();
        }

        private void frmTemplates_Load(object sender, EventArgs e)
        {
            dgvTemplates.DataSource = cf.fillcombobox("SELECT srno, Server, category, msg, enabled, api, instance_id, access_token FROM tb_templates ORDER BY srno");
            dgvTemplates.Columns["srno"].ReadOnly = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dgvTemplates.EndEdit();
            foreach (DataRow row in ((DataTable)dgvTemplates.DataSource).Rows)
            {
                cf.ExecuteParameterizedQuery("UPDATE tb_templates SET Server = @s, category = @c, msg = @m, enabled = @e, api = @a, instance_id = @i, access_token = @t WHERE srno = @n",
                    new Dictionary<string, object> { { "@s", row["Server"] }, { "@c", row["category"] }, { "@m", row["msg"] }, { "@e", row["enabled"] }, { "@a", row["api"] }, { "@i", row["instance_id"] }, { "@t", row["access_token"] }, { "@n", row["srno"] } });
            }
            CommanFunctions.messagingServer = cf.GetSingleValue("SELECT Server from tb_templates where srno = 1");
            new frmMsgOk("Message settings saved.").ShowDialog();
            Close();
        }
    }
}
