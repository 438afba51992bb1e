namespace SyviRen
{
    partial class frmViewPruchaseBills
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
            this.lblBill = new System.Windows.Forms.Label();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.stockid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.substockid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.avlQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBill
            // 
            this.lblBill.AutoSize = true;
            this.lblBill.Font = new System.Drawing.Font("Bahnschrift", 12F);
            this.lblBill.Location = new System.Drawing.Point(12, 15);
            this.lblBill.Name = "lblBill";
            this.lblBill.Size = new System.Drawing.Size(120, 19);
            this.lblBill.Text = "Purchase Bill :";
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMain.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.select,
            this.stockid,
            this.substockid,
            this.item,
            this.rate,
            this.avlQty});
            this.dgvMain.Location = new System.Drawing.Point(12, 45);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.Size = new System.Drawing.Size(660, 300);
            this.dgvMain.TabIndex = 0;
            // 
            // select
            // 
            this.select.FillWeight = 30F;
            this.select.HeaderText = "Select";
            this.select.Name = "select";
            // 
            // stockid
            // 
            this.stockid.FillWeight = 50F;
            this.stockid.HeaderText = "Stock ID";
            this.stockid.Name = "stockid";
            this.stockid.ReadOnly = true;
            // 
            // substockid
            // 
            this.substockid.FillWeight = 50F;
            this.substockid.HeaderText = "Sub ID";
            this.substockid.Name = "substockid";
            this.substockid.ReadOnly = true;
            // 
            // item
            // 
            this.item.FillWeight = 250F;
            this.item.HeaderText = "Item";
            this.item.Name = "item";
            this.item.ReadOnly = true;
            // 
            // rate
            // 
            this.rate.FillWeight = 60F;
            this.rate.HeaderText = "Pur. Rate";
            this.rate.Name = "rate";
            this.rate.ReadOnly = true;
            // 
            // avlQty
            // 
            this.avlQty.FillWeight = 60F;
            this.avlQty.HeaderText = "Avl Qty";
            this.avlQty.Name = "avlQty";
            this.avlQty.ReadOnly = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(572, 355);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 30);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Submit";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmViewPruchaseBills
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(684, 395);
            this.Controls.Add(this.lblBill);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.btnOk);
            this.Name = "frmViewPruchaseBills";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Items to Return";
            this.Load += new System.EventHandler(this.frmViewPruchaseBills_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblBill;
        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.DataGridViewCheckBoxColumn select;
        private System.Windows.Forms.DataGridViewTextBoxColumn stockid;
        private System.Windows.Forms.DataGridViewTextBoxColumn substockid;
        private System.Windows.Forms.DataGridViewTextBoxColumn item;
        private System.Windows.Forms.DataGridViewTextBoxColumn rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn avlQty;
        private System.Windows.Forms.Button btnOk;
    }
}
