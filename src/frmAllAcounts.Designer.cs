namespace SyviRen
{
    partial class frmAllAcounts
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Text = "Account Groups";
            // 
            // pnlFrom
            // 
            this.pnlFrom.Visible = false;
            // 
            // lblTo
            // 
            this.lblTo.Text = "As On";
            // 
            // pnlFilter
            // 
            this.pnlFilter.Visible = true;
            // 
            // lblFilter
            // 
            this.lblFilter.Text = "Group";
            // 
            // frmAllAcounts
            // 
            this.Name = "frmAllAcounts";
            this.Text = "Account Groups";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
