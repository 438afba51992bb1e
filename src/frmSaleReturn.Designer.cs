namespace SyviRen
{
    partial class frmSaleReturn
    {
        private void InitializeComponent()
        {
            this.pnlSale = new System.Windows.Forms.Panel();
            this.txtrefNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtp1 = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.lbltrNO = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.searchGrid = new System.Windows.Forms.DataGridView();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lblAmount = new System.Windows.Forms.Label();
            this.lblrefNo = new System.Windows.Forms.Label();
            this.lblBillNo = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblPartName = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.txtCashCr = new System.Windows.Forms.TextBox();
            this.panel27 = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.panel29 = new System.Windows.Forms.Panel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel34 = new System.Windows.Forms.Panel();
            this.lblcahRecivedonBIll = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.panel33 = new System.Windows.Forms.Panel();
            this.lbldisocuntonItem = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.panel32 = new System.Windows.Forms.Panel();
            this.lbldiscountonBill = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.panel31 = new System.Windows.Forms.Panel();
            this.lblnoOfPerticular = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.lblAcID = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTaxable = new System.Windows.Forms.TextBox();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.txtTotalGSt = new System.Windows.Forms.TextBox();
            this.panel36 = new System.Windows.Forms.Panel();
            this.panel37 = new System.Windows.Forms.Panel();
            this.panel38 = new System.Windows.Forms.Panel();
            this.panel39 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.lblroundOff = new System.Windows.Forms.Label();
            this.panel40 = new System.Windows.Forms.Panel();
            this.CmbPayMode = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.panel41 = new System.Windows.Forms.Panel();
            this.panel42 = new System.Windows.Forms.Panel();
            this.panel43 = new System.Windows.Forms.Panel();
            this.panel44 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.panel45 = new System.Windows.Forms.Panel();
            this.lblrewardPoints = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.panel46 = new System.Windows.Forms.Panel();
            this.lblrewardAmountForSelected = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.panel47 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.txtUsedAmount = new System.Windows.Forms.TextBox();
            this.panel48 = new System.Windows.Forms.Panel();
            this.panel49 = new System.Windows.Forms.Panel();
            this.panel50 = new System.Windows.Forms.Panel();
            this.panel51 = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.pnlUsage = new System.Windows.Forms.Panel();
            this.panel56 = new System.Windows.Forms.Panel();
            this.panel55 = new System.Windows.Forms.Panel();
            this.panel54 = new System.Windows.Forms.Panel();
            this.panel53 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label24 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.panel52 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.txtCashcr2 = new System.Windows.Forms.TextBox();
            this.panel57 = new System.Windows.Forms.Panel();
            this.panel58 = new System.Windows.Forms.Panel();
            this.panel59 = new System.Windows.Forms.Panel();
            this.panel60 = new System.Windows.Forms.Panel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.lblTransactionNumber = new System.Windows.Forms.Label();
            this.col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemdescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colors = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.Column14 = new System.Windows.Forms.DataGridViewImageColumn();
            this.button6 = new System.Windows.Forms.Button();
            this.pnlSale.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel26.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel40.SuspendLayout();
            this.panel45.SuspendLayout();
            this.panel46.SuspendLayout();
            this.panel47.SuspendLayout();
            this.pnlUsage.SuspendLayout();
            this.panel52.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSale
            // 
            this.pnlSale.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSale.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSale.Location = new System.Drawing.Point(0, 0);
            this.pnlSale.Size = new System.Drawing.Size(1200, 80);
            this.pnlSale.Controls.Add(this.label1);
            this.pnlSale.Controls.Add(this.lblTransactionNumber);
            this.pnlSale.Controls.Add(this.label2);
            this.pnlSale.Controls.Add(this.lbltrNO);
            this.pnlSale.Controls.Add(this.panel5);
            this.pnlSale.Controls.Add(this.label3);
            this.pnlSale.Controls.Add(this.txtrefNo);
            this.pnlSale.Controls.Add(this.panel1);
            this.pnlSale.Controls.Add(this.panel2);
            this.pnlSale.Controls.Add(this.panel3);
            this.pnlSale.Controls.Add(this.panel4);
            this.pnlSale.Controls.Add(this.label4);
            this.pnlSale.Controls.Add(this.dtp1);
            this.pnlSale.Controls.Add(this.panel6);
            this.pnlSale.Controls.Add(this.label5);
            this.pnlSale.Controls.Add(this.textBox1);
            this.pnlSale.Controls.Add(this.panel7);
            this.pnlSale.Controls.Add(this.panel8);
            this.pnlSale.Controls.Add(this.panel10);
            this.pnlSale.Controls.Add(this.panel11);
            this.pnlSale.Controls.Add(this.button6);
            this.pnlSale.Name = "pnlSale";
            // 
            // txtrefNo
            // 
            this.txtrefNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtrefNo.Location = new System.Drawing.Point(204, 50);
            this.txtrefNo.Size = new System.Drawing.Size(110, 16);
            this.txtrefNo.Name = "txtrefNo";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(140, 50);
            this.label3.Size = new System.Drawing.Size(60, 17);
            this.label3.Text = "Ref No :";
            this.label3.Name = "label3";
            // 
            // dtp1
            // 
            this.dtp1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp1.CustomFormat = "dd/MM/yyyy";
            this.dtp1.Location = new System.Drawing.Point(378, 46);
            this.dtp1.Size = new System.Drawing.Size(120, 20);
            this.dtp1.Name = "dtp1";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(330, 50);
            this.label4.Size = new System.Drawing.Size(45, 17);
            this.label4.Text = "Date :";
            this.label4.Name = "label4";
            // 
            // lbltrNO
            // 
            this.lbltrNO.Location = new System.Drawing.Point(66, 50);
            this.lbltrNO.Size = new System.Drawing.Size(60, 17);
            this.lbltrNO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lbltrNO.Name = "lbltrNO";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Size = new System.Drawing.Size(50, 17);
            this.label2.Text = "Tr. ID :";
            this.label2.Name = "label2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(12, 8);
            this.label1.Size = new System.Drawing.Size(175, 24);
            this.label1.Text = "SALE RETURN No.";
            this.label1.Name = "label1";
            this.label1.DoubleClick += new System.EventHandler(this.label1_DoubleClick);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gray;
            this.panel4.Location = new System.Drawing.Point(315, 48);
            this.panel4.Size = new System.Drawing.Size(1, 20);
            this.panel4.Name = "panel4";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Gray;
            this.panel5.Location = new System.Drawing.Point(66, 68);
            this.panel5.Size = new System.Drawing.Size(60, 1);
            this.panel5.Name = "panel5";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Gray;
            this.panel6.Location = new System.Drawing.Point(378, 68);
            this.panel6.Size = new System.Drawing.Size(120, 1);
            this.panel6.Name = "panel6";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(202, 67);
            this.panel2.Size = new System.Drawing.Size(114, 1);
            this.panel2.Name = "panel2";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gray;
            this.panel3.Location = new System.Drawing.Point(202, 48);
            this.panel3.Size = new System.Drawing.Size(1, 20);
            this.panel3.Name = "panel3";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(202, 48);
            this.panel1.Size = new System.Drawing.Size(114, 1);
            this.panel1.Name = "panel1";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(520, 50);
            this.label5.Size = new System.Drawing.Size(60, 17);
            this.label5.Text = "Bill No :";
            this.label5.Name = "label5";
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(584, 50);
            this.textBox1.Size = new System.Drawing.Size(120, 16);
            this.textBox1.Name = "textBox1";
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Gray;
            this.panel8.Location = new System.Drawing.Point(582, 67);
            this.panel8.Size = new System.Drawing.Size(124, 1);
            this.panel8.Name = "panel8";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Gray;
            this.panel11.Location = new System.Drawing.Point(705, 48);
            this.panel11.Size = new System.Drawing.Size(1, 20);
            this.panel11.Name = "panel11";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Gray;
            this.panel7.Location = new System.Drawing.Point(582, 48);
            this.panel7.Size = new System.Drawing.Size(124, 1);
            this.panel7.Name = "panel7";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Gray;
            this.panel10.Location = new System.Drawing.Point(582, 48);
            this.panel10.Size = new System.Drawing.Size(1, 20);
            this.panel10.Name = "panel10";
            // 
            // searchGrid
            // 
            this.searchGrid.AllowUserToAddRows = false;
            this.searchGrid.AllowUserToDeleteRows = false;
            this.searchGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.searchGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.searchGrid.BackgroundColor = System.Drawing.Color.White;
            this.searchGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.searchGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.searchGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col1,
            this.itemId,
            this.itemdescription,
            this.colors,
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
            this.Column14});
            this.searchGrid.MultiSelect = false;
            this.searchGrid.ReadOnly = true;
            this.searchGrid.RowHeadersVisible = false;
            this.searchGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.searchGrid.Location = new System.Drawing.Point(272, 90);
            this.searchGrid.Size = new System.Drawing.Size(916, 396);
            this.searchGrid.Name = "searchGrid";
            this.searchGrid.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.searchGrid_RowsAdded);
            this.searchGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchGrid_KeyDown);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.Gray;
            this.panel14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.panel14.Location = new System.Drawing.Point(271, 89);
            this.panel14.Size = new System.Drawing.Size(1, 398);
            this.panel14.Name = "panel14";
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.Gray;
            this.panel15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel15.Location = new System.Drawing.Point(1188, 89);
            this.panel15.Size = new System.Drawing.Size(1, 398);
            this.panel15.Name = "panel15";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Gray;
            this.panel12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel12.Location = new System.Drawing.Point(271, 89);
            this.panel12.Size = new System.Drawing.Size(918, 1);
            this.panel12.Name = "panel12";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.Gray;
            this.panel13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel13.Location = new System.Drawing.Point(271, 486);
            this.panel13.Size = new System.Drawing.Size(918, 1);
            this.panel13.Name = "panel13";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(0, 80);
            this.panel9.Size = new System.Drawing.Size(262, 600);
            this.panel9.Controls.Add(this.label6);
            this.panel9.Controls.Add(this.lblPartName);
            this.panel9.Controls.Add(this.label7);
            this.panel9.Controls.Add(this.lblBillNo);
            this.panel9.Controls.Add(this.label9);
            this.panel9.Controls.Add(this.lblrefNo);
            this.panel9.Controls.Add(this.label10);
            this.panel9.Controls.Add(this.lblAmount);
            this.panel9.Controls.Add(this.label17);
            this.panel9.Controls.Add(this.lblAcID);
            this.panel9.Controls.Add(this.groupBox1);
            this.panel9.Name = "panel9";
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(120, 104);
            this.lblAmount.Size = new System.Drawing.Size(130, 17);
            this.lblAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblAmount.Name = "lblAmount";
            // 
            // lblrefNo
            // 
            this.lblrefNo.Location = new System.Drawing.Point(120, 80);
            this.lblrefNo.Size = new System.Drawing.Size(130, 17);
            this.lblrefNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblrefNo.Name = "lblrefNo";
            // 
            // lblBillNo
            // 
            this.lblBillNo.Location = new System.Drawing.Point(120, 56);
            this.lblBillNo.Size = new System.Drawing.Size(130, 17);
            this.lblBillNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblBillNo.Name = "lblBillNo";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 104);
            this.label10.Size = new System.Drawing.Size(105, 17);
            this.label10.Text = "Bill Amount";
            this.label10.Name = "label10";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 80);
            this.label9.Size = new System.Drawing.Size(105, 17);
            this.label9.Text = "Bill No";
            this.label9.Name = "label9";
            // 
            // lblPartName
            // 
            this.lblPartName.Location = new System.Drawing.Point(10, 28);
            this.lblPartName.Size = new System.Drawing.Size(240, 17);
            this.lblPartName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblPartName.Name = "lblPartName";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 56);
            this.label7.Size = new System.Drawing.Size(105, 17);
            this.label7.Text = "Bill Tr. ID";
            this.label7.Name = "label7";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 10);
            this.label6.Size = new System.Drawing.Size(240, 17);
            this.label6.Text = "Party Name";
            this.label6.Name = "label6";
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel16.Location = new System.Drawing.Point(272, 496);
            this.panel16.Size = new System.Drawing.Size(180, 56);
            this.panel16.Controls.Add(this.label14);
            this.panel16.Controls.Add(this.txtAmount);
            this.panel16.Controls.Add(this.panel17);
            this.panel16.Controls.Add(this.panel18);
            this.panel16.Controls.Add(this.panel19);
            this.panel16.Controls.Add(this.panel20);
            this.panel16.Name = "panel16";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 4);
            this.label14.Size = new System.Drawing.Size(168, 17);
            this.label14.Text = "Total Amount";
            this.label14.Name = "label14";
            // 
            // txtAmount
            // 
            this.txtAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmount.ReadOnly = true;
            this.txtAmount.BackColor = System.Drawing.Color.White;
            this.txtAmount.Location = new System.Drawing.Point(8, 27);
            this.txtAmount.Size = new System.Drawing.Size(164, 18);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.Gray;
            this.panel17.Location = new System.Drawing.Point(6, 25);
            this.panel17.Size = new System.Drawing.Size(168, 1);
            this.panel17.Name = "panel17";
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.Gray;
            this.panel18.Location = new System.Drawing.Point(6, 46);
            this.panel18.Size = new System.Drawing.Size(168, 1);
            this.panel18.Name = "panel18";
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.Gray;
            this.panel19.Location = new System.Drawing.Point(6, 25);
            this.panel19.Size = new System.Drawing.Size(1, 22);
            this.panel19.Name = "panel19";
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.Gray;
            this.panel20.Location = new System.Drawing.Point(173, 25);
            this.panel20.Size = new System.Drawing.Size(1, 22);
            this.panel20.Name = "panel20";
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel26.Location = new System.Drawing.Point(842, 496);
            this.panel26.Size = new System.Drawing.Size(180, 56);
            this.panel26.Controls.Add(this.label11);
            this.panel26.Controls.Add(this.txtCashCr);
            this.panel26.Controls.Add(this.panel27);
            this.panel26.Controls.Add(this.panel28);
            this.panel26.Controls.Add(this.panel29);
            this.panel26.Controls.Add(this.panel30);
            this.panel26.Name = "panel26";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 4);
            this.label11.Size = new System.Drawing.Size(168, 17);
            this.label11.Text = "Credit Amount";
            this.label11.Name = "label11";
            // 
            // txtCashCr
            // 
            this.txtCashCr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.txtCashCr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCashCr.ReadOnly = true;
            this.txtCashCr.BackColor = System.Drawing.Color.White;
            this.txtCashCr.Location = new System.Drawing.Point(8, 27);
            this.txtCashCr.Size = new System.Drawing.Size(164, 18);
            this.txtCashCr.Text = "0";
            this.txtCashCr.Name = "txtCashCr";
            // 
            // panel27
            // 
            this.panel27.BackColor = System.Drawing.Color.Gray;
            this.panel27.Location = new System.Drawing.Point(6, 25);
            this.panel27.Size = new System.Drawing.Size(168, 1);
            this.panel27.Name = "panel27";
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.Gray;
            this.panel28.Location = new System.Drawing.Point(6, 46);
            this.panel28.Size = new System.Drawing.Size(168, 1);
            this.panel28.Name = "panel28";
            // 
            // panel29
            // 
            this.panel29.BackColor = System.Drawing.Color.Gray;
            this.panel29.Location = new System.Drawing.Point(6, 25);
            this.panel29.Size = new System.Drawing.Size(1, 22);
            this.panel29.Name = "panel29";
            // 
            // panel30
            // 
            this.panel30.BackColor = System.Drawing.Color.Gray;
            this.panel30.Location = new System.Drawing.Point(173, 25);
            this.panel30.Size = new System.Drawing.Size(1, 22);
            this.panel30.Name = "panel30";
            // 
            // groupBox1
            // 
            this.groupBox1.Text = "Bill Details";
            this.groupBox1.Location = new System.Drawing.Point(6, 158);
            this.groupBox1.Size = new System.Drawing.Size(250, 196);
            this.groupBox1.Controls.Add(this.panel31);
            this.groupBox1.Controls.Add(this.panel32);
            this.groupBox1.Controls.Add(this.panel33);
            this.groupBox1.Controls.Add(this.panel34);
            this.groupBox1.Controls.Add(this.panel45);
            this.groupBox1.Controls.Add(this.panel46);
            this.groupBox1.Name = "groupBox1";
            // 
            // panel34
            // 
            this.panel34.Location = new System.Drawing.Point(6, 104);
            this.panel34.Size = new System.Drawing.Size(238, 26);
            this.panel34.Controls.Add(this.label16);
            this.panel34.Controls.Add(this.lblcahRecivedonBIll);
            this.panel34.Name = "panel34";
            // 
            // lblcahRecivedonBIll
            // 
            this.lblcahRecivedonBIll.Location = new System.Drawing.Point(144, 4);
            this.lblcahRecivedonBIll.Size = new System.Drawing.Size(94, 17);
            this.lblcahRecivedonBIll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblcahRecivedonBIll.Name = "lblcahRecivedonBIll";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(0, 4);
            this.label16.Size = new System.Drawing.Size(140, 17);
            this.label16.Text = "Cash Received on Bill";
            this.label16.Name = "label16";
            // 
            // panel33
            // 
            this.panel33.Location = new System.Drawing.Point(6, 76);
            this.panel33.Size = new System.Drawing.Size(238, 26);
            this.panel33.Controls.Add(this.label15);
            this.panel33.Controls.Add(this.lbldisocuntonItem);
            this.panel33.Name = "panel33";
            // 
            // lbldisocuntonItem
            // 
            this.lbldisocuntonItem.Location = new System.Drawing.Point(144, 4);
            this.lbldisocuntonItem.Size = new System.Drawing.Size(94, 17);
            this.lbldisocuntonItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lbldisocuntonItem.Name = "lbldisocuntonItem";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(0, 4);
            this.label15.Size = new System.Drawing.Size(140, 17);
            this.label15.Text = "Discount on Items";
            this.label15.Name = "label15";
            // 
            // panel32
            // 
            this.panel32.Location = new System.Drawing.Point(6, 48);
            this.panel32.Size = new System.Drawing.Size(238, 26);
            this.panel32.Controls.Add(this.label12);
            this.panel32.Controls.Add(this.lbldiscountonBill);
            this.panel32.Name = "panel32";
            // 
            // lbldiscountonBill
            // 
            this.lbldiscountonBill.Location = new System.Drawing.Point(144, 4);
            this.lbldiscountonBill.Size = new System.Drawing.Size(94, 17);
            this.lbldiscountonBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lbldiscountonBill.Name = "lbldiscountonBill";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(0, 4);
            this.label12.Size = new System.Drawing.Size(140, 17);
            this.label12.Text = "Discount on Bill";
            this.label12.Name = "label12";
            // 
            // panel31
            // 
            this.panel31.Location = new System.Drawing.Point(6, 20);
            this.panel31.Size = new System.Drawing.Size(238, 26);
            this.panel31.Controls.Add(this.label13);
            this.panel31.Controls.Add(this.lblnoOfPerticular);
            this.panel31.Name = "panel31";
            // 
            // lblnoOfPerticular
            // 
            this.lblnoOfPerticular.Location = new System.Drawing.Point(144, 4);
            this.lblnoOfPerticular.Size = new System.Drawing.Size(94, 17);
            this.lblnoOfPerticular.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblnoOfPerticular.Name = "lblnoOfPerticular";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(0, 4);
            this.label13.Size = new System.Drawing.Size(140, 17);
            this.label13.Text = "No. of Particulars";
            this.label13.Name = "label13";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.SteelBlue;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.Location = new System.Drawing.Point(272, 626);
            this.button1.Size = new System.Drawing.Size(100, 32);
            this.button1.Text = "Save";
            this.button1.Name = "button1";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblAcID
            // 
            this.lblAcID.Location = new System.Drawing.Point(120, 128);
            this.lblAcID.Size = new System.Drawing.Size(130, 17);
            this.lblAcID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblAcID.Name = "lblAcID";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 128);
            this.label17.Size = new System.Drawing.Size(105, 17);
            this.label17.Text = "A/c ID";
            this.label17.Name = "label17";
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel21.Location = new System.Drawing.Point(462, 496);
            this.panel21.Size = new System.Drawing.Size(180, 56);
            this.panel21.Controls.Add(this.label8);
            this.panel21.Controls.Add(this.txtTaxable);
            this.panel21.Controls.Add(this.panel22);
            this.panel21.Controls.Add(this.panel23);
            this.panel21.Controls.Add(this.panel24);
            this.panel21.Controls.Add(this.panel25);
            this.panel21.Name = "panel21";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 4);
            this.label8.Size = new System.Drawing.Size(168, 17);
            this.label8.Text = "Taxable Amount";
            this.label8.Name = "label8";
            // 
            // txtTaxable
            // 
            this.txtTaxable.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.txtTaxable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTaxable.ReadOnly = true;
            this.txtTaxable.BackColor = System.Drawing.Color.White;
            this.txtTaxable.Location = new System.Drawing.Point(8, 27);
            this.txtTaxable.Size = new System.Drawing.Size(164, 18);
            this.txtTaxable.Name = "txtTaxable";
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.Gray;
            this.panel22.Location = new System.Drawing.Point(6, 25);
            this.panel22.Size = new System.Drawing.Size(168, 1);
            this.panel22.Name = "panel22";
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.Color.Gray;
            this.panel23.Location = new System.Drawing.Point(6, 46);
            this.panel23.Size = new System.Drawing.Size(168, 1);
            this.panel23.Name = "panel23";
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.Gray;
            this.panel24.Location = new System.Drawing.Point(6, 25);
            this.panel24.Size = new System.Drawing.Size(1, 22);
            this.panel24.Name = "panel24";
            // 
            // panel25
            // 
            this.panel25.BackColor = System.Drawing.Color.Gray;
            this.panel25.Location = new System.Drawing.Point(173, 25);
            this.panel25.Size = new System.Drawing.Size(1, 22);
            this.panel25.Name = "panel25";
            // 
            // panel35
            // 
            this.panel35.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel35.Location = new System.Drawing.Point(652, 496);
            this.panel35.Size = new System.Drawing.Size(180, 56);
            this.panel35.Controls.Add(this.label18);
            this.panel35.Controls.Add(this.txtTotalGSt);
            this.panel35.Controls.Add(this.panel36);
            this.panel35.Controls.Add(this.panel37);
            this.panel35.Controls.Add(this.panel38);
            this.panel35.Controls.Add(this.panel39);
            this.panel35.Name = "panel35";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(6, 4);
            this.label18.Size = new System.Drawing.Size(168, 17);
            this.label18.Text = "Total GST";
            this.label18.Name = "label18";
            // 
            // txtTotalGSt
            // 
            this.txtTotalGSt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.txtTotalGSt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalGSt.ReadOnly = true;
            this.txtTotalGSt.BackColor = System.Drawing.Color.White;
            this.txtTotalGSt.Location = new System.Drawing.Point(8, 27);
            this.txtTotalGSt.Size = new System.Drawing.Size(164, 18);
            this.txtTotalGSt.Name = "txtTotalGSt";
            // 
            // panel36
            // 
            this.panel36.BackColor = System.Drawing.Color.Gray;
            this.panel36.Location = new System.Drawing.Point(6, 25);
            this.panel36.Size = new System.Drawing.Size(168, 1);
            this.panel36.Name = "panel36";
            // 
            // panel37
            // 
            this.panel37.BackColor = System.Drawing.Color.Gray;
            this.panel37.Location = new System.Drawing.Point(6, 46);
            this.panel37.Size = new System.Drawing.Size(168, 1);
            this.panel37.Name = "panel37";
            // 
            // panel38
            // 
            this.panel38.BackColor = System.Drawing.Color.Gray;
            this.panel38.Location = new System.Drawing.Point(6, 25);
            this.panel38.Size = new System.Drawing.Size(1, 22);
            this.panel38.Name = "panel38";
            // 
            // panel39
            // 
            this.panel39.BackColor = System.Drawing.Color.Gray;
            this.panel39.Location = new System.Drawing.Point(173, 25);
            this.panel39.Size = new System.Drawing.Size(1, 22);
            this.panel39.Name = "panel39";
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label19.Location = new System.Drawing.Point(1032, 500);
            this.label19.Size = new System.Drawing.Size(120, 17);
            this.label19.Text = "Round Off";
            this.label19.Name = "label19";
            // 
            // lblroundOff
            // 
            this.lblroundOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblroundOff.Location = new System.Drawing.Point(1032, 524);
            this.lblroundOff.Size = new System.Drawing.Size(120, 17);
            this.lblroundOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblroundOff.Name = "lblroundOff";
            // 
            // panel40
            // 
            this.panel40.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel40.Location = new System.Drawing.Point(652, 558);
            this.panel40.Size = new System.Drawing.Size(180, 56);
            this.panel40.Controls.Add(this.label20);
            this.panel40.Controls.Add(this.CmbPayMode);
            this.panel40.Controls.Add(this.panel41);
            this.panel40.Controls.Add(this.panel42);
            this.panel40.Controls.Add(this.panel43);
            this.panel40.Controls.Add(this.panel44);
            this.panel40.Name = "panel40";
            // 
            // CmbPayMode
            // 
            this.CmbPayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbPayMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CmbPayMode.Location = new System.Drawing.Point(8, 26);
            this.CmbPayMode.Size = new System.Drawing.Size(164, 21);
            this.CmbPayMode.Name = "CmbPayMode";
            this.CmbPayMode.SelectedIndexChanged += new System.EventHandler(this.CmbPayMode_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(6, 4);
            this.label20.Size = new System.Drawing.Size(168, 17);
            this.label20.Text = "Refund Mode";
            this.label20.Name = "label20";
            // 
            // panel41
            // 
            this.panel41.BackColor = System.Drawing.Color.Gray;
            this.panel41.Location = new System.Drawing.Point(6, 24);
            this.panel41.Size = new System.Drawing.Size(168, 1);
            this.panel41.Name = "panel41";
            // 
            // panel42
            // 
            this.panel42.BackColor = System.Drawing.Color.Gray;
            this.panel42.Location = new System.Drawing.Point(6, 48);
            this.panel42.Size = new System.Drawing.Size(168, 1);
            this.panel42.Name = "panel42";
            // 
            // panel43
            // 
            this.panel43.BackColor = System.Drawing.Color.Gray;
            this.panel43.Location = new System.Drawing.Point(6, 24);
            this.panel43.Size = new System.Drawing.Size(1, 25);
            this.panel43.Name = "panel43";
            // 
            // panel44
            // 
            this.panel44.BackColor = System.Drawing.Color.Gray;
            this.panel44.Location = new System.Drawing.Point(173, 24);
            this.panel44.Size = new System.Drawing.Size(1, 25);
            this.panel44.Name = "panel44";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.SteelBlue;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button2.Visible = false;
            this.button2.Location = new System.Drawing.Point(492, 626);
            this.button2.Size = new System.Drawing.Size(100, 32);
            this.button2.Text = "Delete";
            this.button2.Name = "button2";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.SteelBlue;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button3.Location = new System.Drawing.Point(382, 626);
            this.button3.Size = new System.Drawing.Size(100, 32);
            this.button3.Text = "Register";
            this.button3.Name = "button3";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // panel45
            // 
            this.panel45.Location = new System.Drawing.Point(6, 132);
            this.panel45.Size = new System.Drawing.Size(238, 26);
            this.panel45.Controls.Add(this.label22);
            this.panel45.Controls.Add(this.lblrewardPoints);
            this.panel45.Name = "panel45";
            // 
            // lblrewardPoints
            // 
            this.lblrewardPoints.Location = new System.Drawing.Point(144, 4);
            this.lblrewardPoints.Size = new System.Drawing.Size(94, 17);
            this.lblrewardPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblrewardPoints.Name = "lblrewardPoints";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(0, 4);
            this.label22.Size = new System.Drawing.Size(140, 17);
            this.label22.Text = "Reward Points Used";
            this.label22.Name = "label22";
            // 
            // panel46
            // 
            this.panel46.Location = new System.Drawing.Point(6, 160);
            this.panel46.Size = new System.Drawing.Size(238, 26);
            this.panel46.Controls.Add(this.label23);
            this.panel46.Controls.Add(this.lblrewardAmountForSelected);
            this.panel46.Name = "panel46";
            // 
            // lblrewardAmountForSelected
            // 
            this.lblrewardAmountForSelected.Location = new System.Drawing.Point(144, 4);
            this.lblrewardAmountForSelected.Size = new System.Drawing.Size(94, 17);
            this.lblrewardAmountForSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblrewardAmountForSelected.Name = "lblrewardAmountForSelected";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(0, 4);
            this.label23.Size = new System.Drawing.Size(140, 17);
            this.label23.Text = "Reward for Selected";
            this.label23.Name = "label23";
            // 
            // panel47
            // 
            this.panel47.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel47.Location = new System.Drawing.Point(272, 558);
            this.panel47.Size = new System.Drawing.Size(180, 56);
            this.panel47.Controls.Add(this.label21);
            this.panel47.Controls.Add(this.txtUsedAmount);
            this.panel47.Controls.Add(this.panel48);
            this.panel47.Controls.Add(this.panel49);
            this.panel47.Controls.Add(this.panel50);
            this.panel47.Controls.Add(this.panel51);
            this.panel47.Name = "panel47";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 4);
            this.label21.Size = new System.Drawing.Size(168, 17);
            this.label21.Text = "Used Amount";
            this.label21.Name = "label21";
            // 
            // txtUsedAmount
            // 
            this.txtUsedAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.txtUsedAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUsedAmount.Location = new System.Drawing.Point(8, 27);
            this.txtUsedAmount.Size = new System.Drawing.Size(164, 18);
            this.txtUsedAmount.Text = "0";
            this.txtUsedAmount.Name = "txtUsedAmount";
            this.txtUsedAmount.TextChanged += new System.EventHandler(this.txtUsedAmount_TextChanged);
            // 
            // panel48
            // 
            this.panel48.BackColor = System.Drawing.Color.Gray;
            this.panel48.Location = new System.Drawing.Point(6, 25);
            this.panel48.Size = new System.Drawing.Size(168, 1);
            this.panel48.Name = "panel48";
            // 
            // panel49
            // 
            this.panel49.BackColor = System.Drawing.Color.Gray;
            this.panel49.Location = new System.Drawing.Point(6, 46);
            this.panel49.Size = new System.Drawing.Size(168, 1);
            this.panel49.Name = "panel49";
            // 
            // panel50
            // 
            this.panel50.BackColor = System.Drawing.Color.Gray;
            this.panel50.Location = new System.Drawing.Point(6, 25);
            this.panel50.Size = new System.Drawing.Size(1, 22);
            this.panel50.Name = "panel50";
            // 
            // panel51
            // 
            this.panel51.BackColor = System.Drawing.Color.Gray;
            this.panel51.Location = new System.Drawing.Point(173, 25);
            this.panel51.Size = new System.Drawing.Size(1, 22);
            this.panel51.Name = "panel51";
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.SteelBlue;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button4.Location = new System.Drawing.Point(602, 626);
            this.button4.Size = new System.Drawing.Size(100, 32);
            this.button4.Text = "Credit Usage";
            this.button4.Name = "button4";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // pnlUsage
            // 
            this.pnlUsage.BackColor = System.Drawing.Color.White;
            this.pnlUsage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUsage.Visible = false;
            this.pnlUsage.Location = new System.Drawing.Point(420, 160);
            this.pnlUsage.Size = new System.Drawing.Size(460, 260);
            this.pnlUsage.Controls.Add(this.label24);
            this.pnlUsage.Controls.Add(this.button5);
            this.pnlUsage.Controls.Add(this.dataGridView1);
            this.pnlUsage.Controls.Add(this.panel53);
            this.pnlUsage.Controls.Add(this.panel54);
            this.pnlUsage.Controls.Add(this.panel55);
            this.pnlUsage.Controls.Add(this.panel56);
            this.pnlUsage.Name = "pnlUsage";
            // 
            // panel56
            // 
            this.panel56.BackColor = System.Drawing.Color.Gray;
            this.panel56.Location = new System.Drawing.Point(448, 41);
            this.panel56.Size = new System.Drawing.Size(1, 206);
            this.panel56.Name = "panel56";
            // 
            // panel55
            // 
            this.panel55.BackColor = System.Drawing.Color.Gray;
            this.panel55.Location = new System.Drawing.Point(9, 41);
            this.panel55.Size = new System.Drawing.Size(1, 206);
            this.panel55.Name = "panel55";
            // 
            // panel54
            // 
            this.panel54.BackColor = System.Drawing.Color.Gray;
            this.panel54.Location = new System.Drawing.Point(9, 246);
            this.panel54.Size = new System.Drawing.Size(440, 1);
            this.panel54.Name = "panel54";
            // 
            // panel53
            // 
            this.panel53.BackColor = System.Drawing.Color.Gray;
            this.panel53.Location = new System.Drawing.Point(9, 41);
            this.panel53.Size = new System.Drawing.Size(440, 1);
            this.panel53.Name = "panel53";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Location = new System.Drawing.Point(10, 42);
            this.dataGridView1.Size = new System.Drawing.Size(438, 204);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.DataSourceChanged += new System.EventHandler(this.dataGridView1_DataSourceChanged);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(10, 10);
            this.label24.Size = new System.Drawing.Size(300, 17);
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label24.Text = "Credit Note Usage";
            this.label24.Name = "label24";
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.SteelBlue;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.ForeColor = System.Drawing.Color.White;
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Location = new System.Drawing.Point(368, 4);
            this.button5.Size = new System.Drawing.Size(80, 28);
            this.button5.Text = "Close";
            this.button5.Name = "button5";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // panel52
            // 
            this.panel52.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel52.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel52.Location = new System.Drawing.Point(462, 558);
            this.panel52.Size = new System.Drawing.Size(180, 56);
            this.panel52.Controls.Add(this.label25);
            this.panel52.Controls.Add(this.txtCashcr2);
            this.panel52.Controls.Add(this.panel57);
            this.panel52.Controls.Add(this.panel58);
            this.panel52.Controls.Add(this.panel59);
            this.panel52.Controls.Add(this.panel60);
            this.panel52.Name = "panel52";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(6, 4);
            this.label25.Size = new System.Drawing.Size(168, 17);
            this.label25.Text = "Refundable Amount";
            this.label25.Name = "label25";
            // 
            // txtCashcr2
            // 
            this.txtCashcr2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.txtCashcr2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCashcr2.ReadOnly = true;
            this.txtCashcr2.BackColor = System.Drawing.Color.White;
            this.txtCashcr2.Location = new System.Drawing.Point(8, 27);
            this.txtCashcr2.Size = new System.Drawing.Size(164, 18);
            this.txtCashcr2.Name = "txtCashcr2";
            // 
            // panel57
            // 
            this.panel57.BackColor = System.Drawing.Color.Gray;
            this.panel57.Location = new System.Drawing.Point(6, 25);
            this.panel57.Size = new System.Drawing.Size(168, 1);
            this.panel57.Name = "panel57";
            // 
            // panel58
            // 
            this.panel58.BackColor = System.Drawing.Color.Gray;
            this.panel58.Location = new System.Drawing.Point(6, 46);
            this.panel58.Size = new System.Drawing.Size(168, 1);
            this.panel58.Name = "panel58";
            // 
            // panel59
            // 
            this.panel59.BackColor = System.Drawing.Color.Gray;
            this.panel59.Location = new System.Drawing.Point(6, 25);
            this.panel59.Size = new System.Drawing.Size(1, 22);
            this.panel59.Name = "panel59";
            // 
            // panel60
            // 
            this.panel60.BackColor = System.Drawing.Color.Gray;
            this.panel60.Location = new System.Drawing.Point(173, 25);
            this.panel60.Size = new System.Drawing.Size(1, 22);
            this.panel60.Name = "panel60";
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.SteelBlue;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Visible = false;
            this.btnPrint.Location = new System.Drawing.Point(712, 626);
            this.btnPrint.Size = new System.Drawing.Size(100, 32);
            this.btnPrint.Text = "Print";
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblTransactionNumber
            // 
            this.lblTransactionNumber.AutoSize = true;
            this.lblTransactionNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.lblTransactionNumber.Location = new System.Drawing.Point(195, 8);
            this.lblTransactionNumber.Size = new System.Drawing.Size(20, 24);
            this.lblTransactionNumber.Name = "lblTransactionNumber";
            // 
            // col1
            // 
            this.col1.FillWeight = 35F;
            this.col1.HeaderText = "Sr";
            this.col1.Name = "col1";
            // 
            // itemId
            // 
            this.itemId.FillWeight = 55F;
            this.itemId.HeaderText = "Item ID";
            this.itemId.Name = "itemId";
            // 
            // itemdescription
            // 
            this.itemdescription.FillWeight = 250F;
            this.itemdescription.HeaderText = "Item";
            this.itemdescription.Name = "itemdescription";
            // 
            // colors
            // 
            this.colors.FillWeight = 60F;
            this.colors.HeaderText = "Color";
            this.colors.Name = "colors";
            // 
            // mrp
            // 
            this.mrp.FillWeight = 60F;
            this.mrp.HeaderText = "MRP";
            this.mrp.Name = "mrp";
            // 
            // Qty
            // 
            this.Qty.FillWeight = 45F;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            // 
            // Column2
            // 
            this.Column2.FillWeight = 50F;
            this.Column2.HeaderText = "Dis %";
            this.Column2.Name = "Column2";
            // 
            // dis_amt
            // 
            this.dis_amt.FillWeight = 60F;
            this.dis_amt.HeaderText = "Dis Amt";
            this.dis_amt.Name = "dis_amt";
            // 
            // sellrate
            // 
            this.sellrate.FillWeight = 60F;
            this.sellrate.HeaderText = "Rate";
            this.sellrate.Name = "sellrate";
            // 
            // taxable
            // 
            this.taxable.FillWeight = 70F;
            this.taxable.HeaderText = "Taxable";
            this.taxable.Name = "taxable";
            // 
            // gst_per
            // 
            this.gst_per.FillWeight = 50F;
            this.gst_per.HeaderText = "GST %";
            this.gst_per.Name = "gst_per";
            // 
            // gst_amt
            // 
            this.gst_amt.FillWeight = 60F;
            this.gst_amt.HeaderText = "GST";
            this.gst_amt.Name = "gst_amt";
            // 
            // total
            // 
            this.total.FillWeight = 70F;
            this.total.HeaderText = "Total";
            this.total.Name = "total";
            // 
            // gsttype
            // 
            this.gsttype.FillWeight = 50F;
            this.gsttype.HeaderText = "gsttype";
            this.gsttype.Name = "gsttype";
            this.gsttype.Visible = false;
            // 
            // st_no
            // 
            this.st_no.FillWeight = 50F;
            this.st_no.HeaderText = "st_no";
            this.st_no.Name = "st_no";
            this.st_no.Visible = false;
            // 
            // empCode
            // 
            this.empCode.FillWeight = 50F;
            this.empCode.HeaderText = "empCode";
            this.empCode.Name = "empCode";
            this.empCode.Visible = false;
            // 
            // stockid
            // 
            this.stockid.FillWeight = 50F;
            this.stockid.HeaderText = "stockid";
            this.stockid.Name = "stockid";
            this.stockid.Visible = false;
            // 
            // substockid
            // 
            this.substockid.FillWeight = 50F;
            this.substockid.HeaderText = "substockid";
            this.substockid.Name = "substockid";
            this.substockid.Visible = false;
            // 
            // hsn
            // 
            this.hsn.FillWeight = 50F;
            this.hsn.HeaderText = "hsn";
            this.hsn.Name = "hsn";
            this.hsn.Visible = false;
            // 
            // commissionPer
            // 
            this.commissionPer.FillWeight = 50F;
            this.commissionPer.HeaderText = "commissionPer";
            this.commissionPer.Name = "commissionPer";
            this.commissionPer.Visible = false;
            // 
            // Commission
            // 
            this.Commission.FillWeight = 50F;
            this.Commission.HeaderText = "Commission";
            this.Commission.Name = "Commission";
            this.Commission.Visible = false;
            // 
            // adjustedRate
            // 
            this.adjustedRate.FillWeight = 50F;
            this.adjustedRate.HeaderText = "adjustedRate";
            this.adjustedRate.Name = "adjustedRate";
            this.adjustedRate.Visible = false;
            // 
            // AdjustedComminssions
            // 
            this.AdjustedComminssions.FillWeight = 50F;
            this.AdjustedComminssions.HeaderText = "AdjustedComminssions";
            this.AdjustedComminssions.Name = "AdjustedComminssions";
            this.AdjustedComminssions.Visible = false;
            // 
            // Column14
            // 
            this.Column14.FillWeight = 50F;
            this.Column14.HeaderText = "Column14";
            this.Column14.Name = "Column14";
            this.Column14.Visible = false;
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.SteelBlue;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.ForeColor = System.Drawing.Color.White;
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Location = new System.Drawing.Point(720, 42);
            this.button6.Size = new System.Drawing.Size(110, 30);
            this.button6.Text = "Select Bill";
            this.button6.Name = "button6";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.button6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.button6_KeyDown);
            // 
            // frmSaleReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1200, 680);
            this.Controls.Add(this.pnlUsage);
            this.Controls.Add(this.pnlSale);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.searchGrid);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.panel13);
            this.Controls.Add(this.panel14);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.panel16);
            this.Controls.Add(this.panel21);
            this.Controls.Add(this.panel35);
            this.Controls.Add(this.panel26);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.lblroundOff);
            this.Controls.Add(this.panel47);
            this.Controls.Add(this.panel52);
            this.Controls.Add(this.panel40);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.btnPrint);
            this.KeyPreview = true;
            this.Name = "frmSaleReturn";
            this.Text = "Sale Return";
            this.Load += new System.EventHandler(this.frmSaleReturn_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSaleReturn_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.searchGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.pnlSale.ResumeLayout(false);
            this.pnlSale.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel34.ResumeLayout(false);
            this.panel34.PerformLayout();
            this.panel33.ResumeLayout(false);
            this.panel33.PerformLayout();
            this.panel32.ResumeLayout(false);
            this.panel32.PerformLayout();
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            this.panel40.ResumeLayout(false);
            this.panel40.PerformLayout();
            this.panel45.ResumeLayout(false);
            this.panel45.PerformLayout();
            this.panel46.ResumeLayout(false);
            this.panel46.PerformLayout();
            this.panel47.ResumeLayout(false);
            this.panel47.PerformLayout();
            this.pnlUsage.ResumeLayout(false);
            this.pnlUsage.PerformLayout();
            this.panel52.ResumeLayout(false);
            this.panel52.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
