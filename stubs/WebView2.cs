// Stand-in for the WebView2 browser (Microsoft.Web.WebView2, whose browser needs the Edge runtime) and for
// WebView2.DevTools.Dom (not served). Pages come from the folder named by WEBVIEW2_PAGES (the URL's path
// under it, index.html for a path ending in /), a file: URL is read as it is; each page is parsed with
// AngleSharp and the control shows its text. It renders nothing and runs no script.
using AngleSharp.Dom;
using AngleSharp.Html.Dom;
using AngleSharp.Html.Parser;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control
    {
        public Core.CoreWebView2 CoreWebView2 { get; }

        public WebView2()
        {
            CoreWebView2 = new Core.CoreWebView2(this);
        }

        public Uri Source
        {
            get => CoreWebView2.Source == null ? null : new Uri(CoreWebView2.Source);
            set => CoreWebView2.Navigate(value.ToString());
        }

        // Like a browser, the first page loads once the control is on screen, after its handlers are attached.
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            CoreWebView2.Start();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
        }
    }
}

namespace Microsoft.Web.WebView2.Core
{
    public enum CoreWebView2WebResourceContext { All, Document }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs { }

    public class CoreWebView2WebResourceResponse { }

    public class CoreWebView2WebResourceRequestedEventArgs : EventArgs
    {
        public CoreWebView2WebResourceResponse Response { get; set; }
    }

    public class CoreWebView2Environment
    {
        public CoreWebView2WebResourceResponse CreateWebResourceResponse(Stream content, int statusCode, string reasonPhrase, string headers) =>
            new CoreWebView2WebResourceResponse();
    }

    public class CoreWebView2
    {
        private readonly Control view;
        private readonly List<Regex> filters = new List<Regex>();
        private bool pending;

        internal IDocument Document { get; private set; } = new HtmlParser().ParseDocument("");

        public string Source { get; private set; }
        public CoreWebView2Environment Environment { get; } = new CoreWebView2Environment();
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;
        public event EventHandler<CoreWebView2WebResourceRequestedEventArgs> WebResourceRequested;

        internal CoreWebView2(Control view)
        {
            this.view = view;
        }

        public void Navigate(string uri)
        {
            Source = uri;
            pending = true;
            if (view.IsHandleCreated) Start();
        }

        /// <summary>A page request matches a filter of context All or Document; * stands for any text.</summary>
        public void AddWebResourceRequestedFilter(string uri, CoreWebView2WebResourceContext context)
        {
            if (context == CoreWebView2WebResourceContext.All || context == CoreWebView2WebResourceContext.Document)
                filters.Add(new Regex("^" + Regex.Escape(uri).Replace("\\*", ".*") + "$"));
        }

        internal void Start()
        {
            if (pending) view.BeginInvoke((Action)Load);
            pending = false;
        }

        private void Load()
        {
            var args = new CoreWebView2WebResourceRequestedEventArgs();
            if (filters.Any(filter => filter.IsMatch(Source))) WebResourceRequested?.Invoke(this, args);
            var path = Path(new Uri(Source));
            Document = new HtmlParser().ParseDocument(args.Response == null && File.Exists(path) ? File.ReadAllText(path) : "");
            view.Text = Document.Body.TextContent.Trim();
            view.Invalidate();
            NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs());
        }

        private static string Path(Uri uri)
        {
            if (uri.IsFile) return uri.LocalPath;
            var path = System.IO.Path.Combine(System.Environment.GetEnvironmentVariable("WEBVIEW2_PAGES") ?? "", Uri.UnescapeDataString(uri.AbsolutePath).TrimStart('/'));
            return uri.AbsolutePath.EndsWith("/") ? System.IO.Path.Combine(path, "index.html") : path;
        }
    }
}

namespace WebView2.DevTools.Dom
{
    using Microsoft.Web.WebView2.Core;

    public class HtmlElement
    {
        internal readonly IElement Element;

        internal HtmlElement(IElement element)
        {
            Element = element;
        }

        public Task<string> GetAttributeValueAsync(string name) => Task.FromResult(Element.GetAttribute(name));
    }

    /// <summary>Answers from the document the browser shows: an element that is not there is null.</summary>
    public static class CoreWebView2DomExtensions
    {
        public static Task<List<HtmlElement>> FindElementsByClassNameAsync(this CoreWebView2 core, string classNames) =>
            Task.FromResult(core.Document.GetElementsByClassName(classNames).Select(element => new HtmlElement(element)).ToList());

        public static List<HtmlElement> FindElementsByTagName(this CoreWebView2 core, string tagName) =>
            core.Document.GetElementsByTagName(tagName).Select(element => new HtmlElement(element)).ToList();

        public static Task<HtmlElement> FindElementByIdAsync(this CoreWebView2 core, string id)
        {
            var element = core.Document.GetElementById(id);
            return Task.FromResult(element == null ? null : new HtmlElement(element));
        }

        public static async Task<bool> ExistsAsync(this Task<HtmlElement> element) => await element != null;

        public static async Task<string> GetInnerText(this Task<HtmlElement> element) => (await element).Element.TextContent.Trim();

        /// <summary>A select's value is its chosen option's, else its first option's, as in a browser.</summary>
        public static async Task<string> GetValueAsync(this Task<HtmlElement> element)
        {
            var found = (await element).Element;
            if (!(found is IHtmlSelectElement select)) return found.GetAttribute("value");
            return (select.Options.FirstOrDefault(option => option.IsSelected) ?? select.Options.FirstOrDefault())?.Value;
        }
    }
}
