/*
 * Maintains accounts in tb_AcMaster. The grid lists accounts that match the search box, and a cell
 * click loads one account into the editor. Save inserts or updates that account and rewrites its
 * 'Opening Balance' row in tb_Ledger. The groups array is fixed at construction: it decides
 * whether cbUnder is an editable list of the groups in use or a fixed drop-down, and it also
 * filters the grid. isUpdate and lbAcc together hold the account being edited. Each successful
 * save or delete calls ClearString and then refreshlist, so the editor is reset and the grid shows
 * the change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Account master on tb_AcMaster with an opening balance and its 'Opening Balance' ledger row.
    /// This screen takes any group; frmBankLoanAccount, frmUnsecuredLoan and FrmExpenseAccMaster
    /// are this screen fixed to their groups.
    /// </summary>
    public partial class frmGenralAccount : Form
    {
        CommanFunctions cf = new CommanFunctions();
        // The groups (Under) this screen keeps; null means any group.
        readonly string[] groups;
        /// <summary>
        /// Set to true by CellClick. It makes InsertDetails update instead of insert and keeps the
        /// Delete button visible until ClearString runs.
        /// </summary>
        bool isUpdate = false;

        public frmGenralAccount() : this(null)
        {
        }

        /// <summary>
        /// The public constructor passes null, which binds as a null array rather than as an array
        /// holding one null, so that case selects the any-group branch. A non-null array needs at
        /// least one entry, because ClearString sets cbUnder.SelectedIndex to 0.
        /// </summary>
        protected frmGenralAccount(params string[] groups)
        {
            InitializeComponent();
            this.groups = groups;
            if (groups == null)
            {
                // Any group: the groups already in use are offered, and a new one can be typed.
                cbUnder.DataSource = cf.fillcombobox("SELECT DISTINCT Under FROM tb_AcMaster WHERE Under <> '' ORDER BY Under");
                cbUnder.DisplayMember = "Under";
            }
            else
            {
                // With DropDownList the user can only pick from the given groups, so cbUnder.Text
                // is always one of them when saving.
                cbUnder.DropDownStyle = ComboBoxStyle.DropDownList;
                cbUnder.Items.AddRange(groups);
            }
            ClearString();
            refreshlist();
        }

        private void ClearString()
        {
            isUpdate = false;
            btnDelete.Visible = false;
            cbUnder.Enabled = true;
            lbAcc.Text = txtname.Text = txtopening.Text = txtaddress.Text = txtmobile.Text = txtremark.Text = string.Empty;
            if (groups != null)
                cbUnder.SelectedIndex = 0;
            // Index 0 is the debit side. CellClick maps a stored "Cr", in any case, to index 1 and
            // every other value to 0.
            cbDrCr.SelectedIndex = 0;
            btnSave.Text = "Save";
        }

        private void refreshlist()
        {
            dataGridView1.Rows.Clear();
            // The name matches anywhere and the mobile only as a prefix. For example, "98" finds
            // names containing 98 and mobiles starting with 98. An empty search becomes "%", which
            // matches every non-null name.
            var p = new Dictionary<string, object> { { "@n", "%" + txtSearch.Text + "%" }, { "@m", txtSearch.Text + "%" } };
            string sql = "SELECT Ac_ID, Account_Name, Under, Opening_Balance, CRDR FROM tb_AcMaster WHERE (Account_Name LIKE @n OR Mobile LIKE @m)";
            if (groups != null)
            {
                // One parameter is added per group, so two groups give "AND Under IN (@g0,@g1)"
                // and the group names stay out of the SQL text.
                sql += " AND Under IN (" + string.Join(",", groups.Select((g, i) => "@g" + i)) + ")";
                for (int i = 0; i < groups.Length; i++)
                    p.Add("@g" + i, groups[i]);
            }
            DataTable dt = cf.ExecuteParameterizedQuery(sql + " ORDER BY Ac_ID", p);
            foreach (DataRow r in dt.Rows)
            {
                // Cell 0 holds the Ac_ID that CellClick reads back. The last cell joins amount and
                // side, for example "5000 Dr".
                dataGridView1.Rows.Add(r["Ac_ID"].ToString(), r["Account_Name"].ToString(), r["Under"].ToString(), r["Opening_Balance"] + " " + r["CRDR"]);
            }
        }

        private void InsertDetails()
        {
            // This stays 0 when the box is empty, so no opening ledger row is written.
            double opening = 0;
            if (txtname.Text.Trim() == string.Empty || cbUnder.Text.Trim() == string.Empty)
            {
                new frmMsgError("Error : Fill Account Name and Under To Proceed").ShowDialog();
                txtname.Focus();
                return;
            }
            // An empty box is accepted and means zero. Any other text must parse as a number.
            if (txtopening.Text != string.Empty && !double.TryParse(txtopening.Text, out opening))
            {
                new frmMsgError("Error : Opening Balance must be a number").ShowDialog();
                txtopening.Focus();
                return;
            }
            try
            {
                // On update, this is the Ac_ID that CellClick loaded.
                string acId = lbAcc.Text;
                if (!isUpdate)
                {
                    acId = cf.GetNextValue("SELECT MAX(Ac_ID) FROM tb_AcMaster");
                    var under = new Dictionary<string, object> { { "@u", cbUnder.Text } };
                    int subId;
                    // sub_Acc_ID numbers accounts within their group as the group's maximum plus
                    // one. If the group has no accounts yet, MAX returns null, TryParse leaves
                    // subId at 0, and the first account gets 1.
                    int.TryParse(cf.ExecuteParameterizedQuery("SELECT MAX(sub_Acc_ID) FROM tb_AcMaster WHERE Under = @u", under).Rows[0][0].ToString(), out subId);
                    cf.ExecuteParameterizedQuery("INSERT INTO tb_AcMaster (Ac_ID,sub_Acc_ID,Account_Name,Under,Opening_Balance,CRDR,Detailed_Address,Mobile,Remark) VALUES (@a,@s,@n,@u,@o,@c,@d,@m,@r)",
                        new Dictionary<string, object> { { "@a", acId }, { "@s", subId + 1 }, { "@n", txtname.Text }, { "@u", cbUnder.Text }, { "@o", opening }, { "@c", cbDrCr.Text }, { "@d", txtaddress.Text }, { "@m", txtmobile.Text }, { "@r", txtremark.Text } });
                }
                else
                {
                    // Under, Ac_ID and sub_Acc_ID are left out of the update, which matches
                    // cbUnder being disabled while editing.
                    cf.ExecuteParameterizedQuery("UPDATE tb_AcMaster SET Account_Name = @n, Opening_Balance = @o, CRDR = @c, Detailed_Address = @d, Mobile = @m, Remark = @r WHERE Ac_ID = @a",
                        new Dictionary<string, object> { { "@n", txtname.Text }, { "@o", opening }, { "@c", cbDrCr.Text }, { "@d", txtaddress.Text }, { "@m", txtmobile.Text }, { "@r", txtremark.Text }, { "@a", acId } });
                    // The old opening row is removed before the block below adds it again, so an
                    // account keeps at most one such row from this screen. A balance changed to 0
                    // leaves none.
                    cf.ExecuteParameterizedQuery("DELETE FROM tb_Ledger WHERE AC_ID = @a AND EntryType = 'Opening Balance'", new Dictionary<string, object> { { "@a", acId } });
                }
                // An opening balance of zero or less writes no ledger row.
                if (opening > 0)
                {
                    // Dated 1 April of the financial year, in the DR or CR column as chosen.
                    string entryNo = cf.GetNextValue("SELECT MAX(EntryNo) FROM tb_Ledger");
                    // The same entry number fills ManualNo and RefNo. The amount goes to CR when
                    // "Cr" is chosen and to DR otherwise, with the other column at 0. For example,
                    // 5000 Cr gives DR 0 and CR 5000.
                    cf.ExecuteParameterizedQuery("INSERT INTO tb_Ledger (ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere) VALUES (@e,1,'Opening Balance'," + cf.GetFinancialDate() + ",@r,@a,@dr,@cr,'Opening Balance','Yes')",
                        new Dictionary<string, object> { { "@e", entryNo }, { "@r", entryNo }, { "@a", acId }, { "@dr", cbDrCr.Text == "Cr" ? 0 : opening }, { "@cr", cbDrCr.Text == "Cr" ? opening : 0 } });
                }
                // isUpdate still holds the mode here because ClearString runs only afterwards.
                cf.UpdateLog((isUpdate ? "Updated Account : " : "Added Account : ") + txtname.Text, cbUnder.Text + " Account Master Entry", acId);
                new frmMsgOk(isUpdate ? "Account Updated Successfully..." : "Account Added Successfully...").ShowDialog();
                ClearString();
                refreshlist();
            }
            catch (Exception ex)
            {
                // Because ClearString is skipped on failure, the entered values remain on the
                // form.
                new frmMsgError("Error : " + ex.Message).ShowDialog();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            InsertDetails();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            frmConfirmMsg ms = new frmConfirmMsg("Are You Sure You want To Delete Selected Record ?");
            ms.ShowDialog();
            // The Delete button only shows after CellClick, so lbAcc holds a loaded Ac_ID here.
            if (ms.temp)
            {
                var a = new Dictionary<string, object> { { "@a", lbAcc.Text } };
                // The account's opening ledger row is deleted before the master row.
                cf.ExecuteParameterizedQuery("DELETE FROM tb_Ledger WHERE AC_ID = @a AND EntryType = 'Opening Balance'", a);
                cf.ExecuteParameterizedQuery("DELETE FROM tb_AcMaster WHERE Ac_ID = @a", a);
                cf.UpdateLog("Deleted Account : " + txtname.Text, cbUnder.Text + " Account Master Entry", lbAcc.Text);
                new frmMsgOk("Account Deleted Successfully...").ShowDialog();
                ClearString();
                refreshlist();
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            ClearString();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            refreshlist();
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header was clicked.
            if (e.RowIndex < 0)
                return;
            // The full row is reloaded by Ac_ID because the grid lacks address, mobile and remark,
            // and its balance cell mixes amount and side.
            DataTable dt = cf.ExecuteParameterizedQuery("SELECT * FROM tb_AcMaster WHERE Ac_ID = @a", new Dictionary<string, object> { { "@a", dataGridView1.Rows[e.RowIndex].Cells[0].Value } });
            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                lbAcc.Text = r["Ac_ID"].ToString();
                txtname.Text = r["Account_Name"].ToString();
                cbUnder.Text = r["Under"].ToString();
                txtopening.Text = r["Opening_Balance"].ToString();
                // The other masters store "Cr", "CR" or "DR", so the case is ignored.
                cbDrCr.SelectedIndex = r["CRDR"].ToString().Equals("Cr", StringComparison.OrdinalIgnoreCase) ? 1 : 0;
                txtaddress.Text = r["Detailed_Address"].ToString();
                txtmobile.Text = r["Mobile"].ToString();
                txtremark.Text = r["Remark"].ToString();
                // Like the other masters, an update leaves Ac_ID, sub_Acc_ID and Under as they were.
                cbUnder.Enabled = false;
                // Save now updates this Ac_ID until ClearString resets the form.
                isUpdate = true;
                btnSave.Text = "UPDATE";
                btnDelete.Visible = true;
            }
        }
    }
}
