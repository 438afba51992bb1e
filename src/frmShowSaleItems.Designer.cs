namespace SyviRen
{
    partial class frmShowSaleItems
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.button7 = new System.Windows.Forms.Button();
            this.select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
            this.stock_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sub_stock_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hsn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commissionPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Commission = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adjustedRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adjustedComission = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Bahnschrift", 12F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(13, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(174, 19);
            this.label1.TabIndex = 7;
            this.label1.Text = "Select Items to  Return";
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvMain.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvMain.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMain.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.select,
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
            this.stock_id,
            this.sub_stock_id,
            this.hsn,
            this.commissionPer,
            this.Commission,
            this.adjustedRate,
            this.adjustedComission});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Bahnschrift Condensed", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMain.Location = new System.Drawing.Point(12, 65);
            this.dgvMain.Name = "dgvMain";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvMain.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Bahnschrift", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(810, 275);
            this.dgvMain.TabIndex = 35;
            // 
            // button7
            // 
            this.button7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button7.BackColor = System.Drawing.Color.LightSeaGreen;
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Font = new System.Drawing.Font("Bahnschrift", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button7.ForeColor = System.Drawing.Color.White;
            this.button7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button7.Location = new System.Drawing.Point(325, 355);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(187, 31);
            this.button7.TabIndex = 42;
            this.button7.Text = "Submit Items";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // select
            // 
            this.select.HeaderText = "Select";
            this.select.Name = "select";
            this.select.Width = 43;
            // 
            // col1
            // 
            this.col1.HeaderText = "col1";
            this.col1.Name = "col1";
            this.col1.Width = 52;
            // 
            // itemId
            // 
            this.itemId.HeaderText = "ItemID";
            this.itemId.Name = "itemId";
            this.itemId.Width = 63;
            // 
            // itemdescription
            // 
            this.itemdescription.HeaderText = "Item Description";
            this.itemdescription.Name = "itemdescription";
            this.itemdescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.itemdescription.Width = 99;
            // 
            // color
            // 
            this.color.HeaderText = "Color";
            this.color.Name = "color";
            this.color.Width = 56;
            // 
            // mrp
            // 
            this.mrp.HeaderText = "MRP";
            this.mrp.Name = "mrp";
            this.mrp.Width = 56;
            // 
            // Qty
            // 
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.Width = 48;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Dis. %";
            this.Column2.Name = "Column2";
            this.Column2.Width = 50;
            // 
            // dis_amt
            // 
            this.dis_amt.HeaderText = "Dis. Amt";
            this.dis_amt.Name = "dis_amt";
            this.dis_amt.Width = 50;
            // 
            // sellrate
            // 
            this.sellrate.HeaderText = "Sale Rate";
            this.sellrate.Name = "sellrate";
            this.sellrate.Width = 73;
            // 
            // taxable
            // 
            this.taxable.HeaderText = "Taxable";
            this.taxable.Name = "taxable";
            this.taxable.Width = 70;
            // 
            // gst_per
            // 
            this.gst_per.HeaderText = "GST Per";
            this.gst_per.Name = "gst_per";
            this.gst_per.Width = 68;
            // 
            // gst_amt
            // 
            this.gst_amt.HeaderText = "GST Amt";
            this.gst_amt.Name = "gst_amt";
            this.gst_amt.Width = 69;
            // 
            // total
            // 
            this.total.HeaderText = "Total";
            this.total.Name = "total";
            this.total.Width = 56;
            // 
            // gsttype
            // 
            this.gsttype.HeaderText = "GST Type";
            this.gsttype.Name = "gsttype";
            this.gsttype.Visible = false;
            this.gsttype.Width = 75;
            // 
            // st_no
            // 
            this.st_no.HeaderText = "st_no";
            this.st_no.Name = "st_no";
            this.st_no.Visible = false;
            this.st_no.Width = 58;
            // 
            // empCode
            // 
            this.empCode.HeaderText = "Emp Code";
            this.empCode.Name = "empCode";
            this.empCode.Visible = false;
            this.empCode.Width = 75;
            // 
            // stock_id
            // 
            this.stock_id.HeaderText = "Stock ID";
            this.stock_id.Name = "stock_id";
            this.stock_id.Width = 69;
            // 
            // sub_stock_id
            // 
            this.sub_stock_id.HeaderText = "substock id";
            this.sub_stock_id.Name = "sub_stock_id";
            this.sub_stock_id.Width = 79;
            // 
            // hsn
            // 
            this.hsn.HeaderText = "HSN";
            this.hsn.Name = "hsn";
            this.hsn.Width = 55;
            // 
            // commissionPer
            // 
            this.commissionPer.HeaderText = "commissionPer";
            this.commissionPer.Name = "commissionPer";
            this.commissionPer.Width = 102;
            // 
            // Commission
            // 
            this.Commission.HeaderText = "Commission";
            this.Commission.Name = "Commission";
            this.Commission.Visible = false;
            this.Commission.Width = 87;
            // 
            // adjustedRate
            // 
            this.adjustedRate.HeaderText = "adjustedRate";
            this.adjustedRate.Name = "adjustedRate";
            this.adjustedRate.Visible = false;
            this.adjustedRate.Width = 95;
            // 
            // adjustedComission
            // 
            this.adjustedComission.HeaderText = "AdjustedComminssions";
            this.adjustedComission.Name = "adjustedComission";
            this.adjustedComission.Visible = false;
            this.adjustedComission.Width = 139;
            // 
            // frmShowSaleItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(842, 406);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.label1);
            this.Name = "frmShowSaleItems";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmShowSaleItems";
            this.Load += new System.EventHandler(this.frmShowSaleItems_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn select;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn stock_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn sub_stock_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn hsn;
        private System.Windows.Forms.DataGridViewTextBoxColumn commissionPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Commission;
        private System.Windows.Forms.DataGridViewTextBoxColumn adjustedRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn adjustedComission;
    }
}
