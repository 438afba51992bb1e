namespace SyviRen
{
    partial class frmTransactionReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblReportype = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblReportype
            // 
            this.lblReportype.AutoSize = true;
            this.lblReportype.Font = new System.Drawing.Font("Bahnschrift", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportype.Location = new System.Drawing.Point(20, 20);
            this.lblReportype.Name = "lblReportype";
            this.lblReportype.Text = "Transaction Report";
            // 
            // frmTransactionReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.lblReportype);
            this.Name = "frmTransactionReport";
            this.Text = "Transaction Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Label lblReportype;
    }
}
