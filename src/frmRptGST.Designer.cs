namespace SyviRen
{
    partial class frmRptGST
    {
        private void InitializeComponent()
        {
            this.lblVoucherType.Text = "GST Report";
            this.Name = "frmRptGST";
            this.Text = "GST Report";
        }
    }
}
