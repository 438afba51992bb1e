/*
 * Edits items in tb_items. The grid lists items filtered by the search box, and a cell click loads
 * one row for editing. Save inserts or updates the item and then passes its name and category to
 * frmMasterGeneral.AddToList for the two lookup tables. lblItemID holds either the next id, set by
 * ClearString, or the id of the loaded row, and Save and Delete both use it as the key. After a
 * save, the lookups are reloaded so the combo boxes show any newly typed name or category.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Item Master: items in tb_items (item_id, item_name, cat_name, item_description). A new item
    /// name or category is added to tb_item_names or tb_category, the lists the purchase screen reads.
    /// </summary>
    public partial class frmItemMastNew : Form
    {
        CommanFunctions cf = new CommanFunctions();
        bool isUpdate = false;

        public frmItemMastNew()
        {
            InitializeComponent();
            GetLookups();
            ClearString();
            refreshlist();
        }

        private void GetLookups()
        {
            // Both combo boxes keep the default editable style, so a name or category that is not
            // listed can be typed.
            cbItemName.DataSource = cf.fillcombobox("SELECT item_name FROM tb_item_names ORDER BY item_name");
            cbItemName.DisplayMember = "item_name";
            cbCategory.DataSource = cf.fillcombobox("SELECT [_name] FROM tb_category ORDER BY [_name]");
            cbCategory.DisplayMember = "_name";
        }

        private void ClearString()
        {
            isUpdate = false;
            btnDelete.Visible = false;
            // The id for a new item is shown before saving, and the insert writes exactly this
            // label text as item_id.
            lblItemID.Text = cf.GetNextValue("SELECT MAX(item_id) FROM tb_items");
            cbItemName.Text = cbCategory.Text = txtDescription.Text = string.Empty;
            btnSave.Text = "Save";
        }

        private void refreshlist()
        {
            dataGridView1.Rows.Clear();
            // The id and category match as prefixes and the name matches anywhere. An empty search
            // matches every non-null value.
            DataTable dt = cf.ExecuteParameterizedQuery("SELECT item_id, item_name, cat_name, item_description FROM tb_items WHERE item_id LIKE @i OR item_name LIKE @n OR cat_name LIKE @c ORDER BY item_id",
                new Dictionary<string, object> { { "@i", txtSearch.Text + "%" }, { "@n", "%" + txtSearch.Text + "%" }, { "@c", txtSearch.Text + "%" } });
            foreach (DataRow r in dt.Rows)
                dataGridView1.Rows.Add(r[0].ToString(), r[1].ToString(), r[2].ToString(), r[3].ToString());
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cbItemName.Text.Trim() == string.Empty)
            {
                new frmMsgError("Error : Fill Item Name To Proceed").ShowDialog();
                cbItemName.Focus();
                return;
            }
            try
            {
                // The name and category are trimmed but the description is kept as typed. One
                // dictionary serves both the insert and the update.
                var p = new Dictionary<string, object> { { "@n", cbItemName.Text.Trim() }, { "@c", cbCategory.Text.Trim() }, { "@d", txtDescription.Text }, { "@i", lblItemID.Text } };
                if (!isUpdate)
                    cf.ExecuteParameterizedQuery("INSERT INTO tb_items (item_name, cat_name, item_description, item_id) VALUES (@n, @c, @d, @i)", p);
                else
                    cf.ExecuteParameterizedQuery("UPDATE tb_items SET item_name = @n, cat_name = @c, item_description = @d WHERE item_id = @i", p);
                // Both lookups receive the values after every save, including updates.
                frmMasterGeneral.AddToList(cf, "tb_item_names", "item_name", cbItemName.Text);
                frmMasterGeneral.AddToList(cf, "tb_category", "_name", cbCategory.Text);
                cf.UpdateLog((isUpdate ? "Updated Item : " : "Added Item : ") + cbItemName.Text, "Item Master Entry", lblItemID.Text);
                new frmMsgOk(isUpdate ? "Item Updated Successfully..." : "Item Added Successfully...").ShowDialog();
                // Resetting the DataSource can select the first list entry, so ClearString runs
                // after it to blank the boxes.
                GetLookups();
                ClearString();
                refreshlist();
            }
            catch (Exception ex)
            {
                new frmMsgError("Error : " + ex.Message).ShowDialog();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            frmConfirmMsg ms = new frmConfirmMsg("Are You Sure You want To Delete Selected Record ?");
            ms.ShowDialog();
            if (ms.temp)
            {
                // The Delete button shows only after a row is loaded, so lblItemID holds that
                // row's item_id.
                cf.ExecuteParameterizedQuery("DELETE FROM tb_items WHERE item_id = @i", new Dictionary<string, object> { { "@i", lblItemID.Text } });
                cf.UpdateLog("Deleted Item : " + cbItemName.Text, "Item Master Entry", lblItemID.Text);
                new frmMsgOk("Item Deleted Successfully...").ShowDialog();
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
            if (e.RowIndex < 0)
                return;
            DataGridViewRow r = dataGridView1.Rows[e.RowIndex];
            // The values come from the grid, so they are as of the last refreshlist rather than a
            // fresh query.
            lblItemID.Text = r.Cells[0].Value.ToString();
            cbItemName.Text = r.Cells[1].Value.ToString();
            cbCategory.Text = r.Cells[2].Value.ToString();
            txtDescription.Text = r.Cells[3].Value.ToString();
            isUpdate = true;
            btnSave.Text = "UPDATE";
            btnDelete.Visible = true;
        }
    }
}
