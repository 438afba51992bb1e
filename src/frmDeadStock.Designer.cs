namespace SyviRen
{
    partial class frmDeadStock
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Text = "Dead Stock";
            // 
            // lblFrom
            // 
            this.lblFrom.Text = "No Sale Since";
            this.lblFrom.Size = new System.Drawing.Size(110, 26);
            // 
            // pnlFrom
            // 
            this.pnlFrom.Size = new System.Drawing.Size(235, 28);
            // 
            // pnlTo
            // 
            this.pnlTo.Visible = false;
            // 
            // frmDeadStock
            // 
            this.Name = "frmDeadStock";
            this.Text = "Dead Stock";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
