using Microsoft.Web.WebView2.Core;

namespace Obsalin
{
    public static class BrowserExtensions
    {
        public static void InitFilterUrl(this Microsoft.Web.WebView2.WinForms.WebView2 browser, string[] urls, CoreWebView2WebResourceContext context)
        {
        }
    }
}
