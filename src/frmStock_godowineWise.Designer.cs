namespace SyviRen
{
    partial class frmStock_godowineWise
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Text = "Stocks At Godowns";
            // 
            // pnlFrom
            // 
            this.pnlFrom.Visible = false;
            // 
            // lblTo
            // 
            this.lblTo.Text = "As On";
            // 
            // frmStock_godowineWise
            // 
            this.Name = "frmStock_godowineWise";
            this.Text = "Stocks At Godowns";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
