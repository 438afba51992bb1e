namespace SyviRen
{
    partial class frmChangeQty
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.lblItem = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSoldQty = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblRate = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblGst = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "Item";
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(108, 12);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(260, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.Text = "Sold Qty";
            // 
            // lblSoldQty
            // 
            this.lblSoldQty.Location = new System.Drawing.Point(108, 38);
            this.lblSoldQty.Name = "lblSoldQty";
            this.lblSoldQty.Size = new System.Drawing.Size(100, 20);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.Text = "Rate";
            // 
            // lblRate
            // 
            this.lblRate.Location = new System.Drawing.Point(108, 64);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(100, 20);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.Text = "GST %";
            // 
            // lblGst
            // 
            this.lblGst.Location = new System.Drawing.Point(108, 90);
            this.lblGst.Name = "lblGst";
            this.lblGst.Size = new System.Drawing.Size(100, 20);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.Text = "Return Qty";
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(108, 116);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(100, 20);
            this.txtQty.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(220, 114);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 24);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmChangeQty
            // 
            this.AcceptButton = this.btnOk;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(380, 152);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblSoldQty);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblRate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblGst);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmChangeQty";
            this.ShowInTaskbar = false;
            this.Text = "Change Qty";
            this.Load += new System.EventHandler(this.frmChangeQty_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblSoldQty;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblGst;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.Button btnOk;
    }
}
