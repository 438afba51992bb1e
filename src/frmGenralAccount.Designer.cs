namespace SyviRen
{
    partial class frmGenralAccount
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbAcc = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtname = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbUnder = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtopening = new System.Windows.Forms.TextBox();
            this.cbDrCr = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtaddress = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtmobile = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtremark = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOpening = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.SteelBlue;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(900, 36);
            this.lblTitle.Text = "General Account Master";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labels
            // 
            this.label1.Location = new System.Drawing.Point(20, 55);
            this.label1.Size = new System.Drawing.Size(130, 23);
            this.label1.Text = "Account ID :";
            this.lbAcc.Location = new System.Drawing.Point(160, 55);
            this.lbAcc.Name = "lbAcc";
            this.lbAcc.Size = new System.Drawing.Size(100, 23);
            this.label2.Location = new System.Drawing.Point(20, 90);
            this.label2.Size = new System.Drawing.Size(130, 23);
            this.label2.Text = "Account Name :";
            this.label3.Location = new System.Drawing.Point(20, 125);
            this.label3.Size = new System.Drawing.Size(130, 23);
            this.label3.Text = "Under :";
            this.label4.Location = new System.Drawing.Point(20, 160);
            this.label4.Size = new System.Drawing.Size(130, 23);
            this.label4.Text = "Opening Balance :";
            this.label5.Location = new System.Drawing.Point(20, 195);
            this.label5.Size = new System.Drawing.Size(130, 23);
            this.label5.Text = "Address :";
            this.label6.Location = new System.Drawing.Point(20, 230);
            this.label6.Size = new System.Drawing.Size(130, 23);
            this.label6.Text = "Mobile :";
            this.label7.Location = new System.Drawing.Point(20, 265);
            this.label7.Size = new System.Drawing.Size(130, 23);
            this.label7.Text = "Remark :";
            this.label8.Location = new System.Drawing.Point(470, 55);
            this.label8.Size = new System.Drawing.Size(70, 23);
            this.label8.Text = "Search :";
            // 
            // txtname
            // 
            this.txtname.Location = new System.Drawing.Point(160, 88);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(280, 23);
            this.txtname.TabIndex = 0;
            // 
            // cbUnder
            // 
            this.cbUnder.Location = new System.Drawing.Point(160, 123);
            this.cbUnder.Name = "cbUnder";
            this.cbUnder.Size = new System.Drawing.Size(280, 23);
            this.cbUnder.TabIndex = 1;
            // 
            // txtopening
            // 
            this.txtopening.Location = new System.Drawing.Point(160, 158);
            this.txtopening.Name = "txtopening";
            this.txtopening.Size = new System.Drawing.Size(180, 23);
            this.txtopening.TabIndex = 2;
            // 
            // cbDrCr
            // 
            this.cbDrCr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDrCr.Items.AddRange(new object[] {
            "Dr",
            "Cr"});
            this.cbDrCr.Location = new System.Drawing.Point(350, 158);
            this.cbDrCr.Name = "cbDrCr";
            this.cbDrCr.Size = new System.Drawing.Size(90, 23);
            this.cbDrCr.TabIndex = 3;
            // 
            // txtaddress
            // 
            this.txtaddress.Location = new System.Drawing.Point(160, 193);
            this.txtaddress.Name = "txtaddress";
            this.txtaddress.Size = new System.Drawing.Size(280, 23);
            this.txtaddress.TabIndex = 4;
            // 
            // txtmobile
            // 
            this.txtmobile.Location = new System.Drawing.Point(160, 228);
            this.txtmobile.MaxLength = 10;
            this.txtmobile.Name = "txtmobile";
            this.txtmobile.Size = new System.Drawing.Size(280, 23);
            this.txtmobile.TabIndex = 5;
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(160, 263);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(280, 23);
            this.txtremark.TabIndex = 6;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(160, 310);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 32);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.SteelBlue;
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(255, 310);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 32);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnReset
            // 
            this.btnReset.BackColor = System.Drawing.Color.SandyBrown;
            this.btnReset.Location = new System.Drawing.Point(350, 310);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(90, 32);
            this.btnReset.TabIndex = 9;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(545, 53);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(335, 23);
            this.txtSearch.TabIndex = 10;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colName,
            this.colUnder,
            this.colOpening});
            this.dataGridView1.Location = new System.Drawing.Point(470, 88);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(410, 490);
            this.dataGridView1.TabIndex = 11;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.colId.HeaderText = "Acc_ID";
            this.colId.Name = "colId";
            this.colId.FillWeight = 40F;
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            this.colUnder.HeaderText = "Under";
            this.colUnder.Name = "colUnder";
            this.colOpening.HeaderText = "Opening";
            this.colOpening.Name = "colOpening";
            this.colOpening.FillWeight = 60F;
            // 
            // frmGenralAccount
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtremark);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtmobile);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtaddress);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbDrCr);
            this.Controls.Add(this.txtopening);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbUnder);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtname);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbAcc);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Name = "frmGenralAccount";
            this.Text = "General Account Master";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbAcc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtname;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbUnder;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtopening;
        private System.Windows.Forms.ComboBox cbDrCr;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtaddress;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtmobile;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtremark;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOpening;
    }
}
