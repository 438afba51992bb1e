namespace SyviRen
{
    partial class frmYearEnd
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblYears = new System.Windows.Forms.Label();
            this.btnYearEnd = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Bahnschrift", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(20, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "Year End";
            // 
            // lblYears
            // 
            this.lblYears.AutoSize = true;
            this.lblYears.Location = new System.Drawing.Point(20, 65);
            this.lblYears.Name = "lblYears";
            // 
            // btnYearEnd
            // 
            this.btnYearEnd.Location = new System.Drawing.Point(20, 95);
            this.btnYearEnd.Name = "btnYearEnd";
            this.btnYearEnd.Size = new System.Drawing.Size(200, 30);
            this.btnYearEnd.Text = "Close Year and Create Next";
            this.btnYearEnd.Click += new System.EventHandler(this.btnYearEnd_Click);
            // 
            // frmYearEnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblYears);
            this.Controls.Add(this.btnYearEnd);
            this.Name = "frmYearEnd";
            this.Text = "Year End";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblYears;
        private System.Windows.Forms.Button btnYearEnd;
    }
}
