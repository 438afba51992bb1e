/*
 * Loads and saves the reward coupon settings. Load fills the radio buttons from the method flag,
 * the percent box from the newest Percent Wise row, the grid from every Slab Wise row sorted by
 * slab amount, and the limit boxes from the newest tb_Reward_Limit row. Save parses every number
 * first and writes only if all of them parse; it then replaces the whole contents of both settings
 * tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Reward coupon settings the sale and sale-return screens read: the reward method
    /// (tb_checkboxSale srno 1: 0 none, 1 Percent Wise, 2 Slab Wise), the percent, the slabs
    /// (tb_reward_settings) and the reward limit (tb_Reward_Limit, newest row).
    /// </summary>
    public partial class frmRewardSetting : Form
    {
        CommanFunctions cf = new CommanFunctions();

        public frmRewardSetting()
        {
            InitializeComponent();
        }

        private void frmRewardSetting_Load(object sender, EventArgs e)
        {
            string method = cf.GetSingleValue("SELECT checked from tb_checkboxSale where srno = 1");
            rdbPercent.Checked = method == "1";
            rdbSlab.Checked = method == "2";
            // Any value other than "1" or "2", including an empty result, selects None.
            rdbNone.Checked = !rdbPercent.Checked && !rdbSlab.Checked;
            txtPercent.Text = cf.GetSingleValue("SELECT top 1 [Percent] from tb_reward_settings where category = 'Percent Wise' order by srno DESC");
            foreach (DataRow dr in cf.fillcombobox("SELECT slabAmout, offerAmount from tb_reward_settings where category = 'Slab Wise' ORDER BY slabAmout").Rows)
            {
                dgvSlabs.Rows.Add(dr["slabAmout"], dr["offerAmount"]);
            }
            DataRow limit = cf.GetSingleRow("SELECT top 1 * from tb_Reward_Limit ORDER BY srno DESC");
            // With no limit row, the two limit boxes keep their designer text.
            if (limit != null)
            {
                txtUptoPercent.Text = limit["uptoPercent"].ToString();
                txtUptoAmount.Text = limit["uptoAmount"].ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits a cell that is still being edited, so its typed value is in Value before the
            // loop reads it.
            dgvSlabs.EndEdit();
            double percent, uptoPercent, uptoAmount;
            List<double[]> slabs = new List<double[]>();
            // All parsing happens before any write, so bad text in one box leaves the stored
            // settings unchanged.
            try
            {
                percent = Number(txtPercent.Text);
                uptoPercent = Number(txtUptoPercent.Text);
                uptoAmount = Number(txtUptoAmount.Text);
                foreach (DataGridViewRow row in dgvSlabs.Rows)
                {
                    // Skips the blank new-row placeholder at the bottom of the grid.
                    if (!row.IsNewRow)
                    {
                        slabs.Add(new[] { Number(Convert.ToString(row.Cells[0].Value)), Number(Convert.ToString(row.Cells[1].Value)) });
                    }
                }
            }
            catch (FormatException)
            {
                new frmMsgError("Enter numbers only.").ShowDialog();
                return;
            }
            string method = rdbPercent.Checked ? "1" : rdbSlab.Checked ? "2" : "0";
            cf.ExecuteParameterizedQuery("UPDATE tb_checkboxSale SET checked = @m WHERE srno = 1", new Dictionary<string, object> { { "@m", method } });
            // The table is emptied and rewritten, so it holds one Percent Wise row plus one row
            // per slab in the grid.
            cf.insertdata("DELETE FROM tb_reward_settings");
            cf.ExecuteParameterizedQuery("INSERT INTO tb_reward_settings (category, [Percent]) VALUES ('Percent Wise', @p)", new Dictionary<string, object> { { "@p", percent } });
            foreach (double[] slab in slabs)
            {
                cf.ExecuteParameterizedQuery("INSERT INTO tb_reward_settings (category, slabAmout, offerAmount) VALUES ('Slab Wise', @s, @o)", new Dictionary<string, object> { { "@s", slab[0] }, { "@o", slab[1] } });
            }
            cf.insertdata("DELETE FROM tb_Reward_Limit");
            cf.ExecuteParameterizedQuery("INSERT INTO tb_Reward_Limit (uptoPercent, uptoAmount) VALUES (@p, @a)", new Dictionary<string, object> { { "@p", uptoPercent }, { "@a", uptoAmount } });
            new frmMsgOk("Reward settings saved.").ShowDialog();
        }

        /// <summary>A blank box is 0; other text must be a number.</summary>
        static double Number(string text)
        {
            // An empty grid cell, which Convert.ToString turns into "", gives 0, as does "  ".
            // "12.5" gives 12.5, and "abc" throws a FormatException, which btnSave_Click catches.
            return text.Trim() == string.Empty ? 0 : double.Parse(text);
        }
    }
}
