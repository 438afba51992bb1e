namespace SyviRen
{
    partial class frmEmployeeMaster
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployeeMaster));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cpnlremarks = new System.Windows.Forms.Panel();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.lblf18 = new System.Windows.Forms.Label();
            this.cpnlDepartment = new System.Windows.Forms.Panel();
            this.cbDepartment = new System.Windows.Forms.ComboBox();
            this.lblf17 = new System.Windows.Forms.Label();
            this.cpnldesignation = new System.Windows.Forms.Panel();
            this.txtDeisgnation = new System.Windows.Forms.TextBox();
            this.lblf16 = new System.Windows.Forms.Label();
            this.cpnlQualification = new System.Windows.Forms.Panel();
            this.txtQualifiaction = new System.Windows.Forms.TextBox();
            this.lblf15 = new System.Windows.Forms.Label();
            this.cpnlBasicPay = new System.Windows.Forms.Panel();
            this.txtBasicPay = new System.Windows.Forms.TextBox();
            this.lbf14 = new System.Windows.Forms.Label();
            this.cpnljoindate = new System.Windows.Forms.Panel();
            this.dpJoin = new System.Windows.Forms.DateTimePicker();
            this.lbf13 = new System.Windows.Forms.Label();
            this.cpnlbirthdate = new System.Windows.Forms.Panel();
            this.dpBirth = new System.Windows.Forms.DateTimePicker();
            this.lbf12 = new System.Windows.Forms.Label();
            this.cpnlbankAccType = new System.Windows.Forms.Panel();
            this.cbBankAccType = new System.Windows.Forms.ComboBox();
            this.lbf11 = new System.Windows.Forms.Label();
            this.cpnlbankAccNo = new System.Windows.Forms.Panel();
            this.txtBankAccNo = new System.Windows.Forms.TextBox();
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
            this.label2 = new System.Windows.Forms.Label();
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
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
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
            this.panel14 = new System.Windows.Forms.Panel();
            this.lblImgUrl = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.cpnlremarks.SuspendLayout();
            this.cpnlDepartment.SuspendLayout();
            this.cpnldesignation.SuspendLayout();
            this.cpnlQualification.SuspendLayout();
            this.cpnlBasicPay.SuspendLayout();
            this.cpnljoindate.SuspendLayout();
            this.cpnlbirthdate.SuspendLayout();
            this.cpnlbankAccType.SuspendLayout();
            this.cpnlbankAccNo.SuspendLayout();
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
            this.groupBox3.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.btnDelete.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel24.SuspendLayout();
            this.pnlSave.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new System.Drawing.Point(7, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(944, 25);
            this.panel2.TabIndex = 14;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(141, 19);
            this.label3.TabIndex = 0;
            this.label3.Text = "Employee Master";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(7, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(488, 604);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Employee Basic Details";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.cpnlremarks);
            this.panel1.Controls.Add(this.cpnlDepartment);
            this.panel1.Controls.Add(this.cpnldesignation);
            this.panel1.Controls.Add(this.cpnlQualification);
            this.panel1.Controls.Add(this.cpnlBasicPay);
            this.panel1.Controls.Add(this.cpnljoindate);
            this.panel1.Controls.Add(this.cpnlbirthdate);
            this.panel1.Controls.Add(this.cpnlbankAccType);
            this.panel1.Controls.Add(this.cpnlbankAccNo);
            this.panel1.Controls.Add(this.cpnlMobile);
            this.panel1.Controls.Add(this.cpnlPhone);
            this.panel1.Controls.Add(this.cpnlAddress);
            this.panel1.Controls.Add(this.cpnlCrDr);
            this.panel1.Controls.Add(this.cpnlOBalancce);
            this.panel1.Controls.Add(this.cpnlArea);
            this.panel1.Controls.Add(this.cpnlUnder);
            this.panel1.Controls.Add(this.cpnlAccName);
            this.panel1.Controls.Add(this.cpnlAcciD);
            this.panel1.Location = new System.Drawing.Point(12, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(464, 565);
            this.panel1.TabIndex = 18;
            // 
            // cpnlremarks
            // 
            this.cpnlremarks.Controls.Add(this.txtRemark);
            this.cpnlremarks.Controls.Add(this.lblf18);
            this.cpnlremarks.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlremarks.Location = new System.Drawing.Point(0, 606);
            this.cpnlremarks.Name = "cpnlremarks";
            this.cpnlremarks.Size = new System.Drawing.Size(447, 33);
            this.cpnlremarks.TabIndex = 18;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(156, 3);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(168, 26);
            this.txtRemark.TabIndex = 1;
            this.txtRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown);
            // 
            // lblf18
            // 
            this.lblf18.Location = new System.Drawing.Point(8, 9);
            this.lblf18.Name = "lblf18";
            this.lblf18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblf18.Size = new System.Drawing.Size(139, 20);
            this.lblf18.TabIndex = 0;
            this.lblf18.Text = "Remark :";
            this.lblf18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpnlDepartment
            // 
            this.cpnlDepartment.Controls.Add(this.cbDepartment);
            this.cpnlDepartment.Controls.Add(this.lblf17);
            this.cpnlDepartment.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlDepartment.Location = new System.Drawing.Point(0, 573);
            this.cpnlDepartment.Name = "cpnlDepartment";
            this.cpnlDepartment.Size = new System.Drawing.Size(447, 33);
            this.cpnlDepartment.TabIndex = 17;
            // 
            // cbDepartment
            // 
            this.cbDepartment.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDepartment.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbDepartment.FormattingEnabled = true;
            this.cbDepartment.Location = new System.Drawing.Point(156, 2);
            this.cbDepartment.Name = "cbDepartment";
            this.cbDepartment.Size = new System.Drawing.Size(168, 28);
            this.cbDepartment.TabIndex = 5;
            this.cbDepartment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbDepartment_KeyDown);
            // 
            // lblf17
            // 
            this.lblf17.Location = new System.Drawing.Point(8, 9);
            this.lblf17.Name = "lblf17";
            this.lblf17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblf17.Size = new System.Drawing.Size(139, 20);
            this.lblf17.TabIndex = 0;
            this.lblf17.Text = "Department :";
            this.lblf17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpnldesignation
            // 
            this.cpnldesignation.Controls.Add(this.txtDeisgnation);
            this.cpnldesignation.Controls.Add(this.lblf16);
            this.cpnldesignation.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnldesignation.Location = new System.Drawing.Point(0, 540);
            this.cpnldesignation.Name = "cpnldesignation";
            this.cpnldesignation.Size = new System.Drawing.Size(447, 33);
            this.cpnldesignation.TabIndex = 16;
            // 
            // txtDeisgnation
            // 
            this.txtDeisgnation.Location = new System.Drawing.Point(156, 3);
            this.txtDeisgnation.Name = "txtDeisgnation";
            this.txtDeisgnation.Size = new System.Drawing.Size(168, 26);
            this.txtDeisgnation.TabIndex = 1;
            this.txtDeisgnation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown);
            // 
            // lblf16
            // 
            this.lblf16.Location = new System.Drawing.Point(8, 9);
            this.lblf16.Name = "lblf16";
            this.lblf16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblf16.Size = new System.Drawing.Size(139, 20);
            this.lblf16.TabIndex = 0;
            this.lblf16.Text = "Designation :";
            this.lblf16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpnlQualification
            // 
            this.cpnlQualification.Controls.Add(this.txtQualifiaction);
            this.cpnlQualification.Controls.Add(this.lblf15);
            this.cpnlQualification.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlQualification.Location = new System.Drawing.Point(0, 507);
            this.cpnlQualification.Name = "cpnlQualification";
            this.cpnlQualification.Size = new System.Drawing.Size(447, 33);
            this.cpnlQualification.TabIndex = 15;
            // 
            // txtQualifiaction
            // 
            this.txtQualifiaction.Location = new System.Drawing.Point(156, 4);
            this.txtQualifiaction.Name = "txtQualifiaction";
            this.txtQualifiaction.Size = new System.Drawing.Size(168, 26);
            this.txtQualifiaction.TabIndex = 1;
            this.txtQualifiaction.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown);
            // 
            // lblf15
            // 
            this.lblf15.Location = new System.Drawing.Point(8, 9);
            this.lblf15.Name = "lblf15";
            this.lblf15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblf15.Size = new System.Drawing.Size(139, 20);
            this.lblf15.TabIndex = 0;
            this.lblf15.Text = "Qualification :";
            this.lblf15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpnlBasicPay
            // 
            this.cpnlBasicPay.Controls.Add(this.txtBasicPay);
            this.cpnlBasicPay.Controls.Add(this.lbf14);
            this.cpnlBasicPay.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlBasicPay.Location = new System.Drawing.Point(0, 474);
            this.cpnlBasicPay.Name = "cpnlBasicPay";
            this.cpnlBasicPay.Size = new System.Drawing.Size(447, 33);
            this.cpnlBasicPay.TabIndex = 14;
            // 
            // txtBasicPay
            // 
            this.txtBasicPay.Location = new System.Drawing.Point(156, 4);
            this.txtBasicPay.Name = "txtBasicPay";
            this.txtBasicPay.Size = new System.Drawing.Size(168, 26);
            this.txtBasicPay.TabIndex = 1;
            this.txtBasicPay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown);
            this.txtBasicPay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtphone_KeyPress);
            // 
            // lbf14
            // 
            this.lbf14.Location = new System.Drawing.Point(8, 9);
            this.lbf14.Name = "lbf14";
            this.lbf14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbf14.Size = new System.Drawing.Size(139, 20);
            this.lbf14.TabIndex = 0;
            this.lbf14.Text = "Basic Paymet";
            this.lbf14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpnljoindate
            // 
            this.cpnljoindate.Controls.Add(this.dpJoin);
            this.cpnljoindate.Controls.Add(this.lbf13);
            this.cpnljoindate.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnljoindate.Location = new System.Drawing.Point(0, 441);
            this.cpnljoindate.Name = "cpnljoindate";
            this.cpnljoindate.Size = new System.Drawing.Size(447, 33);
            this.cpnljoindate.TabIndex = 13;
            // 
            // dpJoin
            // 
            this.dpJoin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpJoin.Location = new System.Drawing.Point(157, 3);
            this.dpJoin.Name = "dpJoin";
            this.dpJoin.Size = new System.Drawing.Size(167, 26);
            this.dpJoin.TabIndex = 2;
            this.dpJoin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown);
            // 
            // lbf13
            // 
            this.lbf13.Location = new System.Drawing.Point(8, 9);
            this.lbf13.Name = "lbf13";
            this.lbf13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbf13.Size = new System.Drawing.Size(139, 20);
            this.lbf13.TabIndex = 0;
            this.lbf13.Text = "Date of Join :";
            this.lbf13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpnlbirthdate
            // 
            this.cpnlbirthdate.Controls.Add(this.dpBirth);
            this.cpnlbirthdate.Controls.Add(this.lbf12);
            this.cpnlbirthdate.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlbirthdate.Location = new System.Drawing.Point(0, 408);
            this.cpnlbirthdate.Name = "cpnlbirthdate";
            this.cpnlbirthdate.Size = new System.Drawing.Size(447, 33);
            this.cpnlbirthdate.TabIndex = 12;
            // 
            // dpBirth
            // 
            this.dpBirth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpBirth.Location = new System.Drawing.Point(157, 3);
            this.dpBirth.Name = "dpBirth";
            this.dpBirth.Size = new System.Drawing.Size(167, 26);
            this.dpBirth.TabIndex = 1;
            this.dpBirth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown);
            // 
            // lbf12
            // 
            this.lbf12.Location = new System.Drawing.Point(8, 9);
            this.lbf12.Name = "lbf12";
            this.lbf12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbf12.Size = new System.Drawing.Size(139, 20);
            this.lbf12.TabIndex = 0;
            this.lbf12.Text = "Date_of_Birth :";
            this.lbf12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpnlbankAccType
            // 
            this.cpnlbankAccType.Controls.Add(this.cbBankAccType);
            this.cpnlbankAccType.Controls.Add(this.lbf11);
            this.cpnlbankAccType.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlbankAccType.Location = new System.Drawing.Point(0, 375);
            this.cpnlbankAccType.Name = "cpnlbankAccType";
            this.cpnlbankAccType.Size = new System.Drawing.Size(447, 33);
            this.cpnlbankAccType.TabIndex = 11;
            // 
            // cbBankAccType
            // 
            this.cbBankAccType.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbBankAccType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBankAccType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbBankAccType.FormattingEnabled = true;
            this.cbBankAccType.Items.AddRange(new object[] {
            "SAVING",
            "CURRENT",
            "FIXED DEPOSIT",
            "C.C"});
            this.cbBankAccType.Location = new System.Drawing.Point(156, 2);
            this.cbBankAccType.Name = "cbBankAccType";
            this.cbBankAccType.Size = new System.Drawing.Size(168, 28);
            this.cbBankAccType.TabIndex = 4;
            this.cbBankAccType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown);
            // 
            // lbf11
            // 
            this.lbf11.Location = new System.Drawing.Point(8, 9);
            this.lbf11.Name = "lbf11";
            this.lbf11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbf11.Size = new System.Drawing.Size(139, 20);
            this.lbf11.TabIndex = 0;
            this.lbf11.Text = "Bank Acc. Type :";
            this.lbf11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpnlbankAccNo
            // 
            this.cpnlbankAccNo.Controls.Add(this.txtBankAccNo);
            this.cpnlbankAccNo.Controls.Add(this.lbf10);
            this.cpnlbankAccNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlbankAccNo.Location = new System.Drawing.Point(0, 342);
            this.cpnlbankAccNo.Name = "cpnlbankAccNo";
            this.cpnlbankAccNo.Size = new System.Drawing.Size(447, 33);
            this.cpnlbankAccNo.TabIndex = 10;
            // 
            // txtBankAccNo
            // 
            this.txtBankAccNo.Location = new System.Drawing.Point(156, 4);
            this.txtBankAccNo.Name = "txtBankAccNo";
            this.txtBankAccNo.Size = new System.Drawing.Size(206, 26);
            this.txtBankAccNo.TabIndex = 1;
            this.txtBankAccNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown);
            this.txtBankAccNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtphone_KeyPress);
            // 
            // lbf10
            // 
            this.lbf10.Location = new System.Drawing.Point(8, 9);
            this.lbf10.Name = "lbf10";
            this.lbf10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbf10.Size = new System.Drawing.Size(139, 20);
            this.lbf10.TabIndex = 0;
            this.lbf10.Text = "Bank Acc No :";
            this.lbf10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpnlMobile
            // 
            this.cpnlMobile.Controls.Add(this.txtmobile);
            this.cpnlMobile.Controls.Add(this.lbf9);
            this.cpnlMobile.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlMobile.Location = new System.Drawing.Point(0, 309);
            this.cpnlMobile.Name = "cpnlMobile";
            this.cpnlMobile.Size = new System.Drawing.Size(447, 33);
            this.cpnlMobile.TabIndex = 8;
            // 
            // txtmobile
            // 
            this.txtmobile.Location = new System.Drawing.Point(156, 4);
            this.txtmobile.MaxLength = 10;
            this.txtmobile.Name = "txtmobile";
            this.txtmobile.Size = new System.Drawing.Size(175, 26);
            this.txtmobile.TabIndex = 1;
            this.txtmobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown);
            this.txtmobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtphone_KeyPress);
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
            this.cpnlPhone.Size = new System.Drawing.Size(447, 33);
            this.cpnlPhone.TabIndex = 7;
            // 
            // txtphone
            // 
            this.txtphone.Location = new System.Drawing.Point(156, 4);
            this.txtphone.MaxLength = 10;
            this.txtphone.Name = "txtphone";
            this.txtphone.Size = new System.Drawing.Size(175, 26);
            this.txtphone.TabIndex = 1;
            this.txtphone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown);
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
            this.cpnlAddress.Size = new System.Drawing.Size(447, 72);
            this.cpnlAddress.TabIndex = 6;
            // 
            // txtaddress
            // 
            this.txtaddress.Location = new System.Drawing.Point(156, 4);
            this.txtaddress.Multiline = true;
            this.txtaddress.Name = "txtaddress";
            this.txtaddress.Size = new System.Drawing.Size(292, 62);
            this.txtaddress.TabIndex = 1;
            this.txtaddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown);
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
            this.cpnlCrDr.Size = new System.Drawing.Size(447, 33);
            this.cpnlCrDr.TabIndex = 5;
            // 
            // cbDrCr
            // 
            this.cbDrCr.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbDrCr.DisplayMember = "0";
            this.cbDrCr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDrCr.FormattingEnabled = true;
            this.cbDrCr.Items.AddRange(new object[] {
            "DR",
            "CR"});
            this.cbDrCr.Location = new System.Drawing.Point(156, 2);
            this.cbDrCr.Name = "cbDrCr";
            this.cbDrCr.Size = new System.Drawing.Size(96, 28);
            this.cbDrCr.TabIndex = 2;
            this.cbDrCr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown);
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
            this.cpnlOBalancce.Size = new System.Drawing.Size(447, 33);
            this.cpnlOBalancce.TabIndex = 4;
            // 
            // txtopening
            // 
            this.txtopening.Location = new System.Drawing.Point(156, 4);
            this.txtopening.Name = "txtopening";
            this.txtopening.Size = new System.Drawing.Size(135, 26);
            this.txtopening.TabIndex = 1;
            this.txtopening.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown);
            this.txtopening.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtphone_KeyPress);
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
            this.cpnlArea.Size = new System.Drawing.Size(447, 33);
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
            this.cbArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown);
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
            this.cpnlUnder.Size = new System.Drawing.Size(447, 33);
            this.cpnlUnder.TabIndex = 2;
            // 
            // cbUnder
            // 
            this.cbUnder.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbUnder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnder.FormattingEnabled = true;
            this.cbUnder.Items.AddRange(new object[] {
            "Employee Account"});
            this.cbUnder.Location = new System.Drawing.Point(156, 2);
            this.cbUnder.Name = "cbUnder";
            this.cbUnder.Size = new System.Drawing.Size(175, 28);
            this.cbUnder.TabIndex = 3;
            this.cbUnder.TabStop = false;
            this.cbUnder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown);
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
            this.cpnlAccName.Size = new System.Drawing.Size(447, 33);
            this.cpnlAccName.TabIndex = 1;
            // 
            // txtname
            // 
            this.txtname.Location = new System.Drawing.Point(156, 4);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(256, 26);
            this.txtname.TabIndex = 1;
            this.txtname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyDown);
            // 
            // lbf2
            // 
            this.lbf2.Location = new System.Drawing.Point(8, 9);
            this.lbf2.Name = "lbf2";
            this.lbf2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbf2.Size = new System.Drawing.Size(139, 20);
            this.lbf2.TabIndex = 0;
            this.lbf2.Text = "Employee Name :";
            this.lbf2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpnlAcciD
            // 
            this.cpnlAcciD.Controls.Add(this.label2);
            this.cpnlAcciD.Controls.Add(this.lbAcc);
            this.cpnlAcciD.Controls.Add(this.lbAccID);
            this.cpnlAcciD.Controls.Add(this.lbf1);
            this.cpnlAcciD.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlAcciD.Location = new System.Drawing.Point(0, 0);
            this.cpnlAcciD.Name = "cpnlAcciD";
            this.cpnlAcciD.Size = new System.Drawing.Size(447, 39);
            this.cpnlAcciD.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(247, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "Ac ID";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbAcc
            // 
            this.lbAcc.AutoSize = true;
            this.lbAcc.Location = new System.Drawing.Point(364, 9);
            this.lbAcc.Name = "lbAcc";
            this.lbAcc.Size = new System.Drawing.Size(27, 20);
            this.lbAcc.TabIndex = 2;
            this.lbAcc.Text = "00";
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
            this.lbf1.Text = "No of Employee";
            this.lbf1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox2.Controls.Add(this.panel8);
            this.groupBox2.Controls.Add(this.panel15);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(519, 239);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(432, 400);
            this.groupBox2.TabIndex = 16;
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
            this.panel8.Location = new System.Drawing.Point(6, 24);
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
            this.panel15.Location = new System.Drawing.Point(6, 71);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(420, 314);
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
            this.dataGridView1.Size = new System.Drawing.Size(420, 314);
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
            // groupBox3
            // 
            this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox3.Controls.Add(this.panel13);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(501, 35);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(450, 195);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.panel3);
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Location = new System.Drawing.Point(6, 16);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(438, 173);
            this.panel13.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.btnDelete);
            this.panel3.Controls.Add(this.pnlSave);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 124);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(438, 73);
            this.panel3.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel4.Controls.Add(this.button3);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.panel7);
            this.panel4.Location = new System.Drawing.Point(2, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(135, 46);
            this.panel4.TabIndex = 23;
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
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.DimGray;
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(131, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(4, 42);
            this.panel5.TabIndex = 2;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(4, 7);
            this.panel6.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.DimGray;
            this.panel7.Controls.Add(this.panel16);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 42);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(135, 4);
            this.panel7.TabIndex = 1;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.White;
            this.panel16.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel16.Location = new System.Drawing.Point(0, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(7, 4);
            this.panel16.TabIndex = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Controls.Add(this.button1);
            this.btnDelete.Controls.Add(this.panel22);
            this.btnDelete.Controls.Add(this.panel24);
            this.btnDelete.Location = new System.Drawing.Point(307, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(129, 46);
            this.btnDelete.TabIndex = 22;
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
            this.pnlSave.Location = new System.Drawing.Point(154, 4);
            this.pnlSave.Name = "pnlSave";
            this.pnlSave.Size = new System.Drawing.Size(135, 46);
            this.pnlSave.TabIndex = 21;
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
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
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
            // panel14
            // 
            this.panel14.Controls.Add(this.lblImgUrl);
            this.panel14.Controls.Add(this.linkLabel1);
            this.panel14.Controls.Add(this.pictureBox1);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(438, 124);
            this.panel14.TabIndex = 0;
            // 
            // lblImgUrl
            // 
            this.lblImgUrl.AutoSize = true;
            this.lblImgUrl.Location = new System.Drawing.Point(23, 9);
            this.lblImgUrl.Name = "lblImgUrl";
            this.lblImgUrl.Size = new System.Drawing.Size(0, 20);
            this.lblImgUrl.TabIndex = 3;
            this.lblImgUrl.Visible = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(78, 50);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(100, 20);
            this.linkLabel1.TabIndex = 1;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Select Photo";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(196, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(106, 104);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // frmEmployeeMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(959, 648);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmEmployeeMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmEmployeeMaster";
            this.Load += new System.EventHandler(this.frmEmployeeMaster_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEmployeeMaster_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.cpnlremarks.ResumeLayout(false);
            this.cpnlremarks.PerformLayout();
            this.cpnlDepartment.ResumeLayout(false);
            this.cpnldesignation.ResumeLayout(false);
            this.cpnldesignation.PerformLayout();
            this.cpnlQualification.ResumeLayout(false);
            this.cpnlQualification.PerformLayout();
            this.cpnlBasicPay.ResumeLayout(false);
            this.cpnlBasicPay.PerformLayout();
            this.cpnljoindate.ResumeLayout(false);
            this.cpnlbirthdate.ResumeLayout(false);
            this.cpnlbankAccType.ResumeLayout(false);
            this.cpnlbankAccNo.ResumeLayout(false);
            this.cpnlbankAccNo.PerformLayout();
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
            this.groupBox3.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.btnDelete.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.pnlSave.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel cpnlBasicPay;
        private System.Windows.Forms.TextBox txtBasicPay;
        private System.Windows.Forms.Label lbf14;
        private System.Windows.Forms.Panel cpnljoindate;
        private System.Windows.Forms.DateTimePicker dpJoin;
        private System.Windows.Forms.Label lbf13;
        private System.Windows.Forms.Panel cpnlbirthdate;
        private System.Windows.Forms.DateTimePicker dpBirth;
        private System.Windows.Forms.Label lbf12;
        private System.Windows.Forms.Panel cpnlbankAccType;
        private System.Windows.Forms.ComboBox cbBankAccType;
        private System.Windows.Forms.Label lbf11;
        private System.Windows.Forms.Panel cpnlbankAccNo;
        private System.Windows.Forms.TextBox txtBankAccNo;
        private System.Windows.Forms.Label lbf10;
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
        private System.Windows.Forms.ComboBox cbDrCr;
        private System.Windows.Forms.Label lbf6;
        private System.Windows.Forms.Panel cpnlOBalancce;
        private System.Windows.Forms.TextBox txtopening;
        private System.Windows.Forms.Label lbf5;
        private System.Windows.Forms.Panel cpnlArea;
        private System.Windows.Forms.ComboBox cbArea;
        private System.Windows.Forms.Label lbf4;
        private System.Windows.Forms.Panel cpnlUnder;
        private System.Windows.Forms.ComboBox cbUnder;
        private System.Windows.Forms.Label lbf3;
        private System.Windows.Forms.Panel cpnlAccName;
        private System.Windows.Forms.TextBox txtname;
        private System.Windows.Forms.Label lbf2;
        private System.Windows.Forms.Panel cpnlAcciD;
        private System.Windows.Forms.Label lbAcc;
        private System.Windows.Forms.Label lbAccID;
        private System.Windows.Forms.Label lbf1;
        private System.Windows.Forms.Panel cpnlDepartment;
        private System.Windows.Forms.Label lblf17;
        private System.Windows.Forms.Panel cpnldesignation;
        private System.Windows.Forms.TextBox txtDeisgnation;
        private System.Windows.Forms.Label lblf16;
        private System.Windows.Forms.Panel cpnlQualification;
        private System.Windows.Forms.TextBox txtQualifiaction;
        private System.Windows.Forms.Label lblf15;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel btnDelete;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel pnlSave;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Panel cpnlremarks;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label lblf18;
        private System.Windows.Forms.Label lblImgUrl;
        private System.Windows.Forms.ComboBox cbDepartment;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.Label label2;
    }
}
