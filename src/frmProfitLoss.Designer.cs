namespace SyviRen
{
    partial class frmProfitLoss
    {
        private void InitializeComponent()
        {
            this.lblVoucherType.Text = "Profit and Loss Account";
            this.label3.Visible = false;
            this.dateTimePicker1.Visible = false;
            this.label2.Text = "As on";
            this.Name = "frmProfitLoss";
            this.Text = "Profit and Loss Account";
        }
    }
}
