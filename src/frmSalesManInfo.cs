using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Sales Man Commission Master: the salesmen (accounts under 'Employee Account') and their
    /// commission percent, kept in tb_AcMaster.Commission_Per, where the sale screen reads it by the
    /// salesman's Ac_ID (the emp_code of a sale line).
    /// </summary>
    public partial class frmSalesManInfo : Form
    {
        CommanFunctions cf = new CommanFunctions();
        // Ac_ID of the salesman whose percent is being set.
        string selectedID = null;

        public frmSalesManInfo()
        {
            InitializeComponent();
            refreshlist();
        }

        private void refreshlist()
        {
            dataGridView1.Rows.Clear();
            foreach (DataRow r in cf.fillcombobox("SELECT Ac_ID, Account_Name, Mobile, Commission_Per FROM tb_AcMaster WHERE Under = 'Employee Account' ORDER BY Ac_ID").Rows)
                dataGridView1.Rows.Add(r[0].ToString(), r[1].ToString(), r[2].ToString(), r[3].ToString());
        }

        private void LoadRow(DataGridViewRow r)
        {
            selectedID = r.Cells[0].Value.ToString();
            lblName.Text = r.Cells[1].Value.ToString();
            txtCommission.Text = r.Cells[3].Value.ToString();
            txtCommission.Focus();
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                LoadRow(dataGridView1.Rows[e.RowIndex]);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            double per;
            if (selectedID == null)
            {
                new frmMsgError("Error : Select A Salesman To Proceed").ShowDialog();
                return;
            }
            if (!double.TryParse(txtCommission.Text, out per) || per < 0 || per > 100)
            {
                new frmMsgError("Error : Commission % must be a number from 0 to 100").ShowDialog();
                txtCommission.Focus();
                return;
            }
            cf.ExecuteParameterizedQuery("UPDATE tb_AcMaster SET Commission_Per = @p WHERE Ac_ID = @a", new Dictionary<string, object> { { "@p", per }, { "@a", selectedID } });
            cf.UpdateLog("Set Commission " + per + "% : " + lblName.Text, "Sales Man Commission Master", selectedID);
            new frmMsgOk("Commission Saved Successfully...").ShowDialog();
            refreshlist();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The employee master closes itself with OK after a save when opened from here.
            frmEmployeeMaster frm = new frmEmployeeMaster();
            frm.fromPage = "Commission";
            frm.StartPosition = FormStartPosition.CenterScreen;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                refreshlist();
                foreach (DataGridViewRow r in dataGridView1.Rows)
                {
                    if (r.Cells[0].Value.ToString() == frm.AccountID)
                        LoadRow(r);
                }
            }
        }
    }
}
