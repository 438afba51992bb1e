/*
 * Maintains several simple lookup tables through one screen. The combo's index picks a table and
 * column from lists, and every query is built from that pair. Setting the index in the constructor
 * triggers the first load. Clicking a grid row stores its text in selected and in the entry box,
 * and rename and delete act on that stored value. Each completed action reloads the grid, which
 * also clears the selection and the box. AddToList is static so other code can add to a list with
 * its own CommanFunctions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// General Field Master: the pick-lists the other screens read (areas, categories, brands, fits,
    /// colours, design numbers, HSN codes, departments). An entry is added, renamed or deleted.
    /// </summary>
    public partial class frmMasterGeneral : Form
    {
        CommanFunctions cf = new CommanFunctions();
        // Table and column of each pick-list, in the order of cbList's items.
        static readonly string[][] lists =
        {
            new[] { "tb_AreaMaster", "Area" }, new[] { "tb_category", "_name" }, new[] { "tb_brand", "brand_name" },
            new[] { "tb_fit", "fitName" }, new[] { "tb_colors", "colorName" }, new[] { "tb_designNo", "designNo" },
            new[] { "tb_hsn", "hsn" }, new[] { "tb_department", "dep_Name" }
        };
        // The entry last clicked in the grid, which rename and delete act on.
        string selected = null;

        public frmMasterGeneral()
        {
            InitializeComponent();
            // This raises SelectedIndexChanged, which fills the grid for the first list.
            cbList.SelectedIndex = 0;
        }

        /// <summary>Adds value to a pick-list table unless it is empty or already there.</summary>
        internal static void AddToList(CommanFunctions cf, string table, string column, string value)
        {
            // The trimmed text is used both for the duplicate check and as the stored value, so "
            // Red " and "Red" count as the same entry.
            var p = new Dictionary<string, object> { { "@v", value.Trim() } };
            if (value.Trim() != string.Empty && cf.ExecuteParameterizedQuery("SELECT * FROM " + table + " WHERE [" + column + "] = @v", p).Rows.Count == 0)
                cf.ExecuteParameterizedQuery("INSERT INTO " + table + " ([" + column + "]) VALUES (@v)", p);
        }

        /// <summary>
        /// Both properties need cbList to have a selection, which the constructor sets.
        /// </summary>
        private string Table { get { return lists[cbList.SelectedIndex][0]; } }
        private string Column { get { return lists[cbList.SelectedIndex][1]; } }

        private void refreshlist()
        {
            // After any reload, a row must be clicked again before rename or delete will act.
            selected = null;
            txtEntry.Text = string.Empty;
            dataGridView1.Rows.Clear();
            foreach (DataRow r in cf.fillcombobox("SELECT [" + Column + "] FROM " + Table + " ORDER BY [" + Column + "]").Rows)
                dataGridView1.Rows.Add(r[0].ToString());
        }

        private void cbList_SelectedIndexChanged(object sender, EventArgs e)
        {
            refreshlist();
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header reports row -1 and is ignored.
            if (e.RowIndex < 0)
                return;
            selected = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
            txtEntry.Text = selected;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtEntry.Text.Trim() == string.Empty)
            {
                new frmMsgError("Error : Fill Entry To Proceed").ShowDialog();
                return;
            }
            // A value already in the list is skipped without a message, but the grid still
            // reloads.
            AddToList(cf, Table, Column, txtEntry.Text);
            refreshlist();
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            if (selected == null || txtEntry.Text.Trim() == string.Empty)
            {
                new frmMsgError("Error : Select An Entry and Fill its New Name").ShowDialog();
                return;
            }
            // Every row holding the old text takes the new name.
            cf.ExecuteParameterizedQuery("UPDATE " + Table + " SET [" + Column + "] = @n WHERE [" + Column + "] = @o",
                new Dictionary<string, object> { { "@n", txtEntry.Text.Trim() }, { "@o", selected } });
            refreshlist();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (selected == null)
            {
                new frmMsgError("Error : Select An Entry To Delete").ShowDialog();
                return;
            }
            frmConfirmMsg ms = new frmConfirmMsg("Are You Sure You want To Delete Selected Record ?");
            ms.ShowDialog();
            // The row is deleted only when the confirm dialog's temp flag is set after it closes.
            if (ms.temp)
            {
                // All rows equal to the selected text are removed.
                cf.ExecuteParameterizedQuery("DELETE FROM " + Table + " WHERE [" + Column + "] = @o", new Dictionary<string, object> { { "@o", selected } });
                refreshlist();
            }
        }
    }
}
