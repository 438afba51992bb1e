namespace SyviRen
{
    partial class frmReportPettycash
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Text = "Petty Cash Report";
            // 
            // frmReportPettycash
            // 
            this.Name = "frmReportPettycash";
            this.Text = "Petty Cash Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
