/*
 * Fills a grid with one unticked row per stock line of a purchase, reading query_purchaseStock by
 * trNO. On Submit it copies the stock and sub-stock IDs of each ticked row into returnDt and
 * closes with OK. The caller sets UTNO and refNo before the form loads and reads returnDt
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Lists the lines of one purchase (UTNO = its Tr_id) and hands back the ticked ones in
    /// returnDt, as frmShowSaleItems does for a sale.
    /// </summary>
    public partial class frmViewPruchaseBills : Form
    {
        CommanFunctions cf = new CommanFunctions();
        public string UTNO = string.Empty;
        /// <summary>
        /// Used only in the heading label.
        /// </summary>
        public string refNo = string.Empty;
        /// <summary>
        /// Holds the two ID columns as strings, one row per ticked line.
        /// </summary>
        public DataTable returnDt = new DataTable();

        public frmViewPruchaseBills()
        {
            InitializeComponent();
            returnDt.Columns.Add("stockid");
            returnDt.Columns.Add("substockid");
        }

        private void frmViewPruchaseBills_Load(object sender, EventArgs e)
        {
            lblBill.Text = "Purchase Bill : " + refNo;
            DataTable dt = cf.ExecuteParameterizedQuery("SELECT stock_id, sub_stock_id, item_description, pur_rate, InstockID FROM query_purchaseStock WHERE trNO = ? ORDER BY stock_id, sub_stock_id",
                new Dictionary<string, object> { { "@trNO", UTNO } });
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The values follow the grid's column order: the tick, stock ID, sub ID, item,
                // rate, and InstockID in the Avl Qty column.
                dgvMain.Rows.Add(false, dt.Rows[i]["stock_id"].ToString(), dt.Rows[i]["sub_stock_id"].ToString(), dt.Rows[i]["item_description"].ToString(),
                    dt.Rows[i]["pur_rate"].ToString(), dt.Rows[i]["InstockID"].ToString());
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Cleared first so pressing Submit again does not add the same lines twice.
            returnDt.Rows.Clear();
            foreach (DataGridViewRow row in dgvMain.Rows)
            {
                // A row whose tick is null or false is skipped.
                if (row.Cells["select"].Value != null && Convert.ToBoolean(row.Cells["select"].Value))
                {
                    returnDt.Rows.Add(row.Cells["stockid"].Value.ToString(), row.Cells["substockid"].Value.ToString());
                }
            }
            // Nothing ticked keeps the list open.
            if (returnDt.Rows.Count > 0)
                DialogResult = DialogResult.OK;
        }
    }
}
