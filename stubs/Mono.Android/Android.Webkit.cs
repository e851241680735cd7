// Stand-in for Android's API (Mono.Android): the WebView and its clients, with the host-side calls that
// play the browser's part, the cookie store and the file name guess for downloads.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Views;
using MimeTypes;
using Uri = Android.Net.Uri;

namespace Android.Webkit
{
    public class WebView : View
    {
        public WebSettings Settings { get; } = new WebSettings();
        public string Url { get; private set; }
        public WebViewClient WebViewClient { get; private set; }
        public WebChromeClient WebChromeClient { get; private set; }

        /// <summary>
        /// Host side: the listener that the app set.
        /// </summary>
        public IDownloadListener DownloadListener { get; private set; }

        public static void SetWebContentsDebuggingEnabled(bool enabled)
        {
        }

        public void SetWebViewClient(WebViewClient client) => WebViewClient = client;
        public void SetWebChromeClient(WebChromeClient client) => WebChromeClient = client;
        public void SetDownloadListener(IDownloadListener listener) => DownloadListener = listener;

        public void LoadUrl(string url)
        {
            Url = url;
            Console.WriteLine("WebView loads " + url);
        }

        /// <summary>
        /// Host side: the page follows a link, which the WebView loads unless its client takes it over.
        /// </summary>
        public void FollowLink(string url)
        {
            if (!WebViewClient.ShouldOverrideUrlLoading(this, new WebResourceRequest { Url = Uri.Parse(url) }))
                LoadUrl(url);
        }

        private class WebResourceRequest : IWebResourceRequest
        {
            public Uri Url { get; set; }
        }
    }

    public class WebSettings
    {
        private bool supportMultipleWindows;

        public bool JavaScriptEnabled { get; set; }

        public void SetSupportMultipleWindows(bool support) => supportMultipleWindows = support;

        public bool SupportMultipleWindows() => supportMultipleWindows;
    }

    public interface IWebResourceRequest
    {
        Uri Url { get; }
    }

    public class WebViewClient
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request) => false;
    }

    public class WebChromeClient
    {
        public virtual bool OnShowFileChooser(WebView webView, IValueCallback filePathCallback, FileChooserParams fileChooserParams) => false;

        public virtual void OnPermissionRequest(PermissionRequest request) => request.Deny();

        public class FileChooserParams
        {
        }
    }

    public interface IValueCallback
    {
        void OnReceiveValue(Java.Lang.Object value);
    }

    public interface IDownloadListener
    {
        void OnDownloadStart(string url, string userAgent, string contentDisposition, string mimetype, long contentLength);
    }

    public class PermissionRequest
    {
        private readonly string[] resources;

        public PermissionRequest(Uri origin, string[] resources)
        {
            Origin = origin;
            this.resources = resources;
        }

        public Uri Origin { get; }

        /// <summary>
        /// Host side: what was granted, and whether the request was denied.
        /// </summary>
        public string[] Granted { get; private set; }
        public bool Denied { get; private set; }

        public string[] GetResources() => resources;
        public void Grant(string[] resources) => Granted = resources;
        public void Deny() => Denied = true;
    }

    public class CookieManager
    {
        private readonly Dictionary<string, string> cookies = new Dictionary<string, string>();

        public static CookieManager Instance { get; } = new CookieManager();

        public void SetCookie(string url, string value) => cookies[Uri.Parse(url).Host] = value;

        public string GetCookie(string url) => cookies.GetValueOrDefault(Uri.Parse(url).Host);
    }

    public static class URLUtil
    {
        /// <summary>
        /// The Content-Disposition's file name, else the URL's last path segment, else downloadfile; an
        /// extension from the mime type where the name has none.
        /// </summary>
        public static string GuessFileName(string url, string contentDisposition, string mimeType)
        {
            string name = Regex.Match(contentDisposition ?? "", "filename\\s*=\\s*\"?([^\";]+)", RegexOptions.IgnoreCase).Groups[1].Value;
            if (name == "")
                name = Uri.Parse(url).Path.Split('/').Last();
            if (name == "")
                name = "downloadfile";
            if (!name.Contains('.') && mimeType != null)
                name += MimeTypeMap.GetExtension(mimeType, false);
            return name;
        }
    }
}
