namespace SyviRen
{
    partial class frmReportOpeningStock
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Text = "Opening Stock";
            // 
            // pnlFrom
            // 
            this.pnlFrom.Visible = false;
            // 
            // pnlTo
            // 
            this.pnlTo.Visible = false;
            // 
            // frmReportOpeningStock
            // 
            this.Name = "frmReportOpeningStock";
            this.Text = "Opening Stock";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
