namespace SyviRen
{
    partial class frmCashBook
    {
        private void InitializeComponent()
        {
            this.lblVoucherType.Text = "Cash Book";
            this.Name = "frmCashBook";
            this.Text = "Cash Book";
        }
    }
}
