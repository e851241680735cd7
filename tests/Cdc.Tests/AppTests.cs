using Android.App;
using Android.Content;
using Android.Webkit;
using Android.Widget;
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

        [Fact]
        public void DownloadIsEnqueuedUnderItsOwnNameWithTheSessionCookie()
        {
            CookieManager.Instance.SetCookie(MainActivity.PortalUrl, "session=42");

            webView.DownloadListener.OnDownloadStart("https://app.portal.example/files/plan.pdf", "Mozilla/5.0",
                "attachment; filename=\"Wochenplan.pdf\"", "application/pdf", 1024);

            var manager = (DownloadManager)activity.GetSystemService(Context.DownloadService);
            DownloadManager.Request request = Assert.Single(manager.Enqueued);
            Assert.Equal("session=42", request.Headers["cookie"]);
            Assert.Equal("Wochenplan.pdf", request.Title);
            Assert.Equal("application/pdf", request.MimeType);
            Assert.EndsWith("/files/Download/Wochenplan.pdf", request.Destination.AbsolutePath);
            Assert.Contains("Datei wird heruntergeladen...", Toast.Shown);
        }
    }
}
