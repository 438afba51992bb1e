namespace SyviRen
{
    partial class frmEndAlert
    {
        private void InitializeComponent()
        {
            this.lblTitle.Text = "Day End Posting";
            this.pnlFrom.Visible = false;
            this.lblTotal.Visible = false;
            this.lblTo.Text = "Date";
            this.Name = "frmEndAlert";
            this.Text = "Day End Posting";
        }
    }
}
