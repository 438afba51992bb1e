namespace SyviRen
{
    partial class frmGSTSummary
    {
        private void InitializeComponent()
        {
            this.lblTitle.Text = "GST Summary Report";
            this.Name = "frmGSTSummary";
            this.Text = "GST Summary Report";
        }
    }
}
