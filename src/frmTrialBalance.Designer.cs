namespace SyviRen
{
    partial class frmTrialBalance
    {
        private void InitializeComponent()
        {
            this.lblTitle.Text = "Trial Balance";
            this.pnlFrom.Visible = false;
            this.lblTotal.Visible = false;
            this.lblTo.Text = "As on";
            this.Name = "frmTrialBalance";
            this.Text = "Trial Balance";
        }
    }
}
