namespace SyviRen
{
    partial class frmItemList
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Text = "Item List";
            // 
            // pnlFrom
            // 
            this.pnlFrom.Visible = false;
            // 
            // pnlTo
            // 
            this.pnlTo.Visible = false;
            // 
            // frmItemList
            // 
            this.Name = "frmItemList";
            this.Text = "Item List";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
