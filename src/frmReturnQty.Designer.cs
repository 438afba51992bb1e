namespace SyviRen
{
    partial class frmReturnQty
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
            this.lblQty = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblrate = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbltaxable = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblgst = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblNetamt = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "Available Qty";
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(108, 12);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(120, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.Text = "Rate";
            // 
            // lblrate
            // 
            this.lblrate.Location = new System.Drawing.Point(108, 38);
            this.lblrate.Name = "lblrate";
            this.lblrate.Size = new System.Drawing.Size(120, 20);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.Text = "Discount %";
            // 
            // lblDiscount
            // 
            this.lblDiscount.Location = new System.Drawing.Point(108, 64);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(120, 20);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.Text = "Taxable";
            // 
            // lbltaxable
            // 
            this.lbltaxable.Location = new System.Drawing.Point(108, 90);
            this.lbltaxable.Name = "lbltaxable";
            this.lbltaxable.Size = new System.Drawing.Size(120, 20);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 116);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.Text = "GST %";
            // 
            // lblgst
            // 
            this.lblgst.Location = new System.Drawing.Point(108, 116);
            this.lblgst.Name = "lblgst";
            this.lblgst.Size = new System.Drawing.Size(120, 20);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 142);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 20);
            this.label6.Text = "Net Amount";
            // 
            // lblNetamt
            // 
            this.lblNetamt.Location = new System.Drawing.Point(108, 142);
            this.lblNetamt.Name = "lblNetamt";
            this.lblNetamt.Size = new System.Drawing.Size(120, 20);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 171);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 20);
            this.label7.Text = "Return Qty";
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(108, 168);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(100, 20);
            this.txtQty.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(220, 166);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 24);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmReturnQty
            // 
            this.AcceptButton = this.btnOk;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(310, 204);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblrate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbltaxable);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblgst);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblNetamt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmReturnQty";
            this.ShowInTaskbar = false;
            this.Text = "Return Qty";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lblrate;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label lbltaxable;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label lblgst;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label lblNetamt;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.Button btnOk;
    }
}
