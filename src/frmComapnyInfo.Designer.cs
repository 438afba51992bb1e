namespace SyviRen
{
    partial class frmComapnyInfo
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
            this.tblFields = new System.Windows.Forms.TableLayoutPanel();
            this.lblEnableMessage = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Bahnschrift", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(20, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "Company Info";
            // 
            // tblFields
            // 
            this.tblFields.AutoSize = true;
            this.tblFields.ColumnCount = 2;
            this.tblFields.Location = new System.Drawing.Point(20, 60);
            this.tblFields.Name = "tblFields";
            // 
            // lblEnableMessage
            // 
            this.lblEnableMessage.AutoSize = true;
            this.lblEnableMessage.Location = new System.Drawing.Point(560, 60);
            this.lblEnableMessage.Name = "lblEnableMessage";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(560, 90);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmComapnyInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.tblFields);
            this.Controls.Add(this.lblEnableMessage);
            this.Controls.Add(this.btnSave);
            this.Name = "frmComapnyInfo";
            this.Text = "Company Info";
            this.Load += new System.EventHandler(this.frmComapnyInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TableLayoutPanel tblFields;
        private System.Windows.Forms.Label lblEnableMessage;
        private System.Windows.Forms.Button btnSave;
    }
}
