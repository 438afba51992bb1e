namespace SyviRen
{
    partial class frmProfitLoss
    {
        private void InitializeComponent()
        {
            this.lblTitle.Text = "Profit and Loss Account";
            this.pnlFrom.Visible = false;
            this.lblTotal.Visible = false;
            this.lblTo.Text = "As on";
            this.Name = "frmProfitLoss";
            this.Text = "Profit and Loss Account";
        }
    }
}
