namespace SyviRen
{
    partial class fmSupplierMaster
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmSupplierMaster));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.pnlSave = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.cpnlContactPerson = new System.Windows.Forms.Panel();
            this.txtcontactPerson = new System.Windows.Forms.TextBox();
            this.lbf14 = new System.Windows.Forms.Label();
            this.cpnlRemark = new System.Windows.Forms.Panel();
            this.txtremark = new System.Windows.Forms.TextBox();
            this.lbf13 = new System.Windows.Forms.Label();
            this.cpnlBankAccType = new System.Windows.Forms.Panel();
            this.cbSupplierType = new System.Windows.Forms.ComboBox();
            this.lbf12 = new System.Windows.Forms.Label();
            this.cpnlbankAcc = new System.Windows.Forms.Panel();
            this.cbPlaceSupply = new System.Windows.Forms.ComboBox();
            this.lbf11 = new System.Windows.Forms.Label();
            this.cpnlgstReg = new System.Windows.Forms.Panel();
            this.txtgst = new System.Windows.Forms.TextBox();
            this.lbf10 = new System.Windows.Forms.Label();
            this.cpnlMobile = new System.Windows.Forms.Panel();
            this.txtmobile = new System.Windows.Forms.TextBox();
            this.lbf9 = new System.Windows.Forms.Label();
            this.cpnlPhone = new System.Windows.Forms.Panel();
            this.txtphone = new System.Windows.Forms.TextBox();
            this.lbf8 = new System.Windows.Forms.Label();
            this.cpnlAddress = new System.Windows.Forms.Panel();
            this.txtaddress = new System.Windows.Forms.TextBox();
            this.lbf7 = new System.Windows.Forms.Label();
            this.cpnlCrDr = new System.Windows.Forms.Panel();
            this.cbDrCr = new System.Windows.Forms.ComboBox();
            this.lbf6 = new System.Windows.Forms.Label();
            this.cpnlOBalancce = new System.Windows.Forms.Panel();
            this.txtopening = new System.Windows.Forms.TextBox();
            this.lbf5 = new System.Windows.Forms.Label();
            this.cpnlArea = new System.Windows.Forms.Panel();
            this.cbArea = new System.Windows.Forms.ComboBox();
            this.lbf4 = new System.Windows.Forms.Label();
            this.cpnlUnder = new System.Windows.Forms.Panel();
            this.cbUnder = new System.Windows.Forms.ComboBox();
            this.lbf3 = new System.Windows.Forms.Label();
            this.cpnlAccName = new System.Windows.Forms.Panel();
            this.txtname = new System.Windows.Forms.TextBox();
            this.lbf2 = new System.Windows.Forms.Label();
            this.cpnlAcciD = new System.Windows.Forms.Panel();
            this.lbAcc = new System.Windows.Forms.Label();
            this.lbAccID = new System.Windows.Forms.Label();
            this.lbf1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.btnDelete.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel24.SuspendLayout();
            this.pnlSave.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel19.SuspendLayout();
            this.cpnlContactPerson.SuspendLayout();
            this.cpnlRemark.SuspendLayout();
            this.cpnlBankAccType.SuspendLayout();
            this.cpnlbankAcc.SuspendLayout();
            this.cpnlgstReg.SuspendLayout();
            this.cpnlMobile.SuspendLayout();
            this.cpnlPhone.SuspendLayout();
            this.cpnlAddress.SuspendLayout();
            this.cpnlCrDr.SuspendLayout();
            this.cpnlOBalancce.SuspendLayout();
            this.cpnlArea.SuspendLayout();
            this.cpnlUnder.SuspendLayout();
            this.cpnlAccName.SuspendLayout();
            this.cpnlAcciD.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new System.Drawing.Point(7, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(944, 25);
            this.panel2.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 19);
            this.label3.TabIndex = 0;
            this.label3.Text = "Supplier Master";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(8, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(488, 604);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Supplier Basic Details";
            this.groupBox1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.groupBox1_PreviewKeyDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.pnlSave);
            this.panel1.Controls.Add(this.cpnlContactPerson);
            this.panel1.Controls.Add(this.cpnlRemark);
            this.panel1.Controls.Add(this.cpnlBankAccType);
            this.panel1.Controls.Add(this.cpnlbankAcc);
            this.panel1.Controls.Add(this.cpnlgstReg);
            this.panel1.Controls.Add(this.cpnlMobile);
            this.panel1.Controls.Add(this.cpnlPhone);
            this.panel1.Controls.Add(this.cpnlAddress);
            this.panel1.Controls.Add(this.cpnlCrDr);
            this.panel1.Controls.Add(this.cpnlOBalancce);
            this.panel1.Controls.Add(this.cpnlArea);
            this.panel1.Controls.Add(this.cpnlUnder);
            this.panel1.Controls.Add(this.cpnlAccName);
            this.panel1.Controls.Add(this.cpnlAcciD);
            this.panel1.Location = new System.Drawing.Point(7, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(464, 568);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel3.Controls.Add(this.button3);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Location = new System.Drawing.Point(12, 515);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(135, 46);
            this.panel3.TabIndex = 17;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.SandyBrown;
            this.button3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button3.Location = new System.Drawing.Point(0, 0);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(131, 42);
            this.button3.TabIndex = 3;
            this.button3.Text = "Reset";
            this.button3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.DimGray;
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(131, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(4, 42);
            this.panel4.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(4, 7);
            this.panel5.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.DimGray;
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 42);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(135, 4);
            this.panel6.TabIndex = 1;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(7, 4);
            this.panel7.TabIndex = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Controls.Add(this.button1);
            this.btnDelete.Controls.Add(this.panel22);
            this.btnDelete.Controls.Add(this.panel24);
            this.btnDelete.Location = new System.Drawing.Point(317, 515);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(129, 46);
            this.btnDelete.TabIndex = 16;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.SteelBlue;
            this.button1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(125, 42);
            this.button1.TabIndex = 3;
            this.button1.Text = "DELETE";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.DimGray;
            this.panel22.Controls.Add(this.panel23);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel22.Location = new System.Drawing.Point(125, 0);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(4, 42);
            this.panel22.TabIndex = 2;
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.Color.White;
            this.panel23.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel23.Location = new System.Drawing.Point(0, 0);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(4, 7);
            this.panel23.TabIndex = 0;
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.DimGray;
            this.panel24.Controls.Add(this.panel25);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel24.Location = new System.Drawing.Point(0, 42);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(129, 4);
            this.panel24.TabIndex = 1;
            // 
            // panel25
            // 
            this.panel25.BackColor = System.Drawing.Color.White;
            this.panel25.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel25.Location = new System.Drawing.Point(0, 0);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(7, 4);
            this.panel25.TabIndex = 0;
            // 
            // pnlSave
            // 
            this.pnlSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlSave.Controls.Add(this.btnSave);
            this.pnlSave.Controls.Add(this.panel17);
            this.pnlSave.Controls.Add(this.panel19);
            this.pnlSave.Location = new System.Drawing.Point(164, 515);
            this.pnlSave.Name = "pnlSave";
            this.pnlSave.Size = new System.Drawing.Size(135, 46);
            this.pnlSave.TabIndex = 15;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnSave.Location = new System.Drawing.Point(0, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(131, 42);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "SAVE";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.DimGray;
            this.panel17.Controls.Add(this.panel18);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel17.Location = new System.Drawing.Point(131, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(4, 42);
            this.panel17.TabIndex = 2;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.White;
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(0, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(4, 7);
            this.panel18.TabIndex = 0;
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.DimGray;
            this.panel19.Controls.Add(this.panel20);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel19.Location = new System.Drawing.Point(0, 42);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(135, 4);
            this.panel19.TabIndex = 1;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.White;
            this.panel20.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel20.Location = new System.Drawing.Point(0, 0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(7, 4);
            this.panel20.TabIndex = 0;
            // 
            // cpnlContactPerson
            // 
            this.cpnlContactPerson.Controls.Add(this.txtcontactPerson);
            this.cpnlContactPerson.Controls.Add(this.lbf14);
            this.cpnlContactPerson.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlContactPerson.Location = new System.Drawing.Point(0, 474);
            this.cpnlContactPerson.Name = "cpnlContactPerson";
            this.cpnlContactPerson.Size = new System.Drawing.Size(464, 33);
            this.cpnlContactPerson.TabIndex = 14;
            // 
            // txtcontactPerson
            // 
            this.txtcontactPerson.Location = new System.Drawing.Point(156, 4);
            this.txtcontactPerson.Name = "txtcontactPerson";
            this.txtcontactPerson.Size = new System.Drawing.Size(292, 26);
            this.txtcontactPerson.TabIndex = 1;
            this.txtcontactPerson.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown_1);
            // 
            // lbf14
            // 
            this.lbf14.Location = new System.Drawing.Point(8, 9);
            this.lbf14.Name = "lbf14";
            this.lbf14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbf14.Size = new System.Drawing.Size(139, 20);
            this.lbf14.TabIndex = 0;
            this.lbf14.Text = "Contact Person :";
            this.lbf14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpnlRemark
            // 
            this.cpnlRemark.Controls.Add(this.txtremark);
            this.cpnlRemark.Controls.Add(this.lbf13);
            this.cpnlRemark.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlRemark.Location = new System.Drawing.Point(0, 441);
            this.cpnlRemark.Name = "cpnlRemark";
            this.cpnlRemark.Size = new System.Drawing.Size(464, 33);
            this.cpnlRemark.TabIndex = 13;
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(156, 4);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(292, 26);
            this.txtremark.TabIndex = 1;
            this.txtremark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown_1);
            // 
            // lbf13
            // 
            this.lbf13.Location = new System.Drawing.Point(8, 9);
            this.lbf13.Name = "lbf13";
            this.lbf13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbf13.Size = new System.Drawing.Size(139, 20);
            this.lbf13.TabIndex = 0;
            this.lbf13.Text = "Remark :";
            this.lbf13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpnlBankAccType
            // 
            this.cpnlBankAccType.Controls.Add(this.cbSupplierType);
            this.cpnlBankAccType.Controls.Add(this.lbf12);
            this.cpnlBankAccType.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlBankAccType.Location = new System.Drawing.Point(0, 408);
            this.cpnlBankAccType.Name = "cpnlBankAccType";
            this.cpnlBankAccType.Size = new System.Drawing.Size(464, 33);
            this.cpnlBankAccType.TabIndex = 12;
            // 
            // cbSupplierType
            // 
            this.cbSupplierType.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbSupplierType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSupplierType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbSupplierType.FormattingEnabled = true;
            this.cbSupplierType.Items.AddRange(new object[] {
            "Regular",
            "Un-Registered"});
            this.cbSupplierType.Location = new System.Drawing.Point(156, 2);
            this.cbSupplierType.Name = "cbSupplierType";
            this.cbSupplierType.Size = new System.Drawing.Size(168, 28);
            this.cbSupplierType.TabIndex = 3;
            this.cbSupplierType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown_1);
            // 
            // lbf12
            // 
            this.lbf12.Location = new System.Drawing.Point(8, 9);
            this.lbf12.Name = "lbf12";
            this.lbf12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbf12.Size = new System.Drawing.Size(139, 20);
            this.lbf12.TabIndex = 0;
            this.lbf12.Text = "Supplier Type :";
            this.lbf12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpnlbankAcc
            // 
            this.cpnlbankAcc.Controls.Add(this.cbPlaceSupply);
            this.cpnlbankAcc.Controls.Add(this.lbf11);
            this.cpnlbankAcc.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlbankAcc.Location = new System.Drawing.Point(0, 375);
            this.cpnlbankAcc.Name = "cpnlbankAcc";
            this.cpnlbankAcc.Size = new System.Drawing.Size(464, 33);
            this.cpnlbankAcc.TabIndex = 11;
            this.cpnlbankAcc.Paint += new System.Windows.Forms.PaintEventHandler(this.panel11_Paint);
            // 
            // cbPlaceSupply
            // 
            this.cbPlaceSupply.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbPlaceSupply.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPlaceSupply.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbPlaceSupply.FormattingEnabled = true;
            this.cbPlaceSupply.Location = new System.Drawing.Point(156, 2);
            this.cbPlaceSupply.Name = "cbPlaceSupply";
            this.cbPlaceSupply.Size = new System.Drawing.Size(168, 28);
            this.cbPlaceSupply.TabIndex = 4;
            this.cbPlaceSupply.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown_1);
            // 
            // lbf11
            // 
            this.lbf11.Location = new System.Drawing.Point(8, 9);
            this.lbf11.Name = "lbf11";
            this.lbf11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbf11.Size = new System.Drawing.Size(139, 20);
            this.lbf11.TabIndex = 0;
            this.lbf11.Text = "Place Of Supply :";
            this.lbf11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpnlgstReg
            // 
            this.cpnlgstReg.Controls.Add(this.txtgst);
            this.cpnlgstReg.Controls.Add(this.lbf10);
            this.cpnlgstReg.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlgstReg.Location = new System.Drawing.Point(0, 342);
            this.cpnlgstReg.Name = "cpnlgstReg";
            this.cpnlgstReg.Size = new System.Drawing.Size(464, 33);
            this.cpnlgstReg.TabIndex = 10;
            // 
            // txtgst
            // 
            this.txtgst.Location = new System.Drawing.Point(156, 4);
            this.txtgst.Name = "txtgst";
            this.txtgst.Size = new System.Drawing.Size(206, 26);
            this.txtgst.TabIndex = 1;
            this.txtgst.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown_1);
            // 
            // lbf10
            // 
            this.lbf10.Location = new System.Drawing.Point(8, 9);
            this.lbf10.Name = "lbf10";
            this.lbf10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbf10.Size = new System.Drawing.Size(139, 20);
            this.lbf10.TabIndex = 0;
            this.lbf10.Text = "GST Reg No :";
            this.lbf10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpnlMobile
            // 
            this.cpnlMobile.Controls.Add(this.txtmobile);
            this.cpnlMobile.Controls.Add(this.lbf9);
            this.cpnlMobile.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlMobile.Location = new System.Drawing.Point(0, 309);
            this.cpnlMobile.Name = "cpnlMobile";
            this.cpnlMobile.Size = new System.Drawing.Size(464, 33);
            this.cpnlMobile.TabIndex = 8;
            // 
            // txtmobile
            // 
            this.txtmobile.Location = new System.Drawing.Point(156, 4);
            this.txtmobile.MaxLength = 10;
            this.txtmobile.Name = "txtmobile";
            this.txtmobile.Size = new System.Drawing.Size(175, 26);
            this.txtmobile.TabIndex = 1;
            this.txtmobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown_1);
            this.txtmobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmobile_KeyPress);
            // 
            // lbf9
            // 
            this.lbf9.Location = new System.Drawing.Point(8, 9);
            this.lbf9.Name = "lbf9";
            this.lbf9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbf9.Size = new System.Drawing.Size(139, 20);
            this.lbf9.TabIndex = 0;
            this.lbf9.Text = "Mobile No :";
            this.lbf9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpnlPhone
            // 
            this.cpnlPhone.Controls.Add(this.txtphone);
            this.cpnlPhone.Controls.Add(this.lbf8);
            this.cpnlPhone.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlPhone.Location = new System.Drawing.Point(0, 276);
            this.cpnlPhone.Name = "cpnlPhone";
            this.cpnlPhone.Size = new System.Drawing.Size(464, 33);
            this.cpnlPhone.TabIndex = 7;
            // 
            // txtphone
            // 
            this.txtphone.Location = new System.Drawing.Point(156, 4);
            this.txtphone.MaxLength = 10;
            this.txtphone.Name = "txtphone";
            this.txtphone.Size = new System.Drawing.Size(175, 26);
            this.txtphone.TabIndex = 1;
            this.txtphone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown_1);
            this.txtphone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtphone_KeyPress);
            // 
            // lbf8
            // 
            this.lbf8.Location = new System.Drawing.Point(8, 9);
            this.lbf8.Name = "lbf8";
            this.lbf8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbf8.Size = new System.Drawing.Size(139, 20);
            this.lbf8.TabIndex = 0;
            this.lbf8.Text = "Phone No :";
            this.lbf8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpnlAddress
            // 
            this.cpnlAddress.Controls.Add(this.txtaddress);
            this.cpnlAddress.Controls.Add(this.lbf7);
            this.cpnlAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlAddress.Location = new System.Drawing.Point(0, 204);
            this.cpnlAddress.Name = "cpnlAddress";
            this.cpnlAddress.Size = new System.Drawing.Size(464, 72);
            this.cpnlAddress.TabIndex = 6;
            // 
            // txtaddress
            // 
            this.txtaddress.Location = new System.Drawing.Point(156, 4);
            this.txtaddress.Multiline = true;
            this.txtaddress.Name = "txtaddress";
            this.txtaddress.Size = new System.Drawing.Size(292, 62);
            this.txtaddress.TabIndex = 1;
            this.txtaddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown_1);
            // 
            // lbf7
            // 
            this.lbf7.Location = new System.Drawing.Point(8, 9);
            this.lbf7.Name = "lbf7";
            this.lbf7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbf7.Size = new System.Drawing.Size(139, 20);
            this.lbf7.TabIndex = 0;
            this.lbf7.Text = "Address :";
            this.lbf7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpnlCrDr
            // 
            this.cpnlCrDr.Controls.Add(this.cbDrCr);
            this.cpnlCrDr.Controls.Add(this.lbf6);
            this.cpnlCrDr.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlCrDr.Location = new System.Drawing.Point(0, 171);
            this.cpnlCrDr.Name = "cpnlCrDr";
            this.cpnlCrDr.Size = new System.Drawing.Size(464, 33);
            this.cpnlCrDr.TabIndex = 5;
            // 
            // cbDrCr
            // 
            this.cbDrCr.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbDrCr.DisplayMember = "0";
            this.cbDrCr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDrCr.FormattingEnabled = true;
            this.cbDrCr.Items.AddRange(new object[] {
            "CR",
            "DR"});
            this.cbDrCr.Location = new System.Drawing.Point(156, 2);
            this.cbDrCr.Name = "cbDrCr";
            this.cbDrCr.Size = new System.Drawing.Size(96, 28);
            this.cbDrCr.TabIndex = 2;
            this.cbDrCr.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox1_DrawItem);
            this.cbDrCr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown_1);
            // 
            // lbf6
            // 
            this.lbf6.Location = new System.Drawing.Point(8, 9);
            this.lbf6.Name = "lbf6";
            this.lbf6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbf6.Size = new System.Drawing.Size(139, 20);
            this.lbf6.TabIndex = 0;
            this.lbf6.Text = "CR / DR :";
            this.lbf6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpnlOBalancce
            // 
            this.cpnlOBalancce.Controls.Add(this.txtopening);
            this.cpnlOBalancce.Controls.Add(this.lbf5);
            this.cpnlOBalancce.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlOBalancce.Location = new System.Drawing.Point(0, 138);
            this.cpnlOBalancce.Name = "cpnlOBalancce";
            this.cpnlOBalancce.Size = new System.Drawing.Size(464, 33);
            this.cpnlOBalancce.TabIndex = 4;
            // 
            // txtopening
            // 
            this.txtopening.Location = new System.Drawing.Point(156, 4);
            this.txtopening.Name = "txtopening";
            this.txtopening.Size = new System.Drawing.Size(135, 26);
            this.txtopening.TabIndex = 1;
            this.txtopening.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown_1);
            this.txtopening.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtopening_KeyPress);
            // 
            // lbf5
            // 
            this.lbf5.Location = new System.Drawing.Point(8, 9);
            this.lbf5.Name = "lbf5";
            this.lbf5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbf5.Size = new System.Drawing.Size(139, 20);
            this.lbf5.TabIndex = 0;
            this.lbf5.Text = "Opening Balance :";
            this.lbf5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpnlArea
            // 
            this.cpnlArea.Controls.Add(this.cbArea);
            this.cpnlArea.Controls.Add(this.lbf4);
            this.cpnlArea.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlArea.Location = new System.Drawing.Point(0, 105);
            this.cpnlArea.Name = "cpnlArea";
            this.cpnlArea.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cpnlArea.Size = new System.Drawing.Size(464, 33);
            this.cpnlArea.TabIndex = 3;
            // 
            // cbArea
            // 
            this.cbArea.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbArea.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbArea.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbArea.FormattingEnabled = true;
            this.cbArea.Items.AddRange(new object[] {
            "Not Defined"});
            this.cbArea.Location = new System.Drawing.Point(157, 2);
            this.cbArea.Name = "cbArea";
            this.cbArea.Size = new System.Drawing.Size(175, 28);
            this.cbArea.TabIndex = 4;
            this.cbArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown_1);
            this.cbArea.Leave += new System.EventHandler(this.cbArea_Leave);
            // 
            // lbf4
            // 
            this.lbf4.Location = new System.Drawing.Point(8, 9);
            this.lbf4.Name = "lbf4";
            this.lbf4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbf4.Size = new System.Drawing.Size(139, 20);
            this.lbf4.TabIndex = 0;
            this.lbf4.Text = "Area :";
            this.lbf4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpnlUnder
            // 
            this.cpnlUnder.Controls.Add(this.cbUnder);
            this.cpnlUnder.Controls.Add(this.lbf3);
            this.cpnlUnder.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlUnder.Location = new System.Drawing.Point(0, 72);
            this.cpnlUnder.Name = "cpnlUnder";
            this.cpnlUnder.Size = new System.Drawing.Size(464, 33);
            this.cpnlUnder.TabIndex = 2;
            // 
            // cbUnder
            // 
            this.cbUnder.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbUnder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnder.FormattingEnabled = true;
            this.cbUnder.Items.AddRange(new object[] {
            "Sundry Creditors"});
            this.cbUnder.Location = new System.Drawing.Point(156, 2);
            this.cbUnder.Name = "cbUnder";
            this.cbUnder.Size = new System.Drawing.Size(175, 28);
            this.cbUnder.TabIndex = 3;
            this.cbUnder.TabStop = false;
            this.cbUnder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown_1);
            // 
            // lbf3
            // 
            this.lbf3.Location = new System.Drawing.Point(8, 9);
            this.lbf3.Name = "lbf3";
            this.lbf3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbf3.Size = new System.Drawing.Size(139, 20);
            this.lbf3.TabIndex = 0;
            this.lbf3.Text = "Under :";
            this.lbf3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpnlAccName
            // 
            this.cpnlAccName.Controls.Add(this.txtname);
            this.cpnlAccName.Controls.Add(this.lbf2);
            this.cpnlAccName.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlAccName.Location = new System.Drawing.Point(0, 39);
            this.cpnlAccName.Name = "cpnlAccName";
            this.cpnlAccName.Size = new System.Drawing.Size(464, 33);
            this.cpnlAccName.TabIndex = 1;
            this.cpnlAccName.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.cpnlAccName_PreviewKeyDown);
            // 
            // txtname
            // 
            this.txtname.Location = new System.Drawing.Point(156, 4);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(256, 26);
            this.txtname.TabIndex = 1;
            this.txtname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown_1);
            // 
            // lbf2
            // 
            this.lbf2.Location = new System.Drawing.Point(8, 9);
            this.lbf2.Name = "lbf2";
            this.lbf2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbf2.Size = new System.Drawing.Size(139, 20);
            this.lbf2.TabIndex = 0;
            this.lbf2.Text = "Supplier Name :";
            this.lbf2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpnlAcciD
            // 
            this.cpnlAcciD.Controls.Add(this.lbAcc);
            this.cpnlAcciD.Controls.Add(this.lbAccID);
            this.cpnlAcciD.Controls.Add(this.lbf1);
            this.cpnlAcciD.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlAcciD.Location = new System.Drawing.Point(0, 0);
            this.cpnlAcciD.Name = "cpnlAcciD";
            this.cpnlAcciD.Size = new System.Drawing.Size(464, 39);
            this.cpnlAcciD.TabIndex = 0;
            // 
            // lbAcc
            // 
            this.lbAcc.AutoSize = true;
            this.lbAcc.Location = new System.Drawing.Point(226, 9);
            this.lbAcc.Name = "lbAcc";
            this.lbAcc.Size = new System.Drawing.Size(27, 20);
            this.lbAcc.TabIndex = 2;
            this.lbAcc.Text = "00";
            this.lbAcc.Visible = false;
            // 
            // lbAccID
            // 
            this.lbAccID.AutoSize = true;
            this.lbAccID.Location = new System.Drawing.Point(159, 10);
            this.lbAccID.Name = "lbAccID";
            this.lbAccID.Size = new System.Drawing.Size(27, 20);
            this.lbAccID.TabIndex = 1;
            this.lbAccID.Text = "00";
            // 
            // lbf1
            // 
            this.lbf1.Location = new System.Drawing.Point(8, 9);
            this.lbf1.Name = "lbf1";
            this.lbf1.Size = new System.Drawing.Size(139, 20);
            this.lbf1.TabIndex = 0;
            this.lbf1.Text = "AC ID :";
            this.lbf1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel8);
            this.groupBox2.Controls.Add(this.panel15);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(515, 40);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(432, 584);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "List Of Suppliers";
            // 
            // panel8
            // 
            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel8.BackgroundImage")));
            this.panel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel8.Controls.Add(this.label1);
            this.panel8.Controls.Add(this.txtSearch);
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Controls.Add(this.panel11);
            this.panel8.Location = new System.Drawing.Point(6, 43);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(420, 43);
            this.panel8.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(20, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 20);
            this.label1.TabIndex = 4;
            this.label1.Text = "Search :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(102, 7);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(308, 26);
            this.txtSearch.TabIndex = 3;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.DarkGray;
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Location = new System.Drawing.Point(416, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(4, 39);
            this.panel9.TabIndex = 2;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.White;
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(4, 4);
            this.panel10.TabIndex = 0;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.DarkGray;
            this.panel11.Controls.Add(this.panel12);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Location = new System.Drawing.Point(0, 39);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(420, 4);
            this.panel11.TabIndex = 1;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.White;
            this.panel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(4, 4);
            this.panel12.TabIndex = 0;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.dataGridView1);
            this.panel15.Location = new System.Drawing.Point(6, 102);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(420, 468);
            this.panel15.TabIndex = 11;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column3,
            this.Column2});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.RowTemplate.Height = 30;
            this.dataGridView1.RowTemplate.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(420, 468);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // Column1
            // 
            this.Column1.FillWeight = 40F;
            this.Column1.HeaderText = "Acc_ID";
            this.Column1.Name = "Column1";
            // 
            // Column3
            // 
            this.Column3.FillWeight = 120F;
            this.Column3.HeaderText = "Name";
            this.Column3.Name = "Column3";
            // 
            // Column2
            // 
            this.Column2.FillWeight = 120F;
            this.Column2.HeaderText = "Mobile";
            this.Column2.Name = "Column2";
            // 
            // fmSupplierMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(959, 648);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "fmSupplierMaster";
            this.Text = "fmSupplierMaster";
            this.Load += new System.EventHandler(this.fmSupplierMaster_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fmSupplierMaster_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fmSupplierMaster_KeyPress);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fmSupplierMaster_PreviewKeyDown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.btnDelete.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.pnlSave.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.cpnlContactPerson.ResumeLayout(false);
            this.cpnlContactPerson.PerformLayout();
            this.cpnlRemark.ResumeLayout(false);
            this.cpnlRemark.PerformLayout();
            this.cpnlBankAccType.ResumeLayout(false);
            this.cpnlbankAcc.ResumeLayout(false);
            this.cpnlgstReg.ResumeLayout(false);
            this.cpnlgstReg.PerformLayout();
            this.cpnlMobile.ResumeLayout(false);
            this.cpnlMobile.PerformLayout();
            this.cpnlPhone.ResumeLayout(false);
            this.cpnlPhone.PerformLayout();
            this.cpnlAddress.ResumeLayout(false);
            this.cpnlAddress.PerformLayout();
            this.cpnlCrDr.ResumeLayout(false);
            this.cpnlOBalancce.ResumeLayout(false);
            this.cpnlOBalancce.PerformLayout();
            this.cpnlArea.ResumeLayout(false);
            this.cpnlUnder.ResumeLayout(false);
            this.cpnlAccName.ResumeLayout(false);
            this.cpnlAccName.PerformLayout();
            this.cpnlAcciD.ResumeLayout(false);
            this.cpnlAcciD.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel cpnlMobile;
        private System.Windows.Forms.TextBox txtmobile;
        private System.Windows.Forms.Label lbf9;
        private System.Windows.Forms.Panel cpnlPhone;
        private System.Windows.Forms.TextBox txtphone;
        private System.Windows.Forms.Label lbf8;
        private System.Windows.Forms.Panel cpnlAddress;
        private System.Windows.Forms.TextBox txtaddress;
        private System.Windows.Forms.Label lbf7;
        private System.Windows.Forms.Panel cpnlCrDr;
        private System.Windows.Forms.Label lbf6;
        private System.Windows.Forms.Panel cpnlOBalancce;
        private System.Windows.Forms.TextBox txtopening;
        private System.Windows.Forms.Label lbf5;
        private System.Windows.Forms.Panel cpnlArea;
        private System.Windows.Forms.Label lbf4;
        private System.Windows.Forms.Panel cpnlUnder;
        private System.Windows.Forms.Label lbf3;
        private System.Windows.Forms.Panel cpnlAccName;
        private System.Windows.Forms.Label lbf2;
        private System.Windows.Forms.Panel cpnlAcciD;
        private System.Windows.Forms.Label lbf1;
        private System.Windows.Forms.Panel cpnlContactPerson;
        private System.Windows.Forms.TextBox txtcontactPerson;
        private System.Windows.Forms.Label lbf14;
        private System.Windows.Forms.Panel cpnlRemark;
        private System.Windows.Forms.TextBox txtremark;
        private System.Windows.Forms.Label lbf13;
        private System.Windows.Forms.Panel cpnlBankAccType;
        private System.Windows.Forms.Label lbf12;
        private System.Windows.Forms.Panel cpnlbankAcc;
        private System.Windows.Forms.Label lbf11;
        private System.Windows.Forms.Panel cpnlgstReg;
        private System.Windows.Forms.TextBox txtgst;
        private System.Windows.Forms.Label lbf10;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel pnlSave;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel btnDelete;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.ComboBox cbDrCr;
        private System.Windows.Forms.ComboBox cbSupplierType;
        private System.Windows.Forms.ComboBox cbUnder;
        private System.Windows.Forms.ComboBox cbArea;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.ComboBox cbPlaceSupply;
        public System.Windows.Forms.Label lbAccID;
        public System.Windows.Forms.Label lbAcc;
        public System.Windows.Forms.TextBox txtname;
    }
}
