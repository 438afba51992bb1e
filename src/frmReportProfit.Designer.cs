namespace SyviRen
{
    partial class frmReportProfit
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Text = "Profit Report";
            // 
            // frmReportProfit
            // 
            this.Name = "frmReportProfit";
            this.Text = "Profit Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
