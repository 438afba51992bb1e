namespace SyviRen
{
    partial class frmInvoicePreviewWeb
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
            this.webView21 = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.SuspendLayout();
            // 
            // webView21
            // 
            this.webView21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webView21.Location = new System.Drawing.Point(0, 0);
            this.webView21.Name = "webView21";
            this.webView21.Size = new System.Drawing.Size(800, 650);
            this.webView21.TabIndex = 0;
            // 
            // frmInvoicePreviewWeb
            // 
            this.ClientSize = new System.Drawing.Size(800, 650);
            this.Controls.Add(this.webView21);
            this.Name = "frmInvoicePreviewWeb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Invoice Preview";
            this.Load += new System.EventHandler(this.frmInvoicePreviewWeb_Load);
            this.ResumeLayout(false);
        }

        private Microsoft.Web.WebView2.WinForms.WebView2 webView21;
    }
}
