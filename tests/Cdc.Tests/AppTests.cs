using Android.Webkit;
using jalvaRio.Droid.Core.WebKit;
using Xunit;

namespace jalvaRio.Droid.Cdc.Tests
{
    /// <summary>
    /// The app's jobs through MainActivity as it joins them; the tests play Android and the page.
    /// </summary>
    public class AppTests
    {
        private readonly MainActivity activity = new MainActivity();
        private readonly WebView webView;

        public AppTests()
        {
            activity.PerformCreate(null);
            webView = activity.FindViewById<WebView>(Resource.Id.webView);
        }

        [Fact]
        public void StartLoadsThePortalWithTheAppsClients()
        {
            Assert.Equal(MainActivity.PortalUrl, webView.Url);
            Assert.True(webView.Settings.JavaScriptEnabled);
            Assert.True(webView.Settings.SupportMultipleWindows());
            Assert.IsType<CdxWebViewClient>(webView.WebViewClient);
            Assert.IsType<CdxWebChromeClient>(webView.WebChromeClient);
            Assert.IsType<CdxDownloadListener>(webView.DownloadListener);
        }

        [Fact]
        public void FollowedLinkStaysInTheWebView()
        {
            webView.FollowLink("https://app.portal.example/rezepte");

            Assert.Equal("https://app.portal.example/rezepte", webView.Url);
        }
    }
}
