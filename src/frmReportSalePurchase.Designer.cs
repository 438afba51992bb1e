namespace SyviRen
{
    partial class frmReportSalePurchase
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Text = "Item Sale / Purchase Report";
            // 
            // frmReportSalePurchase
            // 
            this.Name = "frmReportSalePurchase";
            this.Text = "Item Sale / Purchase Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
