namespace SyviRen
{
    partial class frmMessageSender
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
            this.txtReply = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtReply
            // 
            this.txtReply.BackColor = System.Drawing.Color.White;
            this.txtReply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReply.Multiline = true;
            this.txtReply.Name = "txtReply";
            this.txtReply.ReadOnly = true;
            this.txtReply.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtReply.TabIndex = 0;
            // 
            // frmMessageSender
            // 
            this.ClientSize = new System.Drawing.Size(420, 160);
            this.Controls.Add(this.txtReply);
            this.Name = "frmMessageSender";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Message";
            this.Load += new System.EventHandler(this.frmMessageSender_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtReply;
    }
}
