namespace SyviRen
{
    partial class frmNavigation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNavigation));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.flpCards = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblValidity = new System.Windows.Forms.Label();
            this.lblShopName = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.rdbAll = new System.Windows.Forms.RadioButton();
            this.rdb14days = new System.Windows.Forms.RadioButton();
            this.rdb7days = new System.Windows.Forms.RadioButton();
            this.rbLastMonth = new System.Windows.Forms.RadioButton();
            this.rbThisMonth = new System.Windows.Forms.RadioButton();
            this.pnlSalesMan = new System.Windows.Forms.Panel();
            this.lblSalesMan = new System.Windows.Forms.Label();
            this.pnlExpenses = new System.Windows.Forms.Panel();
            this.lblExpense = new System.Windows.Forms.Label();
            this.pnlProfit = new System.Windows.Forms.Panel();
            this.lblProfit = new System.Windows.Forms.Label();
            this.pnlSale = new System.Windows.Forms.Panel();
            this.lblSale = new System.Windows.Forms.Label();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel9.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel12.SuspendLayout();
            this.pnlSalesMan.SuspendLayout();
            this.pnlExpenses.SuspendLayout();
            this.pnlProfit.SuspendLayout();
            this.pnlSale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(749, 140);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(182, 75);
            this.panel1.TabIndex = 1;
            this.panel1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(59, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 19);
            this.label2.TabIndex = 2;
            this.label2.Text = "New Invoice";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Bahnschrift", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(58, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "Billing";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(15, 23);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(34, 31);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panel9
            // 
            this.panel9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel9.BackColor = System.Drawing.Color.Transparent;
            this.panel9.Controls.Add(this.flpCards);
            this.panel9.Location = new System.Drawing.Point(12, 5);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(919, 104);
            this.panel9.TabIndex = 9;
            // 
            // flpCards
            // 
            this.flpCards.AutoScroll = true;
            this.flpCards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpCards.Location = new System.Drawing.Point(0, 0);
            this.flpCards.Name = "flpCards";
            this.flpCards.Size = new System.Drawing.Size(919, 104);
            this.flpCards.TabIndex = 0;
            this.flpCards.WrapContents = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblValidity);
            this.panel2.Controls.Add(this.lblShopName);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.pictureBox3);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Location = new System.Drawing.Point(11, 539);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(919, 80);
            this.panel2.TabIndex = 11;
            // 
            // lblValidity
            // 
            this.lblValidity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblValidity.AutoSize = true;
            this.lblValidity.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValidity.ForeColor = System.Drawing.Color.Navy;
            this.lblValidity.Location = new System.Drawing.Point(831, 7);
            this.lblValidity.Name = "lblValidity";
            this.lblValidity.Size = new System.Drawing.Size(83, 19);
            this.lblValidity.TabIndex = 18;
            this.lblValidity.Text = "27-05-2026";
            // 
            // lblShopName
            // 
            this.lblShopName.AutoSize = true;
            this.lblShopName.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShopName.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblShopName.Location = new System.Drawing.Point(107, 43);
            this.lblShopName.Name = "lblShopName";
            this.lblShopName.Size = new System.Drawing.Size(0, 22);
            this.lblShopName.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(103, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(141, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "Wellcome.........";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(760, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 19);
            this.label5.TabIndex = 17;
            this.label5.Text = "Valid Till";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(22, 10);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(73, 56);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BackColor = System.Drawing.Color.Green;
            this.panel5.Location = new System.Drawing.Point(0, 31);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(917, 2);
            this.panel5.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Lavender;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 74);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(917, 4);
            this.panel4.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Lavender;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(917, 4);
            this.panel3.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel6.BackgroundImage")));
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Controls.Add(this.pictureBox4);
            this.panel6.Location = new System.Drawing.Point(794, 329);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(135, 154);
            this.panel6.TabIndex = 12;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(13, 22);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(110, 110);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 15;
            this.pictureBox4.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel12);
            this.groupBox1.Controls.Add(this.pnlSalesMan);
            this.groupBox1.Controls.Add(this.pnlExpenses);
            this.groupBox1.Controls.Add(this.pnlProfit);
            this.groupBox1.Controls.Add(this.pnlSale);
            this.groupBox1.Controls.Add(this.chart1);
            this.groupBox1.Location = new System.Drawing.Point(12, 117);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(776, 389);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Yellow;
            this.panel12.Controls.Add(this.rdbAll);
            this.panel12.Controls.Add(this.rdb14days);
            this.panel12.Controls.Add(this.rdb7days);
            this.panel12.Controls.Add(this.rbLastMonth);
            this.panel12.Controls.Add(this.rbThisMonth);
            this.panel12.Location = new System.Drawing.Point(163, 351);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(532, 30);
            this.panel12.TabIndex = 25;
            // 
            // rdbAll
            // 
            this.rdbAll.AutoSize = true;
            this.rdbAll.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbAll.Location = new System.Drawing.Point(9, 4);
            this.rdbAll.Name = "rdbAll";
            this.rdbAll.Size = new System.Drawing.Size(77, 21);
            this.rdbAll.TabIndex = 4;
            this.rdbAll.Text = "All Time";
            this.rdbAll.UseVisualStyleBackColor = true;
            this.rdbAll.CheckedChanged += new System.EventHandler(this.rdbAll_CheckedChanged);
            this.rdbAll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rdbAll_KeyDown);
            // 
            // rdb14days
            // 
            this.rdb14days.AutoSize = true;
            this.rdb14days.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdb14days.Location = new System.Drawing.Point(203, 4);
            this.rdb14days.Name = "rdb14days";
            this.rdb14days.Size = new System.Drawing.Size(112, 21);
            this.rdb14days.TabIndex = 3;
            this.rdb14days.Text = "Last 14 Days";
            this.rdb14days.UseVisualStyleBackColor = true;
            this.rdb14days.CheckedChanged += new System.EventHandler(this.rdbAll_CheckedChanged);
            this.rdb14days.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rdbAll_KeyDown);
            // 
            // rdb7days
            // 
            this.rdb7days.AutoSize = true;
            this.rdb7days.Checked = true;
            this.rdb7days.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdb7days.Location = new System.Drawing.Point(94, 4);
            this.rdb7days.Name = "rdb7days";
            this.rdb7days.Size = new System.Drawing.Size(104, 21);
            this.rdb7days.TabIndex = 2;
            this.rdb7days.TabStop = true;
            this.rdb7days.Text = "Last 7 Days";
            this.rdb7days.UseVisualStyleBackColor = true;
            this.rdb7days.CheckedChanged += new System.EventHandler(this.rdbAll_CheckedChanged);
            this.rdb7days.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rdbAll_KeyDown);
            // 
            // rbLastMonth
            // 
            this.rbLastMonth.AutoSize = true;
            this.rbLastMonth.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbLastMonth.Location = new System.Drawing.Point(425, 4);
            this.rbLastMonth.Name = "rbLastMonth";
            this.rbLastMonth.Size = new System.Drawing.Size(97, 21);
            this.rbLastMonth.TabIndex = 1;
            this.rbLastMonth.Text = "Last Month";
            this.rbLastMonth.UseVisualStyleBackColor = true;
            this.rbLastMonth.CheckedChanged += new System.EventHandler(this.rdbAll_CheckedChanged);
            this.rbLastMonth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rdbAll_KeyDown);
            // 
            // rbThisMonth
            // 
            this.rbThisMonth.AutoSize = true;
            this.rbThisMonth.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbThisMonth.Location = new System.Drawing.Point(317, 3);
            this.rbThisMonth.Name = "rbThisMonth";
            this.rbThisMonth.Size = new System.Drawing.Size(97, 21);
            this.rbThisMonth.TabIndex = 0;
            this.rbThisMonth.Text = "This Month";
            this.rbThisMonth.UseVisualStyleBackColor = true;
            this.rbThisMonth.CheckedChanged += new System.EventHandler(this.rdbAll_CheckedChanged);
            this.rbThisMonth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rdbAll_KeyDown);
            // 
            // pnlSalesMan
            // 
            this.pnlSalesMan.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.pnlSalesMan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSalesMan.BackgroundImage")));
            this.pnlSalesMan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlSalesMan.Controls.Add(this.lblSalesMan);
            this.pnlSalesMan.Location = new System.Drawing.Point(10, 265);
            this.pnlSalesMan.Name = "pnlSalesMan";
            this.pnlSalesMan.Size = new System.Drawing.Size(145, 52);
            this.pnlSalesMan.TabIndex = 24;
            this.pnlSalesMan.Click += new System.EventHandler(this.pnlSalesMan_Click);
            // 
            // lblSalesMan
            // 
            this.lblSalesMan.AutoSize = true;
            this.lblSalesMan.Font = new System.Drawing.Font("Bahnschrift", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesMan.ForeColor = System.Drawing.Color.White;
            this.lblSalesMan.Location = new System.Drawing.Point(5, 13);
            this.lblSalesMan.Name = "lblSalesMan";
            this.lblSalesMan.Size = new System.Drawing.Size(104, 23);
            this.lblSalesMan.TabIndex = 1;
            this.lblSalesMan.Text = "Sales Man ";
            this.lblSalesMan.Click += new System.EventHandler(this.pnlSalesMan_Click);
            // 
            // pnlExpenses
            // 
            this.pnlExpenses.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.pnlExpenses.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlExpenses.BackgroundImage")));
            this.pnlExpenses.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlExpenses.Controls.Add(this.lblExpense);
            this.pnlExpenses.Location = new System.Drawing.Point(10, 200);
            this.pnlExpenses.Name = "pnlExpenses";
            this.pnlExpenses.Size = new System.Drawing.Size(145, 52);
            this.pnlExpenses.TabIndex = 23;
            this.pnlExpenses.Click += new System.EventHandler(this.pnlExpenses_Click);
            // 
            // lblExpense
            // 
            this.lblExpense.AutoSize = true;
            this.lblExpense.Font = new System.Drawing.Font("Bahnschrift", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExpense.ForeColor = System.Drawing.Color.White;
            this.lblExpense.Location = new System.Drawing.Point(5, 13);
            this.lblExpense.Name = "lblExpense";
            this.lblExpense.Size = new System.Drawing.Size(134, 23);
            this.lblExpense.TabIndex = 1;
            this.lblExpense.Text = "Expense Chart";
            this.lblExpense.Click += new System.EventHandler(this.pnlExpenses_Click);
            // 
            // pnlProfit
            // 
            this.pnlProfit.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.pnlProfit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlProfit.BackgroundImage")));
            this.pnlProfit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlProfit.Controls.Add(this.lblProfit);
            this.pnlProfit.Location = new System.Drawing.Point(10, 129);
            this.pnlProfit.Name = "pnlProfit";
            this.pnlProfit.Size = new System.Drawing.Size(145, 52);
            this.pnlProfit.TabIndex = 22;
            this.pnlProfit.Click += new System.EventHandler(this.pnlProfit_Click);
            // 
            // lblProfit
            // 
            this.lblProfit.AutoSize = true;
            this.lblProfit.Font = new System.Drawing.Font("Bahnschrift", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProfit.ForeColor = System.Drawing.Color.White;
            this.lblProfit.Location = new System.Drawing.Point(5, 13);
            this.lblProfit.Name = "lblProfit";
            this.lblProfit.Size = new System.Drawing.Size(109, 23);
            this.lblProfit.TabIndex = 1;
            this.lblProfit.Text = "Profit Chart";
            this.lblProfit.Click += new System.EventHandler(this.pnlProfit_Click);
            // 
            // pnlSale
            // 
            this.pnlSale.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.pnlSale.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSale.BackgroundImage")));
            this.pnlSale.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlSale.Controls.Add(this.lblSale);
            this.pnlSale.Location = new System.Drawing.Point(10, 62);
            this.pnlSale.Name = "pnlSale";
            this.pnlSale.Size = new System.Drawing.Size(145, 52);
            this.pnlSale.TabIndex = 21;
            this.pnlSale.Click += new System.EventHandler(this.pnlSale_Click);
            // 
            // lblSale
            // 
            this.lblSale.AutoSize = true;
            this.lblSale.Font = new System.Drawing.Font("Bahnschrift", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSale.ForeColor = System.Drawing.Color.White;
            this.lblSale.Location = new System.Drawing.Point(10, 13);
            this.lblSale.Name = "lblSale";
            this.lblSale.Size = new System.Drawing.Size(100, 23);
            this.lblSale.TabIndex = 1;
            this.lblSale.Text = "Sale Chart";
            this.lblSale.Click += new System.EventHandler(this.pnlSale_Click);
            // 
            // chart1
            // 
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(170, 62);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(600, 283);
            this.chart1.TabIndex = 20;
            this.chart1.Text = "chart1";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.SteelBlue;
            this.label9.Location = new System.Drawing.Point(776, 508);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(146, 19);
            this.label9.TabIndex = 20;
            this.label9.Text = "Contoso Infotech Co.";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.SteelBlue;
            this.label8.Location = new System.Drawing.Point(843, 486);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 19);
            this.label8.TabIndex = 19;
            this.label8.Text = "Product of ";
            // 
            // frmNavigation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(943, 626);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmNavigation";
            this.Text = "frmNavigation";
            this.Load += new System.EventHandler(this.frmNavigation_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.pnlSalesMan.ResumeLayout(false);
            this.pnlSalesMan.PerformLayout();
            this.pnlExpenses.ResumeLayout(false);
            this.pnlExpenses.PerformLayout();
            this.pnlProfit.ResumeLayout(false);
            this.pnlProfit.PerformLayout();
            this.pnlSale.ResumeLayout(false);
            this.pnlSale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.FlowLayoutPanel flpCards;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblShopName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel pnlSalesMan;
        private System.Windows.Forms.Label lblSalesMan;
        private System.Windows.Forms.Panel pnlExpenses;
        private System.Windows.Forms.Label lblExpense;
        private System.Windows.Forms.Panel pnlProfit;
        private System.Windows.Forms.Label lblProfit;
        private System.Windows.Forms.Panel pnlSale;
        private System.Windows.Forms.Label lblSale;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.RadioButton rdbAll;
        private System.Windows.Forms.RadioButton rdb14days;
        private System.Windows.Forms.RadioButton rdb7days;
        private System.Windows.Forms.RadioButton rbLastMonth;
        private System.Windows.Forms.RadioButton rbThisMonth;
        private System.Windows.Forms.Label lblValidity;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
    }
}
