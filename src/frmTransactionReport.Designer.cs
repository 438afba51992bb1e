namespace SyviRen
{
    partial class frmTransactionReport
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Text = "Transaction Report";
            // 
            // frmTransactionReport
            // 
            this.Name = "frmTransactionReport";
            this.Text = "Transaction Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
