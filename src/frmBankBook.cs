/*
 * Builds a bank-book report for one account chosen from those whose Under is 'Bank Accounts'. Each
 * report run starts with an opening-balance row: the account's stored opening balance netted with
 * ledger totals dated before the From date. Ledger rows between the From and To dates follow, then
 * a closing row. All rows go into one shared DataTable that is bound to the grid. The table must
 * exist before any other step runs, so it is created first on load, and the Show button clears its
 * rows before rebuilding them.
 */
namespace SyviRen
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class frmBankBook : Form
    {
        /// <summary>
        /// Report rows in display order. All columns are untyped, so amounts are kept as text and
        /// totalled through CalculateColumnSum.
        /// </summary>
        private DataTable dtMain;
        private Panel panel1;
        private DateTimePicker dateTimePicker1;
        private Panel panel2;
        private Label label3;
        private Button button2;
        private Panel cpnl10;
        private DateTimePicker dateTimePicker2;
        private Panel panel7;
        private Label label2;
        public Label lblVoucherType;
        private DataGridView dataGridView1;
        private Panel cpnl4;
        private Panel panel28;
        private Label label1;
        /// <summary>
        /// Its SelectedValue is the Ac_ID, which every query on this form joins into its SQL text.
        /// </summary>
        private ComboBox cmbPaymentMode;
        private CommanFunctions CF;
        private IContainer components;

        public frmBankBook()
        {
            this.CF = new CommanFunctions();
            this.components = null;
            this.InitializeComponent();
        }

        /// <summary>
        /// The combo is bound only when rows come back. With none, setting SelectedIndex to 0 in
        /// the load handler throws, and its empty catch leaves the grid unfilled.
        /// </summary>
        private void getBankList()
        {
            string query = "SELECT Ac_ID,Account_Name from tb_AcMaster where Under = 'Bank Accounts'";
            DataTable dataTable = new DataTable();
            dataTable = this.CF.fillcombobox(query);
            if (dataTable.Rows.Count > 0)
            {
                this.cmbPaymentMode.DataSource = dataTable;
                this.cmbPaymentMode.ValueMember = "Ac_ID";
                this.cmbPaymentMode.DisplayMember = "Account_Name";
            }
        }

        private void CreateDt()
        {
            this.dtMain = new DataTable();
            this.dtMain.Columns.Add("EntryDate");
            this.dtMain.Columns.Add("EntryType");
            this.dtMain.Columns.Add("EntryNo");
            this.dtMain.Columns.Add("Perticular");
            this.dtMain.Columns.Add("DR");
            this.dtMain.Columns.Add("CR");
            this.dtMain.Columns.Add("ManualNo");
            this.dtMain.Columns.Add("Details");
        }

        /// <summary>
        /// Example: an opening balance of 1000 marked Dr, with earlier DR of 500 and CR of 2000,
        /// gives 1500 against 2000, so the row shows CR 500.00 and DR 0.
        /// </summary>
        private void getAccountDetails()
        {
            decimal d1 = new decimal(0);
            decimal d2 = new decimal(0);
            string query = "SELECT * from tb_AcMaster where Ac_ID = " + this.cmbPaymentMode.SelectedValue.ToString() ?? "";
            DataRow singleRow = this.CF.GetSingleRow(query);
            string str2;
            string str3;
            if (singleRow != null)
            {
                str2 = singleRow["Opening_Balance"].ToString();
                str3 = singleRow["CRDR"].ToString();
                // A zero or negative stored balance is skipped, so only positive amounts count, on
                // the side named by CRDR.
                if (Convert.ToDouble(str2) > 0.0)
                {
                    if (str3.ToLower() == "cr")
                        d1 = Convert.ToDecimal(str2);
                    else
                        d2 = Convert.ToDecimal(str2);
                }
            }
            string s1 = "0";
            string s2 = "0";
            // Sums ledger entries dated before the From date. The #...# literals
            // are read month-first, hence the MM/dd/yyyy format.
            string str4 = "SELECT SUM(DR)as DR,SUM(CR) as CR from tb_Ledger WHERE AC_ID = " + this.cmbPaymentMode.SelectedValue.ToString() + " AND EntryDate < #" + this.dateTimePicker1.Value.ToString("MM/dd/yyyy") + "#";
            DataRow singleRow1 = this.CF.GetSingleRow(str4);
            if (singleRow1 != null)
            {
                // SUM returns NULL when no rows match, which reads as an empty string, so the "0"
                // defaults stay.
                if (singleRow1["DR"].ToString() != "")
                    s1 = singleRow1["DR"].ToString();
                if (singleRow1["CR"].ToString() != "")
                    s2 = singleRow1["CR"].ToString();
            }
            decimal val2_1 = Convert.ToDecimal(s1) + d2;
            decimal val2_2 = Convert.ToDecimal(s2) + d1;
            // Only the net amount is kept, on the larger side, so exactly one column is non-zero
            // unless both are equal.
            if (val2_1 > val2_2)
            {
                s1 = (val2_1 - val2_2).ToString("F2");
                s2 = "0";
            }
            else if (val2_1 < val2_2)
            {
                s2 = (val2_2 - val2_1).ToString("F2");
                s1 = "0";
            }
            else if (val2_1 == val2_2)
            {
                s2 = "0";
                s1 = "0";
            }
            DataRow row = this.dtMain.NewRow();
            row["EntryDate"] = (object)this.dateTimePicker2.Text;
            row["Perticular"] = (object)"Opening Balance";
            row["DR"] = (object)s1;
            row["CR"] = (object)s2;
            this.dtMain.Rows.Add(row);
        }

        private void addDayTransactions()
        {
            // Between includes both end dates, so entries dated on the From date land here and not
            // in the opening sum.
            string query = "SELECT EntryNo,ManualNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration from tb_Ledger Where AC_ID = " + this.cmbPaymentMode.SelectedValue.ToString() + " and EntryDate Between #" + this.dateTimePicker1.Value.ToString("MM/dd/yyyy") + "# and  #" + this.dateTimePicker2.Value.ToString("MM/dd/yyyy") + "#";
            DataTable dataTable = this.CF.fillcombobox(query);
            if (dataTable.Rows.Count <= 0)
                return;
            for (int index = 0; index < dataTable.Rows.Count; ++index)
            {
                DataRow row = this.dtMain.NewRow();
                row["EntryDate"] = (object)dataTable.Rows[index]["EntryDate"].ToString();
                row["EntryType"] = (object)dataTable.Rows[index]["EntryType"].ToString();
                row["EntryNo"] = (object)dataTable.Rows[index]["EntryNo"].ToString();
                // The narration is shown as the particulars; ManualNo and Details stay empty.
                row["Perticular"] = (object)dataTable.Rows[index]["Narration"].ToString();
                row["DR"] = (object)dataTable.Rows[index]["DR"].ToString();
                row["CR"] = (object)dataTable.Rows[index]["CR"].ToString();
                this.dtMain.Rows.Add(row);
            }
        }

        /// <summary>
        /// The sums include the opening-balance row. Example: DR 1500 and CR 2000 put 500 in the CR
        /// cell and leave DR empty. Equal sums of 800 put 800 in both cells.
        /// </summary>
        private void CalculateFinal()
        {
            DataRow row = this.dtMain.NewRow();
            decimal columnSum1 = this.CF.CalculateColumnSum(this.dtMain, "DR");
            decimal columnSum2 = this.CF.CalculateColumnSum(this.dtMain, "CR");
            string str1 = "";
            string str2 = "";
            if (columnSum1 > columnSum2)
                str2 = (columnSum1 - columnSum2).ToString();
            if (columnSum2 > columnSum1)
                str1 = (columnSum2 - columnSum1).ToString();
            if (columnSum2 == columnSum1)
            {
                str2 = columnSum2.ToString();
                str1 = columnSum1.ToString();
            }
            row["Perticular"] = (object)"Closing Balance :";
            row["EntryDate"] = (object)"Total :";
            row["DR"] = (object)str2;
            row["CR"] = (object)str1;
            this.dtMain.Rows.Add(row);
            // Rebinding here shows the grid only once all rows, the closing row included, have
            // been added.
            this.dataGridView1.DataSource = (object)this.dtMain;
        }

        private void frmBankBook_Load(object sender, EventArgs e)
        {
            try
            {
                // CreateDt must run before the other steps, since each of them adds rows to
                // dtMain.
                this.CreateDt();
                this.getBankList();
                // Selecting the first account lets the report build straight away for it with the
                // pickers' initial dates.
                this.cmbPaymentMode.SelectedIndex = 0;
                this.getAccountDetails();
                this.addDayTransactions();
                this.CalculateFinal();
            }
            catch
            {
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing the rows keeps the columns, so CreateDt is not needed again before the
                // rebuild.
                this.dtMain.Rows.Clear();
                this.getAccountDetails();
                this.addDayTransactions();
                this.CalculateFinal();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose() rather than from a
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the form's controls. It wires the Show button to button2_Click and
        /// the form's Load event to frmBankBook_Load. Each panel holds a picker or combo that fills
        /// it, beside a left-docked label panel.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle gridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle3 = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.dateTimePicker1 = new DateTimePicker();
            this.panel2 = new Panel();
            this.label3 = new Label();
            this.button2 = new Button();
            this.cpnl10 = new Panel();
            this.dateTimePicker2 = new DateTimePicker();
            this.panel7 = new Panel();
            this.label2 = new Label();
            this.lblVoucherType = new Label();
            this.dataGridView1 = new DataGridView();
            this.cpnl4 = new Panel();
            this.panel28 = new Panel();
            this.label1 = new Label();
            this.cmbPaymentMode = new ComboBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.cpnl10.SuspendLayout();
            this.panel7.SuspendLayout();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.cpnl4.SuspendLayout();
            this.panel28.SuspendLayout();
            this.SuspendLayout();
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add((Control)this.dateTimePicker1);
            this.panel1.Controls.Add((Control)this.panel2);
            this.panel1.Location = new Point(452, 66);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(205, 28);
            this.panel1.TabIndex = 48;
            this.dateTimePicker1.Dock = DockStyle.Fill;
            this.dateTimePicker1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new Point(101, 0);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(102, 26);
            this.dateTimePicker1.TabIndex = 5;
            this.panel2.BackColor = Color.Black;
            this.panel2.Controls.Add((Control)this.label3);
            this.panel2.Dock = DockStyle.Left;
            this.panel2.ForeColor = Color.Black;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(101, 26);
            this.panel2.TabIndex = 4;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Bahnschrift", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(3, 4);
            this.label3.Name = "label3";
            this.label3.Size = new Size(42, 17);
            this.label3.TabIndex = 1;
            this.label3.Text = "From";
            this.button2.BackColor = Color.SteelBlue;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.button2.ForeColor = Color.White;
            this.button2.Location = new Point(674, 97);
            this.button2.Name = "button2";
            this.button2.Size = new Size(84, 36);
            this.button2.TabIndex = 47;
            this.button2.Text = "Show";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.cpnl10.BorderStyle = BorderStyle.FixedSingle;
            this.cpnl10.Controls.Add((Control)this.dateTimePicker2);
            this.cpnl10.Controls.Add((Control)this.panel7);
            this.cpnl10.Location = new Point(452, 104);
            this.cpnl10.Name = "cpnl10";
            this.cpnl10.Size = new Size(205, 28);
            this.cpnl10.TabIndex = 46;
            this.dateTimePicker2.Dock = DockStyle.Fill;
            this.dateTimePicker2.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.dateTimePicker2.Format = DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new Point(101, 0);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(102, 26);
            this.dateTimePicker2.TabIndex = 5;
            this.panel7.BackColor = Color.Black;
            this.panel7.Controls.Add((Control)this.label2);
            this.panel7.Dock = DockStyle.Left;
            this.panel7.ForeColor = Color.Black;
            this.panel7.Location = new Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(101, 26);
            this.panel7.TabIndex = 4;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Bahnschrift", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(3, 4);
            this.label2.Name = "label2";
            this.label2.Size = new Size(55, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "To Date";
            this.lblVoucherType.AutoSize = true;
            this.lblVoucherType.Font = new Font("Bahnschrift", 14f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lblVoucherType.Location = new Point(26, 62);
            this.lblVoucherType.Name = "lblVoucherType";
            this.lblVoucherType.Size = new Size(100, 23);
            this.lblVoucherType.TabIndex = 45;
            this.lblVoucherType.Text = "Bank Book";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = Color.WhiteSmoke;
            this.dataGridView1.BorderStyle = BorderStyle.None;
            this.dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            gridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle1.BackColor = SystemColors.Control;
            gridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            gridViewCellStyle1.ForeColor = SystemColors.WindowText;
            gridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = gridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle2.BackColor = SystemColors.Window;
            gridViewCellStyle2.Font = new Font("Bahnschrift Condensed", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            gridViewCellStyle2.ForeColor = SystemColors.ControlText;
            gridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = gridViewCellStyle2;
            this.dataGridView1.Location = new Point(28, 155);
            this.dataGridView1.Name = "dataGridView1";
            gridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle3.BackColor = SystemColors.Control;
            gridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            gridViewCellStyle3.ForeColor = SystemColors.WindowText;
            gridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = gridViewCellStyle3;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.DefaultCellStyle.BackColor = Color.WhiteSmoke;
            this.dataGridView1.RowTemplate.DefaultCellStyle.Font = new Font("Bahnschrift", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(904, 440);
            this.dataGridView1.TabIndex = 44;
            this.cpnl4.BorderStyle = BorderStyle.FixedSingle;
            this.cpnl4.Controls.Add((Control)this.cmbPaymentMode);
            this.cpnl4.Controls.Add((Control)this.panel28);
            this.cpnl4.Location = new Point(28, 103);
            this.cpnl4.Name = "cpnl4";
            this.cpnl4.Size = new Size(387, 28);
            this.cpnl4.TabIndex = 43;
            this.panel28.BackColor = Color.SteelBlue;
            this.panel28.Controls.Add((Control)this.label1);
            this.panel28.Dock = DockStyle.Left;
            this.panel28.ForeColor = Color.Black;
            this.panel28.Location = new Point(0, 0);
            this.panel28.Name = "panel28";
            this.panel28.Size = new Size(114, 26);
            this.panel28.TabIndex = 4;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Bahnschrift", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(5, 4);
            this.label1.Name = "label1";
            this.label1.Size = new Size(101, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Account Name";
            this.cmbPaymentMode.Dock = DockStyle.Fill;
            this.cmbPaymentMode.Font = new Font("Bahnschrift", 11f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cmbPaymentMode.FormattingEnabled = true;
            this.cmbPaymentMode.Location = new Point(114, 0);
            this.cmbPaymentMode.Name = "cmbPaymentMode";
            this.cmbPaymentMode.Size = new Size(271, 26);
            this.cmbPaymentMode.TabIndex = 6;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(959, 657);
            this.Controls.Add((Control)this.panel1);
            this.Controls.Add((Control)this.button2);
            this.Controls.Add((Control)this.cpnl10);
            this.Controls.Add((Control)this.lblVoucherType);
            this.Controls.Add((Control)this.dataGridView1);
            this.Controls.Add((Control)this.cpnl4);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmBankBook";
            this.Text = "frmBankBook";
            this.Load += new EventHandler(this.frmBankBook_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.cpnl10.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.cpnl4.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
