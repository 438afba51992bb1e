namespace SyviRen
{
    partial class frmCommissionReport
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Text = "Sales Man Commission Report";
            // 
            // frmCommissionReport
            // 
            this.Name = "frmCommissionReport";
            this.Text = "Sales Man Commission Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
