namespace SyviRen
{
    partial class frmSalesMain
    {
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemdescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.color = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mrp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dis_amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sellrate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gst_per = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gst_amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gsttype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.st_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.substockid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hsn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commissionPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Commission = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adjustedRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdjustedComminssions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lbltrNO = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtrefNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtp1 = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txtmobile = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtcustomerName = new System.Windows.Forms.TextBox();
            this.txtacID = new System.Windows.Forms.TextBox();
            this.lblSaleTillDate = new System.Windows.Forms.Label();
            this.lblCreditAmount = new System.Windows.Forms.Label();
            this.lblsalePoints = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.chkSaleMan = new System.Windows.Forms.CheckBox();
            this.cmbSalesMan = new System.Windows.Forms.ComboBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.lbltotalAmt = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbltaxable = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblcgst = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblsgst = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lbligst = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblRoundOff = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.chkRewardPoints = new System.Windows.Forms.CheckBox();
            this.pnlpoints = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.txtpoints = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtPaybleAmount = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtCash = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtOnline = new System.Windows.Forms.TextBox();
            this.cmbBank = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtExchange = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtExchangeBillNo = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtPaidAmount = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtCreditAmount = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.searchGrid = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.searchGrid)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlpoints.SuspendLayout();
            this.SuspendLayout();
            // 
            // col1
            // 
            this.col1.HeaderText = "Sr.";
            this.col1.Name = "col1";
            this.col1.MinimumWidth = 30;
            this.col1.FillWeight = 40F;
            this.col1.ReadOnly = true;
            // 
            // itemId
            // 
            this.itemId.HeaderText = "Item ID";
            this.itemId.Name = "itemId";
            this.itemId.MinimumWidth = 30;
            this.itemId.FillWeight = 60F;
            this.itemId.ReadOnly = true;
            this.itemId.Visible = false;
            // 
            // itemdescription
            // 
            this.itemdescription.HeaderText = "Item Description";
            this.itemdescription.Name = "itemdescription";
            this.itemdescription.MinimumWidth = 30;
            this.itemdescription.FillWeight = 260F;
            this.itemdescription.ReadOnly = true;
            // 
            // color
            // 
            this.color.HeaderText = "Colour";
            this.color.Name = "color";
            this.color.MinimumWidth = 30;
            this.color.FillWeight = 80F;
            this.color.ReadOnly = true;
            // 
            // mrp
            // 
            this.mrp.HeaderText = "MRP";
            this.mrp.Name = "mrp";
            this.mrp.MinimumWidth = 30;
            this.mrp.FillWeight = 70F;
            this.mrp.ReadOnly = true;
            // 
            // Qty
            // 
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.MinimumWidth = 30;
            this.Qty.FillWeight = 50F;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Dis. %";
            this.Column2.Name = "Column2";
            this.Column2.MinimumWidth = 30;
            this.Column2.FillWeight = 55F;
            this.Column2.ReadOnly = true;
            // 
            // dis_amt
            // 
            this.dis_amt.HeaderText = "Dis. Amt";
            this.dis_amt.Name = "dis_amt";
            this.dis_amt.MinimumWidth = 30;
            this.dis_amt.FillWeight = 70F;
            this.dis_amt.ReadOnly = true;
            // 
            // sellrate
            // 
            this.sellrate.HeaderText = "Rate";
            this.sellrate.Name = "sellrate";
            this.sellrate.MinimumWidth = 30;
            this.sellrate.FillWeight = 70F;
            this.sellrate.ReadOnly = true;
            // 
            // taxable
            // 
            this.taxable.HeaderText = "Taxable";
            this.taxable.Name = "taxable";
            this.taxable.MinimumWidth = 30;
            this.taxable.FillWeight = 80F;
            this.taxable.ReadOnly = true;
            // 
            // gst_per
            // 
            this.gst_per.HeaderText = "GST %";
            this.gst_per.Name = "gst_per";
            this.gst_per.MinimumWidth = 30;
            this.gst_per.FillWeight = 55F;
            this.gst_per.ReadOnly = true;
            // 
            // gst_amt
            // 
            this.gst_amt.HeaderText = "GST Amt";
            this.gst_amt.Name = "gst_amt";
            this.gst_amt.MinimumWidth = 30;
            this.gst_amt.FillWeight = 70F;
            this.gst_amt.ReadOnly = true;
            // 
            // total
            // 
            this.total.HeaderText = "Total";
            this.total.Name = "total";
            this.total.MinimumWidth = 30;
            this.total.FillWeight = 80F;
            this.total.ReadOnly = true;
            // 
            // gsttype
            // 
            this.gsttype.HeaderText = "GST Type";
            this.gsttype.Name = "gsttype";
            this.gsttype.MinimumWidth = 30;
            this.gsttype.FillWeight = 60F;
            this.gsttype.ReadOnly = true;
            // 
            // st_no
            // 
            this.st_no.HeaderText = "Barcode";
            this.st_no.Name = "st_no";
            this.st_no.MinimumWidth = 30;
            this.st_no.FillWeight = 80F;
            this.st_no.ReadOnly = true;
            this.st_no.Visible = false;
            // 
            // empCode
            // 
            this.empCode.HeaderText = "Sales Man";
            this.empCode.Name = "empCode";
            this.empCode.MinimumWidth = 30;
            this.empCode.FillWeight = 60F;
            this.empCode.ReadOnly = true;
            this.empCode.Visible = false;
            // 
            // stockid
            // 
            this.stockid.HeaderText = "Stock ID";
            this.stockid.Name = "stockid";
            this.stockid.MinimumWidth = 30;
            this.stockid.FillWeight = 60F;
            this.stockid.ReadOnly = true;
            this.stockid.Visible = false;
            // 
            // substockid
            // 
            this.substockid.HeaderText = "Sub Stock ID";
            this.substockid.Name = "substockid";
            this.substockid.MinimumWidth = 30;
            this.substockid.FillWeight = 60F;
            this.substockid.ReadOnly = true;
            this.substockid.Visible = false;
            // 
            // hsn
            // 
            this.hsn.HeaderText = "HSN";
            this.hsn.Name = "hsn";
            this.hsn.MinimumWidth = 30;
            this.hsn.FillWeight = 70F;
            this.hsn.ReadOnly = true;
            // 
            // commissionPer
            // 
            this.commissionPer.HeaderText = "Comm. %";
            this.commissionPer.Name = "commissionPer";
            this.commissionPer.MinimumWidth = 30;
            this.commissionPer.FillWeight = 55F;
            this.commissionPer.ReadOnly = true;
            this.commissionPer.Visible = false;
            // 
            // Commission
            // 
            this.Commission.HeaderText = "Commission";
            this.Commission.Name = "Commission";
            this.Commission.MinimumWidth = 30;
            this.Commission.FillWeight = 70F;
            this.Commission.ReadOnly = true;
            this.Commission.Visible = false;
            // 
            // adjustedRate
            // 
            this.adjustedRate.HeaderText = "Adjusted Rate";
            this.adjustedRate.Name = "adjustedRate";
            this.adjustedRate.MinimumWidth = 30;
            this.adjustedRate.FillWeight = 70F;
            this.adjustedRate.ReadOnly = true;
            this.adjustedRate.Visible = false;
            // 
            // AdjustedComminssions
            // 
            this.AdjustedComminssions.HeaderText = "Adjusted Comm.";
            this.AdjustedComminssions.Name = "AdjustedComminssions";
            this.AdjustedComminssions.MinimumWidth = 30;
            this.AdjustedComminssions.FillWeight = 70F;
            this.AdjustedComminssions.ReadOnly = true;
            this.AdjustedComminssions.Visible = false;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Tax Type";
            this.Column4.Name = "Column4";
            this.Column4.MinimumWidth = 30;
            this.Column4.FillWeight = 60F;
            this.Column4.ReadOnly = true;
            this.Column4.Visible = false;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Controls.Add(this.lbltrNO);
            this.pnlTop.Controls.Add(this.label2);
            this.pnlTop.Controls.Add(this.txtrefNo);
            this.pnlTop.Controls.Add(this.label3);
            this.pnlTop.Controls.Add(this.dtp1);
            this.pnlTop.Controls.Add(this.label4);
            this.pnlTop.Controls.Add(this.txtmobile);
            this.pnlTop.Controls.Add(this.label5);
            this.pnlTop.Controls.Add(this.txtcustomerName);
            this.pnlTop.Controls.Add(this.txtacID);
            this.pnlTop.Controls.Add(this.lblSaleTillDate);
            this.pnlTop.Controls.Add(this.lblCreditAmount);
            this.pnlTop.Controls.Add(this.lblsalePoints);
            this.pnlTop.Controls.Add(this.label18);
            this.pnlTop.Controls.Add(this.textBox1);
            this.pnlTop.Controls.Add(this.chkSaleMan);
            this.pnlTop.Controls.Add(this.cmbSalesMan);
            this.pnlTop.Controls.Add(this.checkBox4);
            this.pnlTop.Controls.Add(this.checkBox5);
            this.pnlTop.Controls.Add(this.checkBox6);
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1200, 100);
            this.pnlTop.TabIndex = 0;
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // label1
            // 
            this.label1.AutoSize = false;
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Bill No :";
            // 
            // lbltrNO
            // 
            this.lbltrNO.AutoSize = false;
            this.lbltrNO.Location = new System.Drawing.Point(75, 12);
            this.lbltrNO.Name = "lbltrNO";
            this.lbltrNO.Size = new System.Drawing.Size(70, 20);
            this.lbltrNO.TabIndex = 2;
            this.lbltrNO.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = false;
            this.label2.Location = new System.Drawing.Point(150, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "Invoice No :";
            // 
            // txtrefNo
            // 
            this.txtrefNo.Location = new System.Drawing.Point(230, 9);
            this.txtrefNo.Name = "txtrefNo";
            this.txtrefNo.Size = new System.Drawing.Size(100, 23);
            this.txtrefNo.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = false;
            this.label3.Location = new System.Drawing.Point(345, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "Date :";
            // 
            // dtp1
            // 
            this.dtp1.Location = new System.Drawing.Point(395, 9);
            this.dtp1.Name = "dtp1";
            this.dtp1.Size = new System.Drawing.Size(120, 23);
            this.dtp1.TabIndex = 6;
            this.dtp1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label4
            // 
            this.label4.AutoSize = false;
            this.label4.Location = new System.Drawing.Point(530, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 20);
            this.label4.TabIndex = 7;
            this.label4.Text = "Mobile :";
            // 
            // txtmobile
            // 
            this.txtmobile.Location = new System.Drawing.Point(595, 9);
            this.txtmobile.Name = "txtmobile";
            this.txtmobile.Size = new System.Drawing.Size(120, 23);
            this.txtmobile.TabIndex = 8;
            this.txtmobile.MaxLength = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = false;
            this.label5.Location = new System.Drawing.Point(730, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 20);
            this.label5.TabIndex = 9;
            this.label5.Text = "Customer :";
            // 
            // txtcustomerName
            // 
            this.txtcustomerName.Location = new System.Drawing.Point(810, 9);
            this.txtcustomerName.Name = "txtcustomerName";
            this.txtcustomerName.Size = new System.Drawing.Size(200, 23);
            this.txtcustomerName.TabIndex = 10;
            // 
            // txtacID
            // 
            this.txtacID.Location = new System.Drawing.Point(1015, 9);
            this.txtacID.Name = "txtacID";
            this.txtacID.Size = new System.Drawing.Size(50, 23);
            this.txtacID.TabIndex = 11;
            this.txtacID.Visible = false;
            // 
            // lblSaleTillDate
            // 
            this.lblSaleTillDate.AutoSize = false;
            this.lblSaleTillDate.Location = new System.Drawing.Point(530, 38);
            this.lblSaleTillDate.Name = "lblSaleTillDate";
            this.lblSaleTillDate.Size = new System.Drawing.Size(160, 20);
            this.lblSaleTillDate.TabIndex = 12;
            this.lblSaleTillDate.Text = "";
            // 
            // lblCreditAmount
            // 
            this.lblCreditAmount.AutoSize = false;
            this.lblCreditAmount.Location = new System.Drawing.Point(695, 38);
            this.lblCreditAmount.Name = "lblCreditAmount";
            this.lblCreditAmount.Size = new System.Drawing.Size(160, 20);
            this.lblCreditAmount.TabIndex = 13;
            this.lblCreditAmount.Text = "";
            // 
            // lblsalePoints
            // 
            this.lblsalePoints.AutoSize = false;
            this.lblsalePoints.Location = new System.Drawing.Point(860, 38);
            this.lblsalePoints.Name = "lblsalePoints";
            this.lblsalePoints.Size = new System.Drawing.Size(160, 20);
            this.lblsalePoints.TabIndex = 14;
            this.lblsalePoints.Text = "";
            // 
            // label18
            // 
            this.label18.AutoSize = false;
            this.label18.Location = new System.Drawing.Point(10, 68);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 20);
            this.label18.TabIndex = 15;
            this.label18.Text = "Barcode :";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(75, 65);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(200, 23);
            this.textBox1.TabIndex = 16;
            // 
            // chkSaleMan
            // 
            this.chkSaleMan.AutoSize = true;
            this.chkSaleMan.Location = new System.Drawing.Point(290, 67);
            this.chkSaleMan.Name = "chkSaleMan";
            this.chkSaleMan.Size = new System.Drawing.Size(90, 20);
            this.chkSaleMan.TabIndex = 17;
            this.chkSaleMan.Text = "Sales Man";
            // 
            // cmbSalesMan
            // 
            this.cmbSalesMan.Location = new System.Drawing.Point(385, 65);
            this.cmbSalesMan.Name = "cmbSalesMan";
            this.cmbSalesMan.Size = new System.Drawing.Size(150, 23);
            this.cmbSalesMan.TabIndex = 18;
            this.cmbSalesMan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalesMan.Visible = false;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(610, 67);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(120, 20);
            this.checkBox4.TabIndex = 19;
            this.checkBox4.Text = "Show Stock IDs";
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(735, 67);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(130, 20);
            this.checkBox5.TabIndex = 20;
            this.checkBox5.Text = "Auto Size Columns";
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(870, 67);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(140, 20);
            this.checkBox6.TabIndex = 21;
            this.checkBox6.Text = "Ask Date of Birth";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lbltotalAmt);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.lbltaxable);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.lblcgst);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.lblsgst);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.lbligst);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.lblRoundOff);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.txtDiscount);
            this.panel1.Controls.Add(this.chkRewardPoints);
            this.panel1.Controls.Add(this.pnlpoints);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.txtPaybleAmount);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.txtCash);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.txtOnline);
            this.panel1.Controls.Add(this.cmbBank);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.txtExchange);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.txtExchangeBillNo);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.txtPaidAmount);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.txtCreditAmount);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.button7);
            this.panel1.Location = new System.Drawing.Point(0, 520);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1200, 180);
            this.panel1.TabIndex = 22;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // label6
            // 
            this.label6.AutoSize = false;
            this.label6.Location = new System.Drawing.Point(10, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 20);
            this.label6.TabIndex = 23;
            this.label6.Text = "Total :";
            // 
            // lbltotalAmt
            // 
            this.lbltotalAmt.AutoSize = false;
            this.lbltotalAmt.Location = new System.Drawing.Point(85, 10);
            this.lbltotalAmt.Name = "lbltotalAmt";
            this.lbltotalAmt.Size = new System.Drawing.Size(110, 20);
            this.lbltotalAmt.TabIndex = 24;
            this.lbltotalAmt.Text = "";
            this.lbltotalAmt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            // 
            // label7
            // 
            this.label7.AutoSize = false;
            this.label7.Location = new System.Drawing.Point(200, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 20);
            this.label7.TabIndex = 25;
            this.label7.Text = "Taxable :";
            // 
            // lbltaxable
            // 
            this.lbltaxable.AutoSize = false;
            this.lbltaxable.Location = new System.Drawing.Point(275, 10);
            this.lbltaxable.Name = "lbltaxable";
            this.lbltaxable.Size = new System.Drawing.Size(110, 20);
            this.lbltaxable.TabIndex = 26;
            this.lbltaxable.Text = "";
            this.lbltaxable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            // 
            // label8
            // 
            this.label8.AutoSize = false;
            this.label8.Location = new System.Drawing.Point(390, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 20);
            this.label8.TabIndex = 27;
            this.label8.Text = "CGST :";
            // 
            // lblcgst
            // 
            this.lblcgst.AutoSize = false;
            this.lblcgst.Location = new System.Drawing.Point(465, 10);
            this.lblcgst.Name = "lblcgst";
            this.lblcgst.Size = new System.Drawing.Size(110, 20);
            this.lblcgst.TabIndex = 28;
            this.lblcgst.Text = "";
            this.lblcgst.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            // 
            // label9
            // 
            this.label9.AutoSize = false;
            this.label9.Location = new System.Drawing.Point(580, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 20);
            this.label9.TabIndex = 29;
            this.label9.Text = "SGST :";
            // 
            // lblsgst
            // 
            this.lblsgst.AutoSize = false;
            this.lblsgst.Location = new System.Drawing.Point(655, 10);
            this.lblsgst.Name = "lblsgst";
            this.lblsgst.Size = new System.Drawing.Size(110, 20);
            this.lblsgst.TabIndex = 30;
            this.lblsgst.Text = "";
            this.lblsgst.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            // 
            // label10
            // 
            this.label10.AutoSize = false;
            this.label10.Location = new System.Drawing.Point(770, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 20);
            this.label10.TabIndex = 31;
            this.label10.Text = "IGST :";
            // 
            // lbligst
            // 
            this.lbligst.AutoSize = false;
            this.lbligst.Location = new System.Drawing.Point(845, 10);
            this.lbligst.Name = "lbligst";
            this.lbligst.Size = new System.Drawing.Size(110, 20);
            this.lbligst.TabIndex = 32;
            this.lbligst.Text = "";
            this.lbligst.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            // 
            // label11
            // 
            this.label11.AutoSize = false;
            this.label11.Location = new System.Drawing.Point(960, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(75, 20);
            this.label11.TabIndex = 33;
            this.label11.Text = "Round Off :";
            // 
            // lblRoundOff
            // 
            this.lblRoundOff.AutoSize = false;
            this.lblRoundOff.Location = new System.Drawing.Point(1035, 10);
            this.lblRoundOff.Name = "lblRoundOff";
            this.lblRoundOff.Size = new System.Drawing.Size(110, 20);
            this.lblRoundOff.TabIndex = 34;
            this.lblRoundOff.Text = "";
            this.lblRoundOff.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            // 
            // label12
            // 
            this.label12.AutoSize = false;
            this.label12.Location = new System.Drawing.Point(10, 45);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 20);
            this.label12.TabIndex = 35;
            this.label12.Text = "Discount :";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(85, 42);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(90, 23);
            this.txtDiscount.TabIndex = 36;
            this.txtDiscount.Text = "0";
            // 
            // chkRewardPoints
            // 
            this.chkRewardPoints.AutoSize = true;
            this.chkRewardPoints.Location = new System.Drawing.Point(190, 44);
            this.chkRewardPoints.Name = "chkRewardPoints";
            this.chkRewardPoints.Size = new System.Drawing.Size(130, 20);
            this.chkRewardPoints.TabIndex = 37;
            this.chkRewardPoints.Text = "Reward Coupons";
            // 
            // pnlpoints
            // 
            this.pnlpoints.Controls.Add(this.label13);
            this.pnlpoints.Controls.Add(this.txtpoints);
            this.pnlpoints.Location = new System.Drawing.Point(325, 40);
            this.pnlpoints.Name = "pnlpoints";
            this.pnlpoints.Size = new System.Drawing.Size(190, 28);
            this.pnlpoints.TabIndex = 38;
            this.pnlpoints.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = false;
            this.label13.Location = new System.Drawing.Point(0, 5);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 20);
            this.label13.TabIndex = 39;
            this.label13.Text = "Coupon :";
            // 
            // txtpoints
            // 
            this.txtpoints.Location = new System.Drawing.Point(70, 2);
            this.txtpoints.Name = "txtpoints";
            this.txtpoints.Size = new System.Drawing.Size(100, 23);
            this.txtpoints.TabIndex = 40;
            this.txtpoints.Text = "0";
            // 
            // label14
            // 
            this.label14.AutoSize = false;
            this.label14.Location = new System.Drawing.Point(530, 45);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(75, 20);
            this.label14.TabIndex = 41;
            this.label14.Text = "Payable :";
            // 
            // txtPaybleAmount
            // 
            this.txtPaybleAmount.Location = new System.Drawing.Point(605, 42);
            this.txtPaybleAmount.Name = "txtPaybleAmount";
            this.txtPaybleAmount.Size = new System.Drawing.Size(130, 23);
            this.txtPaybleAmount.TabIndex = 42;
            this.txtPaybleAmount.ReadOnly = true;
            // 
            // label15
            // 
            this.label15.AutoSize = false;
            this.label15.Location = new System.Drawing.Point(10, 80);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(75, 20);
            this.label15.TabIndex = 43;
            this.label15.Text = "Cash :";
            // 
            // txtCash
            // 
            this.txtCash.Location = new System.Drawing.Point(85, 77);
            this.txtCash.Name = "txtCash";
            this.txtCash.Size = new System.Drawing.Size(90, 23);
            this.txtCash.TabIndex = 44;
            this.txtCash.Text = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = false;
            this.label16.Location = new System.Drawing.Point(190, 80);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 20);
            this.label16.TabIndex = 45;
            this.label16.Text = "Online :";
            // 
            // txtOnline
            // 
            this.txtOnline.Location = new System.Drawing.Point(250, 77);
            this.txtOnline.Name = "txtOnline";
            this.txtOnline.Size = new System.Drawing.Size(90, 23);
            this.txtOnline.TabIndex = 46;
            // 
            // cmbBank
            // 
            this.cmbBank.Location = new System.Drawing.Point(345, 77);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Size = new System.Drawing.Size(150, 23);
            this.cmbBank.TabIndex = 47;
            this.cmbBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBank.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = false;
            this.label17.Location = new System.Drawing.Point(510, 80);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(75, 20);
            this.label17.TabIndex = 48;
            this.label17.Text = "Exchange :";
            // 
            // txtExchange
            // 
            this.txtExchange.Location = new System.Drawing.Point(585, 77);
            this.txtExchange.Name = "txtExchange";
            this.txtExchange.Size = new System.Drawing.Size(90, 23);
            this.txtExchange.TabIndex = 49;
            this.txtExchange.Text = "0";
            // 
            // label19
            // 
            this.label19.AutoSize = false;
            this.label19.Location = new System.Drawing.Point(690, 80);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(80, 20);
            this.label19.TabIndex = 50;
            this.label19.Text = "Exch. Bill :";
            // 
            // txtExchangeBillNo
            // 
            this.txtExchangeBillNo.Location = new System.Drawing.Point(770, 77);
            this.txtExchangeBillNo.Name = "txtExchangeBillNo";
            this.txtExchangeBillNo.Size = new System.Drawing.Size(80, 23);
            this.txtExchangeBillNo.TabIndex = 51;
            // 
            // label20
            // 
            this.label20.AutoSize = false;
            this.label20.Location = new System.Drawing.Point(10, 115);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(75, 20);
            this.label20.TabIndex = 52;
            this.label20.Text = "Paid :";
            // 
            // txtPaidAmount
            // 
            this.txtPaidAmount.Location = new System.Drawing.Point(85, 112);
            this.txtPaidAmount.Name = "txtPaidAmount";
            this.txtPaidAmount.Size = new System.Drawing.Size(130, 23);
            this.txtPaidAmount.TabIndex = 53;
            this.txtPaidAmount.ReadOnly = true;
            // 
            // label21
            // 
            this.label21.AutoSize = false;
            this.label21.Location = new System.Drawing.Point(230, 115);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(60, 20);
            this.label21.TabIndex = 54;
            this.label21.Text = "Credit :";
            // 
            // txtCreditAmount
            // 
            this.txtCreditAmount.Location = new System.Drawing.Point(290, 112);
            this.txtCreditAmount.Name = "txtCreditAmount";
            this.txtCreditAmount.Size = new System.Drawing.Size(130, 23);
            this.txtCreditAmount.TabIndex = 55;
            this.txtCreditAmount.ReadOnly = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(10, 145);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 30);
            this.button1.TabIndex = 56;
            this.button1.Text = "Save [Ctrl+S]";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(140, 145);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(120, 30);
            this.button2.TabIndex = 57;
            this.button2.Text = "Open Bill [Ctrl+F]";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(270, 145);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(120, 30);
            this.button3.TabIndex = 58;
            this.button3.Text = "Print";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(400, 145);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(120, 30);
            this.button4.TabIndex = 59;
            this.button4.Text = "Delete";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(530, 145);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(120, 30);
            this.button7.TabIndex = 60;
            this.button7.Text = "New Bill";
            this.button7.UseVisualStyleBackColor = true;
            // 
            // searchGrid
            // 
            this.searchGrid.Location = new System.Drawing.Point(0, 100);
            this.searchGrid.Name = "searchGrid";
            this.searchGrid.Size = new System.Drawing.Size(1200, 420);
            this.searchGrid.TabIndex = 61;
            this.searchGrid.AllowUserToAddRows = false;
            this.searchGrid.AllowUserToDeleteRows = true;
            this.searchGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.searchGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.searchGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchGrid.RowHeadersWidth = 25;
            this.searchGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.searchGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col1,
            this.itemId,
            this.itemdescription,
            this.color,
            this.mrp,
            this.Qty,
            this.Column2,
            this.dis_amt,
            this.sellrate,
            this.taxable,
            this.gst_per,
            this.gst_amt,
            this.total,
            this.gsttype,
            this.st_no,
            this.empCode,
            this.stockid,
            this.substockid,
            this.hsn,
            this.commissionPer,
            this.Commission,
            this.adjustedRate,
            this.AdjustedComminssions,
            this.Column4});
            // 
            // frmSalesMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.searchGrid);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.KeyPreview = true;
            this.Name = "frmSalesMain";
            this.Text = "Sale";
            this.Load += new System.EventHandler(this.frmSalesMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSalesMain_KeyDown);
            this.chkRewardPoints.CheckedChanged += new System.EventHandler(this.chkRewardPoints_CheckedChanged);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            this.button7.Click += new System.EventHandler(this.button7_Click);
            this.txtExchangeBillNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtExchangeBillNo_KeyDown);
            this.searchGrid.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.searchGrid_RowsRemoved);
            this.searchGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.searchGrid_CellEndEdit);
            this.txtmobile.Leave += new System.EventHandler(this.txtmobile_Leave);
            this.txtcustomerName.Enter += new System.EventHandler(this.txtcustomerName_Enter);
            this.txtPaybleAmount.TextChanged += new System.EventHandler(this.txtPaybleAmount_TextChanged);
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            this.chkSaleMan.CheckedChanged += new System.EventHandler(this.chkSaleMan_CheckedChanged);
            this.txtDiscount.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            this.txtpoints.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            this.txtCash.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            this.txtExchange.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            this.txtExchange.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtExchange_KeyDown);
            this.txtExchange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtExchange_KeyPress);
            this.txtOnline.TextChanged += new System.EventHandler(this.txtOnline_TextChanged);
            this.label18.Click += new System.EventHandler(this.label18_Click);
            ((System.ComponentModel.ISupportInitialize)(this.searchGrid)).EndInit();
            this.pnlpoints.ResumeLayout(false);
            this.pnlpoints.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemdescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn color;
        private System.Windows.Forms.DataGridViewTextBoxColumn mrp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dis_amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn sellrate;
        private System.Windows.Forms.DataGridViewTextBoxColumn taxable;
        private System.Windows.Forms.DataGridViewTextBoxColumn gst_per;
        private System.Windows.Forms.DataGridViewTextBoxColumn gst_amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn total;
        private System.Windows.Forms.DataGridViewTextBoxColumn gsttype;
        private System.Windows.Forms.DataGridViewTextBoxColumn st_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn empCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn stockid;
        private System.Windows.Forms.DataGridViewTextBoxColumn substockid;
        private System.Windows.Forms.DataGridViewTextBoxColumn hsn;
        private System.Windows.Forms.DataGridViewTextBoxColumn commissionPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Commission;
        private System.Windows.Forms.DataGridViewTextBoxColumn adjustedRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdjustedComminssions;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbltrNO;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtrefNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtp1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtmobile;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtcustomerName;
        private System.Windows.Forms.TextBox txtacID;
        private System.Windows.Forms.Label lblSaleTillDate;
        private System.Windows.Forms.Label lblCreditAmount;
        private System.Windows.Forms.Label lblsalePoints;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.CheckBox chkSaleMan;
        private System.Windows.Forms.ComboBox cmbSalesMan;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbltotalAmt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbltaxable;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblcgst;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblsgst;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbligst;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblRoundOff;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.CheckBox chkRewardPoints;
        private System.Windows.Forms.Panel pnlpoints;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtpoints;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtPaybleAmount;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtCash;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtOnline;
        private System.Windows.Forms.ComboBox cmbBank;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtExchange;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtExchangeBillNo;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtPaidAmount;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtCreditAmount;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.DataGridView searchGrid;
    }
}
