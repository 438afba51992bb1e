using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Parameterized SQL on a given database (the company database, or a new year's database),
    /// as CommanFunctions.ExecuteParameterizedQuery does on the year database; and the
    /// tb_Prints_Settings rows of the print settings screens.
    /// </summary>
    internal static class AdminDb
    {
        /// <summary>Runs sql with the values bound by position; returns the rows a SELECT gives.</summary>
        internal static DataTable Run(string connection, string sql, params object[] values)
        {
            using (OleDbConnection conn = new OleDbConnection(connection))
            using (OleDbCommand cmd = new OleDbCommand(sql, conn))
            {
                foreach (object value in values)
                {
                    cmd.Parameters.AddWithValue("?", value);
                }
                DataTable dt = new DataTable();
                new OleDbDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// Adds a caption and a combo box (its choices, any text allowed) to the table for each
        /// tb_Prints_Settings row, showing the saved value.
        /// </summary>
        internal static Dictionary<int, ComboBox> SettingBoxes(TableLayoutPanel table, params (int srno, string caption, string[] choices)[] settings)
        {
            Dictionary<int, ComboBox> boxes = new Dictionary<int, ComboBox>();
            foreach (var setting in settings)
            {
                ComboBox box = new ComboBox { Width = 250 };
                box.Items.AddRange(setting.choices);
                DataTable dt = Run(CommanFunctions.access, "SELECT SetValues FROM tb_Prints_Settings WHERE srno = ?", setting.srno);
                box.Text = dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : string.Empty;
                table.Controls.Add(new Label { Text = setting.caption + " :", AutoSize = true, Anchor = AnchorStyles.Left }, 0, boxes.Count);
                table.Controls.Add(box, 1, boxes.Count);
                boxes.Add(setting.srno, box);
            }
            return boxes;
        }

        /// <summary>Writes each box's text to its tb_Prints_Settings row.</summary>
        internal static void SaveSettings(Dictionary<int, ComboBox> boxes)
        {
            foreach (KeyValuePair<int, ComboBox> box in boxes)
            {
                Run(CommanFunctions.access, "DELETE FROM tb_Prints_Settings WHERE srno = ?", box.Key);
                Run(CommanFunctions.access, "INSERT INTO tb_Prints_Settings (srno, SetValues) VALUES (?, ?)", box.Key, box.Value.Text.Trim());
            }
        }
    }
}
