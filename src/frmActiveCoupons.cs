using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Lists the customer's reward coupons that can still be used and lets the user tick the ones
    /// to redeem on this bill. On OK, SelectedCoupons holds the ticked coupons (couponCode,
    /// couponAmount) and txtCouponAmount their sum.
    /// </summary>
    public partial class frmActiveCoupons : Form
    {
        CommanFunctions cf = new CommanFunctions();
        public bool isEditing = false;
        /// <summary>The reference number of the bill being edited; its own coupon is left out.</summary>
        public string couponNO = string.Empty;
        public string acID = string.Empty;
        public DataTable SelectedCoupons = new DataTable();

        public frmActiveCoupons()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A coupon is usable while it has an amount left, has not expired and is not marked Used
        /// or Expired. An edited bill also shows, ticked, the coupons already redeemed on it.
        /// </summary>
        private void frmActiveCoupons_Load(object sender, EventArgs e)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@acID", acID);
            parameters.Add("@billNo", couponNO);
            parameters.Add("@today", DateTime.Today);
            string query = "SELECT couponCode, couponDate, expiryDate, couponAmount, ReedeemNo FROM tb_Coupon WHERE acID = @acID AND couponCode <> @billNo AND ((couponAmount > 0 AND expiryDate >= @today AND (Status IS NULL OR Status = '' OR Status = 'Active'))";
            if (isEditing)
            {
                query += " OR ReedeemNo = @redeemNo";
                parameters.Add("@redeemNo", couponNO);
            }
            query += ")";
            DataTable dt = cf.ExecuteParameterizedQuery(query, parameters);
            dt.Columns.Add("Use", typeof(bool)).SetOrdinal(0);
            foreach (DataRow row in dt.Rows)
            {
                row["Use"] = isEditing && row["ReedeemNo"].ToString() == couponNO;
            }
            dgvCoupons.DataSource = dt;
            foreach (DataGridViewColumn column in dgvCoupons.Columns)
            {
                column.ReadOnly = column.Name != "Use";
            }
            dgvCoupons.Columns["ReedeemNo"].Visible = false;
            CalculateCouponAmount();
        }

        private void dgvCoupons_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvCoupons.IsCurrentCellDirty)
            {
                dgvCoupons.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dgvCoupons_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            CalculateCouponAmount();
        }

        private void CalculateCouponAmount()
        {
            decimal total = 0;
            foreach (DataGridViewRow row in dgvCoupons.Rows)
            {
                if (Convert.ToBoolean(row.Cells["Use"].Value))
                {
                    total += Convert.ToDecimal(row.Cells["couponAmount"].Value);
                }
            }
            txtCouponAmount.Text = total.ToString();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SelectedCoupons = new DataTable();
            SelectedCoupons.Columns.Add("couponCode");
            SelectedCoupons.Columns.Add("couponAmount", typeof(decimal));
            foreach (DataGridViewRow row in dgvCoupons.Rows)
            {
                if (Convert.ToBoolean(row.Cells["Use"].Value))
                {
                    SelectedCoupons.Rows.Add(row.Cells["couponCode"].Value.ToString(), Convert.ToDecimal(row.Cells["couponAmount"].Value));
                }
            }
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
