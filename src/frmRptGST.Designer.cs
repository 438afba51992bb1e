namespace SyviRen
{
    partial class frmRptGST
    {
        private void InitializeComponent()
        {
            this.lblTitle.Text = "GST Report";
            this.lblTotal.Visible = false;
            this.Name = "frmRptGST";
            this.Text = "GST Report";
        }
    }
}
