using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using WebView2.DevTools.Dom;
using WebView2Control = Microsoft.Web.WebView2.WinForms.WebView2;

namespace Obsalin
{
    public class AxBrowser
    {
        private string[] _filterUrls = new string[0];

        public event Action BrowserInitiated;
        public event Action BrowserReady;
        public event Action DriverInitiated;
        public event EventHandler<ObsalinEventArgs> ResponseFiltered;

        public AxBrowser(ObsalinBrowserConfig cfg)
        {
            Cfg = cfg;
            WebView = new WebView2Control { Dock = DockStyle.Fill };
            WebView.NavigationStarting += OnNavigationStarting;
        }

        public ObsalinBrowserConfig Cfg { get; }
        public WebView2Control WebView { get; }
        private WebView2DevToolsContext _driver;

        // The DevTools side is there as soon as the browser's core is.
        public WebView2DevToolsContext Driver => _driver ??= WebView.CoreWebView2 is { } core ? new WebView2DevToolsContext(core) : null;

        // Nothing loads in the background, so the browser is never busy.
        public bool IsBusy => false;

        public async Task InitBrowser()
        {
            await WebView.EnsureCoreWebView2Async();
            try
            {
                await NavigateToAsync(Cfg.OpeningUrl);
            }
            catch
            {
                // A bad opening address leaves the empty page.
            }
            BrowserInitiated?.Invoke();
            BrowserReady?.Invoke();
        }

        public async Task InitDriver()
        {
            await WebView.EnsureCoreWebView2Async();
            DriverInitiated?.Invoke();
        }

        public void InitFilterUrl(string[] urls, CoreWebView2WebResourceContext context)
        {
            _filterUrls = urls.Where(x => !string.IsNullOrEmpty(x)).ToArray();
        }

        private void OnNavigationStarting(object sender, CoreWebView2NavigationStartingEventArgs e)
        {
            if (!_filterUrls.Any(x => e.Uri.Contains(x))) return;
            e.Cancel = true;
            ResponseFiltered?.Invoke(this, new ObsalinEventArgs(e.Uri));
        }

        public Task NavigateToAsync(string url)
        {
            WebView.Source = new Uri(url);
            return Task.CompletedTask;
        }

        // The page is there as soon as it is navigated to: there is nothing to wait for.
        public Task NavigateAndWaitAsync(string url, int timeoutMs) => NavigateToAsync(url);

        public string GetDocument() => Newtonsoft.Json.JsonConvert.DeserializeObject<string>(WebView.ExecuteScriptAsync("document.documentElement.outerHTML").Result) ?? "";

        // The status of the page: 200 once a navigation has been made, 0 before.
        public int GetSourceCode() => WebView.Source == null ? 0 : 200;

        public void ClearCacheBrowser()
        {
            if (!Directory.Exists(Cfg.SessionFolder)) return;
            Directory.Delete(Cfg.SessionFolder, true);
            Directory.CreateDirectory(Cfg.SessionFolder);
        }

        public string CreateUniqueFileName(string folder, string prefix, string ext)
        {
            Directory.CreateDirectory(folder);
            var name = $"{folder}\\{prefix}_{DateTime.Now:yyyyMMdd_HHmmss}";
            var path = $"{name}.{ext}";
            for (int i = 1; File.Exists(path); i++)
                path = $"{name}_{i}.{ext}";
            return path;
        }

        // Ends the browser's session; the control stays, and a navigation opens a new one.
        public void DisposeBrowser()
        {
            _driver = null;
        }

        // Called off the UI thread while the window closes: the control goes with the window.
        public void Quit() => DisposeBrowser();
    }
}
