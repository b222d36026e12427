// Stand-in for WebView2.DevTools.Dom (the browser's automation side) and the project's own helpers on it:
// with no renderer behind it, queries find nothing (null or an empty array) and scripts answer default(T).
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Web.WebView2.Core;

namespace WebView2.DevTools.Dom
{
    public class WebView2DevToolsContext
    {
        private readonly CoreWebView2 _core;

        public WebView2DevToolsContext(CoreWebView2 core)
        {
            _core = core;
        }

        public WebView2DevToolsContext Dom => this;
        public DevToolsNetwork Network { get; } = new DevToolsNetwork();

        public Task GoToAsync(string url)
        {
            _core.Navigate(url);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Gives null at once, where the real call waits for an element matching the XPath to
        /// appear.
        /// </summary>
        public Task<DomElement> WaitForXPathAsync(string xpath) => Task.FromResult<DomElement>(null);
        public Task<DomElement[]> XPathAsync(string xpath) => Task.FromResult(new DomElement[0]);
        public Task<DomElement[]> XPathAllAsync(string xpath) => XPathAsync(xpath);
        public Task DisposeAsync() => Task.CompletedTask;
    }

    public class DevToolsNetwork
    {
        public List<DevToolsRequest> Requests { get; } = new List<DevToolsRequest>();
    }

    public class DevToolsRequest
    {
        public string Source { get; }
        public DateTime StartTime { get; }
    }

    public class DomElement
    {
        public string Text { get; } = "";
        public string TagName { get; } = "";
        public string InnerHtml { get; } = "";

        public Task ScrollIntoViewAsync() => Task.CompletedTask;
        public Task ClickAsync() => Task.CompletedTask;
        public Task EvaluateFunctionAsync(string script, params object[] args) => Task.CompletedTask;
        /// <summary>
        /// Always yields default(T), such as null, where the real element runs the function in the
        /// page and returns its result.
        /// </summary>
        public Task<T> EvaluateFunctionAsync<T>(string script, params object[] args) => Task.FromResult(default(T));
        public Task<DomElement[]> XPathAsync(string xpath) => Task.FromResult(new DomElement[0]);
    }

    public static class DevToolsExtensions
    {
        public static DomElement[] QuerySelectors(this WebView2DevToolsContext ctx, string selector) => new DomElement[0];
        public static DomElement QuerySelector(this WebView2DevToolsContext ctx, string selector) => null;

        public static Task<DomElement> WaitElementSafe(this WebView2DevToolsContext ctx, string selector, bool isXPath, int timeoutMs)
            => Task.FromResult<DomElement>(null);

        public static Task<DomElement[]> WaitElementsSafe(this WebView2DevToolsContext ctx, string selector, bool isXPath, int timeoutMs)
            => Task.FromResult(new DomElement[0]);

        public static Task<DomElement> FindElementSafe(this WebView2DevToolsContext ctx, string selector, bool isXPath)
            => Task.FromResult<DomElement>(null);

        public static void ScrollIntoView(this DomElement element, WebView2DevToolsContext dom)
        {
        }

        public static Task<string> GetDomPropertyAsyncNou(this DomElement element, string name) => Task.FromResult<string>(null);
    }
}

namespace WebView2.DevTools.Dom.Extensions
{
}
