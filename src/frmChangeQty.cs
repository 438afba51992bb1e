using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Sets how many pieces of one sold line come back. The amounts handed back are worked out
    /// from the line's selling rate (the price per piece after discount, GST included) and its
    /// GST %: total = rate x qty, taxable = total x 100 / (100 + GST %), GST = total - taxable.
    /// </summary>
    public partial class frmChangeQty : Form
    {
        CommanFunctions cf = new CommanFunctions();
        /// <summary>Set by the sale return screen.</summary>
        public bool isSaleReturn = false;
        /// <summary>Tr_id of the sale bill the line comes from.</summary>
        public string trID = "";
        public DataGridViewRow selectedDr;
        public string returnQty = "";
        /// <summary>Plain number text; the other amounts are in the ₹ text form.</summary>
        public string returnGST = "";
        public string returnTotal = "";
        public string returnTotalTaxable = "";
        public string returnWithDiscount = "";
        double soldQty = 0;
        double soldAdjustedRate = 0;

        public frmChangeQty()
        {
            InitializeComponent();
        }

        private void frmChangeQty_Load(object sender, EventArgs e)
        {
            lblItem.Text = selectedDr.Cells["itemdescription"].Value.ToString();
            lblRate.Text = selectedDr.Cells["sellrate"].Value.ToString();
            lblGst.Text = selectedDr.Cells["gst_per"].Value.ToString();
            txtQty.Text = selectedDr.Cells["Qty"].Value.ToString();

            // The sold quantity comes from the bill's own line; the grid row may already hold a
            // smaller return quantity.
            DataTable dt = cf.ExecuteParameterizedQuery("SELECT qty, AdjustedRate FROM tb_transactionGrid WHERE trNo = ? AND stock_id = ? AND sub_stock_id = ?",
                new Dictionary<string, object> { { "@trNo", trID }, { "@stock_id", selectedDr.Cells["stockid"].Value.ToString() }, { "@sub_stock_id", selectedDr.Cells["substockid"].Value.ToString() } });
            if (dt.Rows.Count > 0)
            {
                double.TryParse(dt.Rows[0]["qty"].ToString(), out soldQty);
                double.TryParse(dt.Rows[0]["AdjustedRate"].ToString(), out soldAdjustedRate);
            }
            else
            {
                double.TryParse(txtQty.Text, out soldQty);
                double.TryParse(selectedDr.Cells["adjustedRate"].Value.ToString(), out soldAdjustedRate);
            }
            lblSoldQty.Text = soldQty.ToString();
            txtQty.SelectAll();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            double qty;
            if (!double.TryParse(txtQty.Text, out qty) || qty <= 0 || qty > soldQty)
            {
                frmMsgError msg = new frmMsgError("Return quantity must be more than 0 and not more than the sold quantity (" + soldQty + ")");
                msg.ShowDialog();
                return;
            }
            double total = Math.Round(Convert.ToDouble(lblRate.Text) * qty, 2);
            double taxable = Math.Round(total * 100 / (100 + Convert.ToDouble(lblGst.Text)), 2);
            returnQty = qty.ToString();
            returnGST = (total - taxable).ToString("F2");
            returnTotal = CommanFunctions.ToIndianCurrencyFormat(total);
            returnTotalTaxable = CommanFunctions.ToIndianCurrencyFormat(taxable);
            // The line's amount after the bill's scheme discount, shared per piece.
            returnWithDiscount = CommanFunctions.ToIndianCurrencyFormat(Math.Round(soldAdjustedRate / soldQty * qty, 2));
            DialogResult = DialogResult.OK;
        }
    }
}
