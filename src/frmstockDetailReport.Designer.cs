namespace SyviRen
{
    partial class frmstockDetailReport
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Text = "Stock Detail Report";
            // 
            // pnlFrom
            // 
            this.pnlFrom.Visible = false;
            // 
            // pnlTo
            // 
            this.pnlTo.Visible = false;
            // 
            // pnlFilter
            // 
            this.pnlFilter.Visible = true;
            // 
            // lblFilter
            // 
            this.lblFilter.Text = "Lot";
            // 
            // frmstockDetailReport
            // 
            this.Name = "frmstockDetailReport";
            this.Text = "Stock Detail Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
