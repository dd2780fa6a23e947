using Microsoft.Web.WebView2.Core;

namespace Obsalin
{
    public static class BrowserExtensions
    {
        /// <summary>
        /// Answers the browser's requests for the URLs (* matches any text) with a blocked response.
        /// </summary>
        public static void InitFilterUrl(this Microsoft.Web.WebView2.WinForms.WebView2 browser, string[] urls, CoreWebView2WebResourceContext context)
        {
            foreach (var url in urls) browser.CoreWebView2.AddWebResourceRequestedFilter(url, context);
            browser.CoreWebView2.WebResourceRequested += (sender, e) =>
                e.Response = browser.CoreWebView2.Environment.CreateWebResourceResponse(null, 403, "Forbidden", "");
        }
    }
}
