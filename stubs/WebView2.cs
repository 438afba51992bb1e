// Stand-in for Microsoft Edge WebView2 (Microsoft.Web.WebView2.*, needs the Edge runtime): shows the HTML it is given as plain text, tags stripped.
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2Environment
    {
    }

    public class CoreWebView2
    {
        readonly Action<string> show;

        internal CoreWebView2(Action<string> show)
        {
            this.show = show;
        }

        public void NavigateToString(string htmlContent)
        {
            show(htmlContent);
        }
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    using Microsoft.Web.WebView2.Core;

    public class WebView2 : Control
    {
        readonly TextBox txtPage = new TextBox();

        public WebView2()
        {
            txtPage.Multiline = true;
            txtPage.ReadOnly = true;
            txtPage.ScrollBars = ScrollBars.Both;
            txtPage.WordWrap = false;
            txtPage.BackColor = System.Drawing.Color.White;
            txtPage.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 10F);
            txtPage.Dock = DockStyle.Fill;
            Controls.Add(txtPage);
        }

        public CoreWebView2 CoreWebView2 { get; private set; }

        /// <summary>The HTML last shown.</summary>
        public string Html { get; private set; } = "";

        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            // Unlike WebView2, which starts the browser asynchronously and needs the Edge runtime,
            // this completes at once, ignores the environment and just routes
            // CoreWebView2.NavigateToString to this control's text box.
            if (CoreWebView2 == null)
            {
                CoreWebView2 = new CoreWebView2(NavigateToString);
            }
            return Task.FromResult(0);
        }

        public void NavigateToString(string htmlContent)
        {
            Html = htmlContent ?? "";
            string text = Regex.Replace(Html, @"<(style|script|head)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<br\s*/?>|</(p|div|tr|h\d|li|table)>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"</t[dh]>", "\t", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<[^>]*>", "");
            text = System.Net.WebUtility.HtmlDecode(text);
            text = Regex.Replace(text, @"[ \t\r]*\n\s*\n\s*", "\n\n");
            txtPage.Text = text.Trim().Replace("\n", Environment.NewLine);
        }
    }
}
