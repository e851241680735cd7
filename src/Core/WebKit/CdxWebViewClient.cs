/*
 * Returning false lets the WebView itself load every link the page opens.
 */
using Android.Webkit;

namespace jalvaRio.Droid.Core.WebKit
{
    public class CdxWebViewClient : WebViewClient
    {
        public override bool ShouldOverrideUrlLoading(WebView webView, IWebResourceRequest request)
        {
            return false;
        }
    }
}
