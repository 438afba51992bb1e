using System.Drawing;
using System.Windows.Forms;

namespace SyviRen
{
    partial class frmCouponReports
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCouponReports));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            panel2 = new Panel();
            btnSummary = new Button();
            panel19 = new Panel();
            txtSumActive = new TextBox();
            panel20 = new Panel();
            label9 = new Label();
            panel7 = new Panel();
            txtSumRedeemed = new TextBox();
            panel8 = new Panel();
            label3 = new Label();
            panel9 = new Panel();
            txtSumExpired = new TextBox();
            panel10 = new Panel();
            label4 = new Label();
            panel5 = new Panel();
            txtSumUsed = new TextBox();
            panel6 = new Panel();
            label2 = new Label();
            panel37 = new Panel();
            txtSumTotal = new TextBox();
            panel38 = new Panel();
            label19 = new Label();
            panel3 = new Panel();
            panel4 = new Panel();
            dgvMain = new DataGridView();
            label1 = new Label();
            panel11 = new Panel();
            txtNoTotal = new TextBox();
            panel12 = new Panel();
            label5 = new Label();
            panel13 = new Panel();
            txtNoUsed = new TextBox();
            panel14 = new Panel();
            label6 = new Label();
            panel15 = new Panel();
            txtNoExpired = new TextBox();
            panel16 = new Panel();
            label7 = new Label();
            panel17 = new Panel();
            txtNoActive = new TextBox();
            panel18 = new Panel();
            label8 = new Label();
            panel1 = new Panel();
            panel21 = new Panel();
            comboBox1 = new ComboBox();
            label14 = new Label();
            button1 = new Button();
            panel22 = new Panel();
            dtp2 = new DateTimePicker();
            panel23 = new Panel();
            label12 = new Label();
            txtcontactno = new TextBox();
            panel34 = new Panel();
            dtp1 = new DateTimePicker();
            panel35 = new Panel();
            label13 = new Label();
            label11 = new Label();
            txtcouponno = new TextBox();
            label10 = new Label();
            pnlProgressBar = new Panel();
            progressBar1 = new ProgressBar();
            panel2.SuspendLayout();
            panel19.SuspendLayout();
            panel20.SuspendLayout();
            panel7.SuspendLayout();
            panel8.SuspendLayout();
            panel9.SuspendLayout();
            panel10.SuspendLayout();
            panel5.SuspendLayout();
            panel6.SuspendLayout();
            panel37.SuspendLayout();
            panel38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvMain).BeginInit();
            panel11.SuspendLayout();
            panel12.SuspendLayout();
            panel13.SuspendLayout();
            panel14.SuspendLayout();
            panel15.SuspendLayout();
            panel16.SuspendLayout();
            panel17.SuspendLayout();
            panel18.SuspendLayout();
            panel1.SuspendLayout();
            panel21.SuspendLayout();
            panel22.SuspendLayout();
            panel23.SuspendLayout();
            panel34.SuspendLayout();
            panel35.SuspendLayout();
            pnlProgressBar.SuspendLayout();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.Controls.Add(btnSummary);
            panel2.Controls.Add(panel19);
            panel2.Controls.Add(panel7);
            panel2.Controls.Add(panel9);
            panel2.Controls.Add(panel5);
            panel2.Controls.Add(panel37);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point(0, 565);
            panel2.Name = "panel2";
            panel2.Size = new Size(959, 100);
            panel2.TabIndex = 2;
            // 
            // btnSummary
            // 
            btnSummary.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSummary.BackColor = Color.Goldenrod;
            btnSummary.FlatAppearance.BorderSize = 0;
            btnSummary.FlatStyle = FlatStyle.Flat;
            btnSummary.Font = new Font("Bahnschrift", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSummary.ForeColor = Color.White;
            btnSummary.Image = (System.Drawing.Image)resources.GetObject("btnSummary.Image");
            btnSummary.ImageAlign = ContentAlignment.MiddleRight;
            btnSummary.Location = new Point(783, 18);
            btnSummary.Name = "btnSummary";
            btnSummary.Size = new Size(166, 26);
            btnSummary.TabIndex = 47;
            btnSummary.Text = "Send To All";
            btnSummary.TextAlign = ContentAlignment.MiddleLeft;
            btnSummary.UseVisualStyleBackColor = false;
            btnSummary.Click += btnSummary_Click;
            // 
            // panel19
            // 
            panel19.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel19.BorderStyle = BorderStyle.FixedSingle;
            panel19.Controls.Add(txtSumActive);
            panel19.Controls.Add(panel20);
            panel19.Location = new Point(317, 19);
            panel19.Name = "panel19";
            panel19.Size = new Size(283, 28);
            panel19.TabIndex = 27;
            // 
            // txtSumActive
            // 
            txtSumActive.Dock = DockStyle.Fill;
            txtSumActive.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSumActive.Location = new Point(146, 0);
            txtSumActive.Name = "txtSumActive";
            txtSumActive.ReadOnly = true;
            txtSumActive.Size = new Size(135, 26);
            txtSumActive.TabIndex = 5;
            txtSumActive.TabStop = false;
            txtSumActive.Text = "0";
            // 
            // panel20
            // 
            panel20.BackColor = Color.SteelBlue;
            panel20.Controls.Add(label9);
            panel20.Dock = DockStyle.Left;
            panel20.ForeColor = Color.Black;
            panel20.Location = new Point(0, 0);
            panel20.Name = "panel20";
            panel20.Size = new Size(146, 26);
            panel20.TabIndex = 4;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Bahnschrift", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label9.ForeColor = Color.White;
            label9.Location = new Point(4, 3);
            label9.Name = "label9";
            label9.Size = new Size(124, 17);
            label9.TabIndex = 1;
            label9.Text = "Active Coupons of";
            // 
            // panel7
            // 
            panel7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel7.BorderStyle = BorderStyle.FixedSingle;
            panel7.Controls.Add(txtSumRedeemed);
            panel7.Controls.Add(panel8);
            panel7.Location = new Point(666, 54);
            panel7.Name = "panel7";
            panel7.Size = new Size(283, 28);
            panel7.TabIndex = 26;
            // 
            // txtSumRedeemed
            // 
            txtSumRedeemed.Dock = DockStyle.Fill;
            txtSumRedeemed.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSumRedeemed.Location = new Point(157, 0);
            txtSumRedeemed.Name = "txtSumRedeemed";
            txtSumRedeemed.ReadOnly = true;
            txtSumRedeemed.Size = new Size(124, 26);
            txtSumRedeemed.TabIndex = 5;
            txtSumRedeemed.TabStop = false;
            txtSumRedeemed.Text = "0";
            // 
            // panel8
            // 
            panel8.BackColor = Color.SteelBlue;
            panel8.Controls.Add(label3);
            panel8.Dock = DockStyle.Left;
            panel8.ForeColor = Color.Black;
            panel8.Location = new Point(0, 0);
            panel8.Name = "panel8";
            panel8.Size = new Size(157, 26);
            panel8.TabIndex = 4;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Bahnschrift", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.White;
            label3.Location = new Point(4, 3);
            label3.Name = "label3";
            label3.Size = new Size(147, 19);
            label3.TabIndex = 1;
            label3.Text = "Redeemed Amount";
            // 
            // panel9
            // 
            panel9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel9.BorderStyle = BorderStyle.FixedSingle;
            panel9.Controls.Add(txtSumExpired);
            panel9.Controls.Add(panel10);
            panel9.Location = new Point(318, 53);
            panel9.Name = "panel9";
            panel9.Size = new Size(283, 28);
            panel9.TabIndex = 25;
            // 
            // txtSumExpired
            // 
            txtSumExpired.Dock = DockStyle.Fill;
            txtSumExpired.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSumExpired.Location = new Point(146, 0);
            txtSumExpired.Name = "txtSumExpired";
            txtSumExpired.ReadOnly = true;
            txtSumExpired.Size = new Size(135, 26);
            txtSumExpired.TabIndex = 5;
            txtSumExpired.TabStop = false;
            txtSumExpired.Text = "0";
            // 
            // panel10
            // 
            panel10.BackColor = Color.SteelBlue;
            panel10.Controls.Add(label4);
            panel10.Dock = DockStyle.Left;
            panel10.ForeColor = Color.Black;
            panel10.Location = new Point(0, 0);
            panel10.Name = "panel10";
            panel10.Size = new Size(146, 26);
            panel10.TabIndex = 4;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Bahnschrift", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.White;
            label4.Location = new Point(4, 3);
            label4.Name = "label4";
            label4.Size = new Size(133, 17);
            label4.TabIndex = 1;
            label4.Text = "Expired Coupons of";
            // 
            // panel5
            // 
            panel5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel5.BorderStyle = BorderStyle.FixedSingle;
            panel5.Controls.Add(txtSumUsed);
            panel5.Controls.Add(panel6);
            panel5.Location = new Point(17, 54);
            panel5.Name = "panel5";
            panel5.Size = new Size(283, 28);
            panel5.TabIndex = 24;
            // 
            // txtSumUsed
            // 
            txtSumUsed.Dock = DockStyle.Fill;
            txtSumUsed.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSumUsed.Location = new Point(146, 0);
            txtSumUsed.Name = "txtSumUsed";
            txtSumUsed.ReadOnly = true;
            txtSumUsed.Size = new Size(135, 26);
            txtSumUsed.TabIndex = 5;
            txtSumUsed.TabStop = false;
            txtSumUsed.Text = "0";
            // 
            // panel6
            // 
            panel6.BackColor = Color.SteelBlue;
            panel6.Controls.Add(label2);
            panel6.Dock = DockStyle.Left;
            panel6.ForeColor = Color.Black;
            panel6.Location = new Point(0, 0);
            panel6.Name = "panel6";
            panel6.Size = new Size(146, 26);
            panel6.TabIndex = 4;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Bahnschrift", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.White;
            label2.Location = new Point(4, 3);
            label2.Name = "label2";
            label2.Size = new Size(130, 19);
            label2.TabIndex = 1;
            label2.Text = "Used Coupons of";
            // 
            // panel37
            // 
            panel37.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel37.BorderStyle = BorderStyle.FixedSingle;
            panel37.Controls.Add(txtSumTotal);
            panel37.Controls.Add(panel38);
            panel37.Location = new Point(17, 19);
            panel37.Name = "panel37";
            panel37.Size = new Size(283, 28);
            panel37.TabIndex = 23;
            // 
            // txtSumTotal
            // 
            txtSumTotal.Dock = DockStyle.Fill;
            txtSumTotal.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSumTotal.Location = new Point(146, 0);
            txtSumTotal.Name = "txtSumTotal";
            txtSumTotal.ReadOnly = true;
            txtSumTotal.Size = new Size(135, 26);
            txtSumTotal.TabIndex = 5;
            txtSumTotal.TabStop = false;
            txtSumTotal.Text = "0";
            // 
            // panel38
            // 
            panel38.BackColor = Color.SteelBlue;
            panel38.Controls.Add(label19);
            panel38.Dock = DockStyle.Left;
            panel38.ForeColor = Color.Black;
            panel38.Location = new Point(0, 0);
            panel38.Name = "panel38";
            panel38.Size = new Size(146, 26);
            panel38.TabIndex = 4;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new Font("Bahnschrift", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label19.ForeColor = Color.White;
            label19.Location = new Point(4, 3);
            label19.Name = "label19";
            label19.Size = new Size(114, 17);
            label19.TabIndex = 1;
            label19.Text = "Total Coupons of";
            // 
            // panel3
            // 
            panel3.Dock = DockStyle.Left;
            panel3.Location = new Point(0, 114);
            panel3.Name = "panel3";
            panel3.Size = new Size(10, 451);
            panel3.TabIndex = 3;
            // 
            // panel4
            // 
            panel4.Dock = DockStyle.Right;
            panel4.Location = new Point(949, 114);
            panel4.Name = "panel4";
            panel4.Size = new Size(10, 451);
            panel4.TabIndex = 4;
            // 
            // dgvMain
            // 
            dgvMain.AllowUserToAddRows = false;
            dgvMain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvMain.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvMain.BackgroundColor = Color.WhiteSmoke;
            dgvMain.BorderStyle = BorderStyle.None;
            dgvMain.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Bahnschrift Condensed", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = Color.Maroon;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dgvMain.DefaultCellStyle = dataGridViewCellStyle2;
            dgvMain.Dock = DockStyle.Fill;
            dgvMain.Location = new Point(10, 114);
            dgvMain.Name = "dgvMain";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dgvMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgvMain.RowHeadersVisible = false;
            dgvMain.RowTemplate.DefaultCellStyle.BackColor = Color.WhiteSmoke;
            dgvMain.RowTemplate.DefaultCellStyle.Font = new Font("Bahnschrift", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dgvMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvMain.Size = new Size(939, 451);
            dgvMain.TabIndex = 5;
            dgvMain.CellContentClick += dgvMain_CellContentClick;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Bahnschrift", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(12, 10);
            label1.Name = "label1";
            label1.Size = new Size(177, 19);
            label1.TabIndex = 0;
            label1.Text = "Reward Coupon Report";
            // 
            // panel11
            // 
            panel11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel11.BorderStyle = BorderStyle.FixedSingle;
            panel11.Controls.Add(txtNoTotal);
            panel11.Controls.Add(panel12);
            panel11.Location = new Point(10, 42);
            panel11.Name = "panel11";
            panel11.Size = new Size(173, 28);
            panel11.TabIndex = 24;
            // 
            // txtNoTotal
            // 
            txtNoTotal.Dock = DockStyle.Fill;
            txtNoTotal.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtNoTotal.Location = new Point(109, 0);
            txtNoTotal.Name = "txtNoTotal";
            txtNoTotal.ReadOnly = true;
            txtNoTotal.Size = new Size(62, 26);
            txtNoTotal.TabIndex = 5;
            txtNoTotal.TabStop = false;
            txtNoTotal.Text = "0";
            // 
            // panel12
            // 
            panel12.BackColor = Color.SteelBlue;
            panel12.Controls.Add(label5);
            panel12.Dock = DockStyle.Left;
            panel12.ForeColor = Color.Black;
            panel12.Location = new Point(0, 0);
            panel12.Name = "panel12";
            panel12.Size = new Size(109, 26);
            panel12.TabIndex = 4;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Bahnschrift", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.ForeColor = Color.White;
            label5.Location = new Point(4, 3);
            label5.Name = "label5";
            label5.Size = new Size(98, 17);
            label5.TabIndex = 1;
            label5.Text = "Total Coupons";
            // 
            // panel13
            // 
            panel13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel13.BorderStyle = BorderStyle.FixedSingle;
            panel13.Controls.Add(txtNoUsed);
            panel13.Controls.Add(panel14);
            panel13.Location = new Point(10, 76);
            panel13.Name = "panel13";
            panel13.Size = new Size(173, 28);
            panel13.TabIndex = 25;
            // 
            // txtNoUsed
            // 
            txtNoUsed.Dock = DockStyle.Fill;
            txtNoUsed.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtNoUsed.Location = new Point(109, 0);
            txtNoUsed.Name = "txtNoUsed";
            txtNoUsed.ReadOnly = true;
            txtNoUsed.Size = new Size(62, 26);
            txtNoUsed.TabIndex = 5;
            txtNoUsed.TabStop = false;
            txtNoUsed.Text = "0";
            // 
            // panel14
            // 
            panel14.BackColor = Color.SteelBlue;
            panel14.Controls.Add(label6);
            panel14.Dock = DockStyle.Left;
            panel14.ForeColor = Color.Black;
            panel14.Location = new Point(0, 0);
            panel14.Name = "panel14";
            panel14.Size = new Size(109, 26);
            panel14.TabIndex = 4;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Bahnschrift", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.ForeColor = Color.White;
            label6.Location = new Point(4, 3);
            label6.Name = "label6";
            label6.Size = new Size(40, 17);
            label6.TabIndex = 1;
            label6.Text = "Used";
            // 
            // panel15
            // 
            panel15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel15.BorderStyle = BorderStyle.FixedSingle;
            panel15.Controls.Add(txtNoExpired);
            panel15.Controls.Add(panel16);
            panel15.Location = new Point(189, 76);
            panel15.Name = "panel15";
            panel15.Size = new Size(173, 28);
            panel15.TabIndex = 26;
            // 
            // txtNoExpired
            // 
            txtNoExpired.Dock = DockStyle.Fill;
            txtNoExpired.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtNoExpired.Location = new Point(109, 0);
            txtNoExpired.Name = "txtNoExpired";
            txtNoExpired.ReadOnly = true;
            txtNoExpired.Size = new Size(62, 26);
            txtNoExpired.TabIndex = 5;
            txtNoExpired.TabStop = false;
            txtNoExpired.Text = "0";
            // 
            // panel16
            // 
            panel16.BackColor = Color.SteelBlue;
            panel16.Controls.Add(label7);
            panel16.Dock = DockStyle.Left;
            panel16.ForeColor = Color.Black;
            panel16.Location = new Point(0, 0);
            panel16.Name = "panel16";
            panel16.Size = new Size(109, 26);
            panel16.TabIndex = 4;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Bahnschrift", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.ForeColor = Color.White;
            label7.Location = new Point(4, 3);
            label7.Name = "label7";
            label7.Size = new Size(57, 17);
            label7.TabIndex = 1;
            label7.Text = "Expired";
            // 
            // panel17
            // 
            panel17.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel17.BorderStyle = BorderStyle.FixedSingle;
            panel17.Controls.Add(txtNoActive);
            panel17.Controls.Add(panel18);
            panel17.Location = new Point(190, 43);
            panel17.Name = "panel17";
            panel17.Size = new Size(173, 28);
            panel17.TabIndex = 27;
            // 
            // txtNoActive
            // 
            txtNoActive.Dock = DockStyle.Fill;
            txtNoActive.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtNoActive.Location = new Point(109, 0);
            txtNoActive.Name = "txtNoActive";
            txtNoActive.ReadOnly = true;
            txtNoActive.Size = new Size(62, 26);
            txtNoActive.TabIndex = 5;
            txtNoActive.TabStop = false;
            txtNoActive.Text = "0";
            // 
            // panel18
            // 
            panel18.BackColor = Color.SteelBlue;
            panel18.Controls.Add(label8);
            panel18.Dock = DockStyle.Left;
            panel18.ForeColor = Color.Black;
            panel18.Location = new Point(0, 0);
            panel18.Name = "panel18";
            panel18.Size = new Size(109, 26);
            panel18.TabIndex = 4;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Bahnschrift", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.ForeColor = Color.White;
            label8.Location = new Point(4, 3);
            label8.Name = "label8";
            label8.Size = new Size(48, 17);
            label8.TabIndex = 1;
            label8.Text = "Active";
            // 
            // panel1
            // 
            panel1.Controls.Add(panel21);
            panel1.Controls.Add(panel17);
            panel1.Controls.Add(panel15);
            panel1.Controls.Add(panel13);
            panel1.Controls.Add(panel11);
            panel1.Controls.Add(label1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(959, 114);
            panel1.TabIndex = 1;
            // 
            // panel21
            // 
            panel21.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel21.BackColor = Color.Lavender;
            panel21.Controls.Add(comboBox1);
            panel21.Controls.Add(label14);
            panel21.Controls.Add(button1);
            panel21.Controls.Add(panel22);
            panel21.Controls.Add(txtcontactno);
            panel21.Controls.Add(panel34);
            panel21.Controls.Add(label11);
            panel21.Controls.Add(txtcouponno);
            panel21.Controls.Add(label10);
            panel21.Location = new Point(418, 7);
            panel21.Name = "panel21";
            panel21.Size = new Size(531, 90);
            panel21.TabIndex = 28;
            // 
            // comboBox1
            // 
            comboBox1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] { "All", "Used", "Active", "Expired" });
            comboBox1.Location = new Point(80, 59);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(132, 24);
            comboBox1.TabIndex = 65;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("Bahnschrift", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label14.Location = new Point(6, 64);
            label14.Name = "label14";
            label14.Size = new Size(69, 13);
            label14.TabIndex = 64;
            label14.Text = "Coupon Type";
            // 
            // button1
            // 
            button1.BackColor = Color.LightSteelBlue;
            button1.FlatStyle = FlatStyle.Flat;
            button1.Font = new Font("Bahnschrift", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button1.Location = new Point(420, 61);
            button1.Name = "button1";
            button1.Size = new Size(103, 23);
            button1.TabIndex = 63;
            button1.Text = "Submit";
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click;
            // 
            // panel22
            // 
            panel22.BorderStyle = BorderStyle.FixedSingle;
            panel22.Controls.Add(dtp2);
            panel22.Controls.Add(panel23);
            panel22.Location = new Point(233, 31);
            panel22.Name = "panel22";
            panel22.Size = new Size(173, 26);
            panel22.TabIndex = 49;
            // 
            // dtp2
            // 
            dtp2.Dock = DockStyle.Fill;
            dtp2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtp2.Format = DateTimePickerFormat.Short;
            dtp2.Location = new Point(60, 0);
            dtp2.Name = "dtp2";
            dtp2.Size = new Size(111, 26);
            dtp2.TabIndex = 5;
            // 
            // panel23
            // 
            panel23.BackColor = Color.SteelBlue;
            panel23.Controls.Add(label12);
            panel23.Dock = DockStyle.Left;
            panel23.ForeColor = Color.Black;
            panel23.Location = new Point(0, 0);
            panel23.Name = "panel23";
            panel23.Size = new Size(60, 24);
            panel23.TabIndex = 4;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("Bahnschrift", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label12.ForeColor = Color.White;
            label12.Location = new Point(3, 3);
            label12.Name = "label12";
            label12.Size = new Size(55, 17);
            label12.TabIndex = 1;
            label12.Text = "To Date";
            // 
            // txtcontactno
            // 
            txtcontactno.BackColor = Color.White;
            txtcontactno.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtcontactno.Location = new Point(80, 31);
            txtcontactno.Name = "txtcontactno";
            txtcontactno.Size = new Size(132, 23);
            txtcontactno.TabIndex = 8;
            txtcontactno.TabStop = false;
            // 
            // panel34
            // 
            panel34.BorderStyle = BorderStyle.FixedSingle;
            panel34.Controls.Add(dtp1);
            panel34.Controls.Add(panel35);
            panel34.Location = new Point(233, 2);
            panel34.Name = "panel34";
            panel34.Size = new Size(173, 26);
            panel34.TabIndex = 48;
            // 
            // dtp1
            // 
            dtp1.Dock = DockStyle.Fill;
            dtp1.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtp1.Format = DateTimePickerFormat.Short;
            dtp1.Location = new Point(65, 0);
            dtp1.Name = "dtp1";
            dtp1.Size = new Size(106, 24);
            dtp1.TabIndex = 5;
            // 
            // panel35
            // 
            panel35.BackColor = Color.SteelBlue;
            panel35.Controls.Add(label13);
            panel35.Dock = DockStyle.Left;
            panel35.ForeColor = Color.Black;
            panel35.Location = new Point(0, 0);
            panel35.Name = "panel35";
            panel35.Size = new Size(65, 24);
            panel35.TabIndex = 4;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("Bahnschrift", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label13.ForeColor = Color.White;
            label13.Location = new Point(13, 4);
            label13.Name = "label13";
            label13.Size = new Size(42, 17);
            label13.TabIndex = 1;
            label13.Text = "From";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Bahnschrift", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label11.Location = new Point(4, 36);
            label11.Name = "label11";
            label11.Size = new Size(62, 13);
            label11.TabIndex = 7;
            label11.Text = "Contact No";
            // 
            // txtcouponno
            // 
            txtcouponno.BackColor = Color.White;
            txtcouponno.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtcouponno.Location = new Point(80, 3);
            txtcouponno.Name = "txtcouponno";
            txtcouponno.Size = new Size(132, 23);
            txtcouponno.TabIndex = 6;
            txtcouponno.TabStop = false;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Bahnschrift", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.Location = new Point(6, 8);
            label10.Name = "label10";
            label10.Size = new Size(61, 13);
            label10.TabIndex = 0;
            label10.Text = "Coupon No";
            // 
            // pnlProgressBar
            // 
            pnlProgressBar.Anchor = AnchorStyles.Top;
            pnlProgressBar.Controls.Add(progressBar1);
            pnlProgressBar.Location = new Point(244, 298);
            pnlProgressBar.Name = "pnlProgressBar";
            pnlProgressBar.Size = new Size(470, 68);
            pnlProgressBar.TabIndex = 10;
            pnlProgressBar.Visible = false;
            // 
            // progressBar1
            // 
            progressBar1.Location = new Point(48, 23);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(384, 23);
            progressBar1.TabIndex = 0;
            // 
            // frmCouponReports
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(959, 665);
            Controls.Add(pnlProgressBar);
            Controls.Add(dgvMain);
            Controls.Add(panel4);
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmCouponReports";
            Text = "frmCouponReports";
            Load += frmCouponReports_Load;
            panel2.ResumeLayout(false);
            panel19.ResumeLayout(false);
            panel19.PerformLayout();
            panel20.ResumeLayout(false);
            panel20.PerformLayout();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel37.ResumeLayout(false);
            panel37.PerformLayout();
            panel38.ResumeLayout(false);
            panel38.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvMain).EndInit();
            panel11.ResumeLayout(false);
            panel11.PerformLayout();
            panel12.ResumeLayout(false);
            panel12.PerformLayout();
            panel13.ResumeLayout(false);
            panel13.PerformLayout();
            panel14.ResumeLayout(false);
            panel14.PerformLayout();
            panel15.ResumeLayout(false);
            panel15.PerformLayout();
            panel16.ResumeLayout(false);
            panel16.PerformLayout();
            panel17.ResumeLayout(false);
            panel17.PerformLayout();
            panel18.ResumeLayout(false);
            panel18.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel21.ResumeLayout(false);
            panel21.PerformLayout();
            panel22.ResumeLayout(false);
            panel23.ResumeLayout(false);
            panel23.PerformLayout();
            panel34.ResumeLayout(false);
            panel35.ResumeLayout(false);
            panel35.PerformLayout();
            pnlProgressBar.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.TextBox txtSumActive;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TextBox txtSumRedeemed;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TextBox txtSumExpired;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txtSumUsed;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.TextBox txtSumTotal;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.TextBox txtNoTotal;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.TextBox txtNoUsed;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.TextBox txtNoExpired;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.TextBox txtNoActive;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.TextBox txtcontactno;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtcouponno;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.DateTimePicker dtp2;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.DateTimePicker dtp1;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel pnlProgressBar;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnSummary;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label14;
    }
}
