namespace SyviRen
{
    partial class frmOutstanding
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Text = "Outstanding Report";
            // 
            // pnlFrom
            // 
            this.pnlFrom.Visible = false;
            // 
            // lblTo
            // 
            this.lblTo.Text = "As On";
            // 
            // frmOutstanding
            // 
            this.Name = "frmOutstanding";
            this.Text = "Outstanding Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
