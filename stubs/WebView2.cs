// Stand-in for Microsoft.Web.WebView2 (the WinForms control and the Core types): no Edge runtime, no
// renderer, no network; the page is an empty document and scripts answer "null".
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control
    {
        private Uri _source;

        public event EventHandler<CoreWebView2NavigationStartingEventArgs> NavigationStarting;

        public CoreWebView2 CoreWebView2 { get; private set; }

        public Uri Source
        {
            get => _source;
            set
            {
                // Mono reads "/x" as a file path; the browser takes only an absolute address.
                if (!value.IsAbsoluteUri || value.OriginalString.StartsWith("/"))
                    throw new ArgumentException("The URI is not absolute.", nameof(Source));
                // The event is raised at once on the caller's thread, and Source changes only if
                // no handler cancels; the real control raises it later, during navigation.
                var e = new CoreWebView2NavigationStartingEventArgs(value.AbsoluteUri);
                NavigationStarting?.Invoke(this, e);
                if (!e.Cancel) _source = value;
            }
        }

        public Task EnsureCoreWebView2Async()
        {
            if (CoreWebView2 == null) CoreWebView2 = new CoreWebView2(this);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Every script gives "null" here; the real control returns the script's result as JSON.
        /// </summary>
        public Task<string> ExecuteScriptAsync(string script) => Task.FromResult("null");

        public void Reload()
        {
            if (_source != null) Source = _source;
        }

        public void Stop()
        {
        }
    }
}

namespace Microsoft.Web.WebView2.Core
{
    public enum CoreWebView2WebResourceContext
    {
        All
    }

    public class CoreWebView2
    {
        private readonly WinForms.WebView2 _view;

        public CoreWebView2(WinForms.WebView2 view)
        {
            _view = view;
        }

        // Never raised: nothing is fetched.
        public event EventHandler<CoreWebView2WebResourceResponseReceivedEventArgs> WebResourceResponseReceived;

        public void Navigate(string uri) => _view.Source = new Uri(uri);
    }

    public class CoreWebView2NavigationStartingEventArgs : EventArgs
    {
        public CoreWebView2NavigationStartingEventArgs(string uri)
        {
            Uri = uri;
        }

        public string Uri { get; }
        public bool Cancel { get; set; }
    }

    public class CoreWebView2WebResourceRequest
    {
    }

    public class CoreWebView2WebResourceResponseView
    {
        public Task<Stream> GetContentAsync() => Task.FromResult<Stream>(new MemoryStream());
    }

    public class CoreWebView2WebResourceResponseReceivedEventArgs : EventArgs
    {
        public CoreWebView2WebResourceRequest Request { get; }
        public CoreWebView2WebResourceResponseView Response { get; }
    }
}
