/*
 * Shows the HTML passed in at construction in a WebView2 control once the control's browser engine
 * is ready.
 */
using System;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Shows a sale invoice built as HTML.
    /// </summary>
    public partial class frmInvoicePreviewWeb : Form
    {
        string invoiceHtml;

        public frmInvoicePreviewWeb(string html)
        {
            InitializeComponent();
            invoiceHtml = html;
        }

        private async void frmInvoicePreviewWeb_Load(object sender, EventArgs e)
        {
            // CoreWebView2 is null until this await completes, so navigating must wait.
            await webView21.EnsureCoreWebView2Async(null);
            webView21.CoreWebView2.NavigateToString(invoiceHtml);
        }
    }
}
