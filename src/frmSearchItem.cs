/*
 * Fills a grid with the items whose name contains the search box text, re-querying on form load
 * and on every change to that text. Down arrow moves focus from the box to the grid. Enter in
 * either control, or a double click on a row, stores the current row's item_id in ReturnValue and
 * sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Finds an item by name; Enter or a double click on a row hands back its item_id in
    /// ReturnValue.
    /// </summary>
    public partial class frmSearchItem : Form
    {
        CommanFunctions cf = new CommanFunctions();
        public string ReturnValue = string.Empty;

        public frmSearchItem()
        {
            InitializeComponent();
        }

        private void getItems()
        {
            // The text is wrapped in % on both sides, so "pen" matches any name containing it,
            // such as "Ballpen"; an empty box lists every item.
            dgvItems.DataSource = cf.ExecuteParameterizedQuery("SELECT item_id, item_name, cat_name FROM tb_items WHERE item_name LIKE ? ORDER BY item_name",
                new Dictionary<string, object> { { "@item_name", "%" + txtSearch.Text + "%" } });
        }

        private void frmSearchItem_Load(object sender, EventArgs e)
        {
            getItems();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            getItems();
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                dgvItems.Focus();
            }
            else if (e.KeyCode == Keys.Return)
            {
                chooseItem();
            }
        }

        private void dgvItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                chooseItem();
            }
        }

        private void dgvItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            chooseItem();
        }

        private void chooseItem()
        {
            // With no current row, as when nothing matches, the dialog stays open and ReturnValue
            // keeps its old value.
            if (dgvItems.CurrentRow != null)
            {
                // Relies on the query's item_id column reaching the grid under that name.
                ReturnValue = dgvItems.CurrentRow.Cells["item_id"].Value.ToString();
                DialogResult = DialogResult.OK;
            }
        }
    }
}
