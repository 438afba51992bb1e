namespace SyviRen
{
    partial class frmRewardSetting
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.grpMethod = new System.Windows.Forms.GroupBox();
            this.rdbNone = new System.Windows.Forms.RadioButton();
            this.rdbPercent = new System.Windows.Forms.RadioButton();
            this.rdbSlab = new System.Windows.Forms.RadioButton();
            this.lblPercent = new System.Windows.Forms.Label();
            this.txtPercent = new System.Windows.Forms.TextBox();
            this.dgvSlabs = new System.Windows.Forms.DataGridView();
            this.colSlab = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOffer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblUptoPercent = new System.Windows.Forms.Label();
            this.txtUptoPercent = new System.Windows.Forms.TextBox();
            this.lblUptoAmount = new System.Windows.Forms.Label();
            this.txtUptoAmount = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.grpMethod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSlabs)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Bahnschrift", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(20, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "Reward Coupon Setting";
            // 
            // grpMethod
            // 
            this.grpMethod.Controls.Add(this.rdbNone);
            this.grpMethod.Controls.Add(this.rdbPercent);
            this.grpMethod.Controls.Add(this.rdbSlab);
            this.grpMethod.Location = new System.Drawing.Point(20, 60);
            this.grpMethod.Name = "grpMethod";
            this.grpMethod.Size = new System.Drawing.Size(380, 50);
            this.grpMethod.Text = "Reward Method";
            // 
            // rdbNone
            // 
            this.rdbNone.AutoSize = true;
            this.rdbNone.Location = new System.Drawing.Point(10, 20);
            this.rdbNone.Name = "rdbNone";
            this.rdbNone.Text = "No Reward";
            // 
            // rdbPercent
            // 
            this.rdbPercent.AutoSize = true;
            this.rdbPercent.Location = new System.Drawing.Point(130, 20);
            this.rdbPercent.Name = "rdbPercent";
            this.rdbPercent.Text = "Percent Wise";
            // 
            // rdbSlab
            // 
            this.rdbSlab.AutoSize = true;
            this.rdbSlab.Location = new System.Drawing.Point(250, 20);
            this.rdbSlab.Name = "rdbSlab";
            this.rdbSlab.Text = "Slab Wise";
            // 
            // lblPercent
            // 
            this.lblPercent.AutoSize = true;
            this.lblPercent.Location = new System.Drawing.Point(20, 125);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Text = "Reward % of Bill :";
            // 
            // txtPercent
            // 
            this.txtPercent.Location = new System.Drawing.Point(160, 122);
            this.txtPercent.Name = "txtPercent";
            this.txtPercent.Size = new System.Drawing.Size(100, 20);
            // 
            // dgvSlabs
            // 
            this.dgvSlabs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colSlab, this.colOffer });
            this.dgvSlabs.Location = new System.Drawing.Point(20, 155);
            this.dgvSlabs.Name = "dgvSlabs";
            this.dgvSlabs.Size = new System.Drawing.Size(380, 180);
            // 
            // colSlab
            // 
            this.colSlab.HeaderText = "Bill Amount From";
            this.colSlab.Name = "colSlab";
            this.colSlab.Width = 160;
            // 
            // colOffer
            // 
            this.colOffer.HeaderText = "Reward Amount";
            this.colOffer.Name = "colOffer";
            this.colOffer.Width = 160;
            // 
            // lblUptoPercent
            // 
            this.lblUptoPercent.AutoSize = true;
            this.lblUptoPercent.Location = new System.Drawing.Point(20, 350);
            this.lblUptoPercent.Name = "lblUptoPercent";
            this.lblUptoPercent.Text = "Use Reward up to % of Bill :";
            // 
            // txtUptoPercent
            // 
            this.txtUptoPercent.Location = new System.Drawing.Point(200, 347);
            this.txtUptoPercent.Name = "txtUptoPercent";
            this.txtUptoPercent.Size = new System.Drawing.Size(100, 20);
            // 
            // lblUptoAmount
            // 
            this.lblUptoAmount.AutoSize = true;
            this.lblUptoAmount.Location = new System.Drawing.Point(20, 380);
            this.lblUptoAmount.Name = "lblUptoAmount";
            this.lblUptoAmount.Text = "Use Reward up to Amount :";
            // 
            // txtUptoAmount
            // 
            this.txtUptoAmount.Location = new System.Drawing.Point(200, 377);
            this.txtUptoAmount.Name = "txtUptoAmount";
            this.txtUptoAmount.Size = new System.Drawing.Size(100, 20);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(300, 410);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmRewardSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.grpMethod);
            this.Controls.Add(this.lblPercent);
            this.Controls.Add(this.txtPercent);
            this.Controls.Add(this.dgvSlabs);
            this.Controls.Add(this.lblUptoPercent);
            this.Controls.Add(this.txtUptoPercent);
            this.Controls.Add(this.lblUptoAmount);
            this.Controls.Add(this.txtUptoAmount);
            this.Controls.Add(this.btnSave);
            this.Name = "frmRewardSetting";
            this.Text = "Reward Coupon Setting";
            this.Load += new System.EventHandler(this.frmRewardSetting_Load);
            this.grpMethod.ResumeLayout(false);
            this.grpMethod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSlabs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.GroupBox grpMethod;
        private System.Windows.Forms.RadioButton rdbNone;
        private System.Windows.Forms.RadioButton rdbPercent;
        private System.Windows.Forms.RadioButton rdbSlab;
        private System.Windows.Forms.Label lblPercent;
        private System.Windows.Forms.TextBox txtPercent;
        private System.Windows.Forms.DataGridView dgvSlabs;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSlab;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOffer;
        private System.Windows.Forms.Label lblUptoPercent;
        private System.Windows.Forms.TextBox txtUptoPercent;
        private System.Windows.Forms.Label lblUptoAmount;
        private System.Windows.Forms.TextBox txtUptoAmount;
        private System.Windows.Forms.Button btnSave;
    }
}
