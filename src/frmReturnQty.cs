using System;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Sets the quantity of a purchase line to send back. The caller fills the labels from the
    /// line; the amounts are worked out as the purchase return screen does when it adds a line:
    /// discount = qty x rate x disc % / 100, taxable = qty x rate - discount,
    /// GST = taxable x GST % / 100, net = taxable + GST.
    /// </summary>
    public partial class frmReturnQty : Form
    {
        public decimal QTY = 0;
        public decimal DISCOUNTAMT = 0;
        public decimal GSTAMT = 0;
        public decimal TAXABLEAMT = 0;
        public decimal NETAMT = 0;

        public frmReturnQty()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            decimal qty;
            decimal available;
            // A reopened return carries no available quantity, and then no upper limit applies.
            bool limited = decimal.TryParse(lblQty.Text, out available);
            if (!decimal.TryParse(txtQty.Text, out qty) || qty <= 0 || (limited && qty > available))
            {
                frmMsgError msg = new frmMsgError("Return quantity must be more than 0 and not more than the available quantity (" + lblQty.Text + ")");
                msg.ShowDialog();
                return;
            }
            decimal rate = Convert.ToDecimal(lblrate.Text);
            QTY = qty;
            DISCOUNTAMT = Math.Round(qty * rate / 100 * Convert.ToDecimal(lblDiscount.Text), 2);
            TAXABLEAMT = Math.Round(qty * rate - DISCOUNTAMT, 2);
            GSTAMT = Math.Round(TAXABLEAMT / 100 * Convert.ToDecimal(lblgst.Text), 2);
            NETAMT = TAXABLEAMT + GSTAMT;
            DialogResult = DialogResult.OK;
        }
    }
}
