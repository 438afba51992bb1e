namespace SyviRen
{
    partial class frmstock
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Text = "Closing Stock";
            // 
            // pnlFrom
            // 
            this.pnlFrom.Visible = false;
            // 
            // lblTo
            // 
            this.lblTo.Text = "As On";
            // 
            // frmstock
            // 
            this.Name = "frmstock";
            this.Text = "Closing Stock";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
