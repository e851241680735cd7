/*
 * Drives MainActivity with the tests playing Android and the web page. xUnit builds a new AppTests
 * for each fact, so every test starts from a freshly created activity whose OnCreate has set up
 * the WebView found in its layout. The tests call the clients that the app installed and answer as
 * Android through SendResult. They then read what the stubs record: the started intent, the
 * granted permission, the enqueued download and the toasts. Toast.Shown, CookieManager.Instance
 * and the content resolver's served files are static, so they carry over between tests in one run.
 */
using System.IO;
using Android.App;
using Android.Content;
using Android.Provider;
using Android.Webkit;
using Android.Widget;
using jalvaRio.Droid.Core.WebKit;
using Xunit;
using Uri = Android.Net.Uri;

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
            // Found only if the layout gives the WebView an id whose part after the slash, as in
            // @+id/webView, equals the name of the Resource.Id field.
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
            // The URL changes only if the app's client returns false from
            // ShouldOverrideUrlLoading, since FollowLink loads the link only then.
            webView.FollowLink("https://app.portal.example/rezepte");

            Assert.Equal("https://app.portal.example/rezepte", webView.Url);
        }

        [Fact]
        public void CameraPhotoReachesThePageAsMediaUri()
        {
            var page = new Page();
            // True means the app keeps the callback and answers later; the camera intent it starts
            // carries the output URI in its extras.
            Assert.True(webView.WebChromeClient.OnShowFileChooser(webView, page, null));
            Assert.Equal(MediaStore.ActionImageCapture, activity.StartedIntent.Action);
            var output = (Uri)activity.StartedIntent.GetParcelableExtra(MediaStore.ExtraOutput);
            Assert.StartsWith("content://jalvario.droid.cdc/", output.ToString());

            // Any non-empty bytes do: the stub's InsertImage refuses only a zero-length file, and
            // writing works because the provider registered the output URI's file with the
            // resolver.
            byte[] photo = { 0xFF, 0xD8, 0xFF, 0xD9 };
            using (Stream camera = activity.ContentResolver.OpenOutputStream(output))
                camera.Write(photo);
            // SendResult passes back the request code recorded at the start, so the app sees its
            // own code.
            activity.SendResult(Result.Ok, null);

            // The page gets an array wrapped as one Java object; the explicit cast unwraps it.
            var media = Assert.IsType<Uri>(Assert.Single((Java.Lang.Object[])page.Value));
            Assert.StartsWith("content://media/external/images/media/", media.ToString());
            var stored = new MemoryStream();
            using (Stream file = activity.ContentResolver.OpenInputStream(media))
                file.CopyTo(stored);
            Assert.Equal(photo, stored.ToArray());
        }

        [Fact]
        public void FailedGalleryInsertStillAnswersThePageWithThePhoto()
        {
            var page = new Page();
            webView.WebChromeClient.OnShowFileChooser(webView, page, null);
            var output = (Uri)activity.StartedIntent.GetParcelableExtra(MediaStore.ExtraOutput);

            // Nothing was written through the output URI, so if the app left that file empty the
            // stub's InsertImage returns null, and the page must still get the output URI.
            activity.SendResult(Result.Ok, null);

            Assert.Equal(output, Assert.Single((Java.Lang.Object[])page.Value));
        }

        [Fact]
        public void CancelledCameraAnswersThePageOnceWithNull()
        {
            var page = new Page();
            webView.WebChromeClient.OnShowFileChooser(webView, page, null);

            activity.SendResult(Result.Canceled, null);
            // The second answer checks that the page's callback is used only once.
            activity.SendResult(Result.Canceled, null);

            Assert.Equal(1, page.Answers);
            Assert.Null(page.Value);
        }

        [Fact]
        public void PortalOriginIsGrantedWhatItAsked()
        {
            string[] resources = { "android.webkit.resource.VIDEO_CAPTURE" };
            var request = new PermissionRequest(Uri.Parse("https://app.portal.example/"), resources);

            webView.WebChromeClient.OnPermissionRequest(request);

            Assert.Equal(resources, request.Granted);
            Assert.False(request.Denied);
        }

        [Fact]
        public void OtherOriginsAreDenied()
        {
            // Each differs from the portal origin in one part: host, then scheme, then port, which
            // parses as 8443 against -1 where the URI gives none.
            foreach (string origin in new[] { "https://other.example/", "http://app.portal.example/", "https://app.portal.example:8443/" })
            {
                var request = new PermissionRequest(Uri.Parse(origin), new[] { "android.webkit.resource.VIDEO_CAPTURE" });

                webView.WebChromeClient.OnPermissionRequest(request);

                Assert.True(request.Denied, origin);
                Assert.Null(request.Granted);
            }
        }

        [Fact]
        public void PhotoProviderGivesTheFileUri()
        {
            Uri uri = PhotoProvider.FromFile(new Java.IO.File("/tmp/photo.jpg"));

            Assert.Equal("file:///tmp/photo.jpg", uri.ToString());
            Assert.Equal("/tmp/photo.jpg", uri.Path);
        }

        [Fact]
        public void DownloadIsEnqueuedUnderItsOwnNameWithTheSessionCookie()
        {
            // The stub stores cookies by host, so this cookie reaches the download only because
            // the download URL has the same host.
            CookieManager.Instance.SetCookie(MainActivity.PortalUrl, "session=42");

            webView.DownloadListener.OnDownloadStart("https://app.portal.example/files/plan.pdf", "Mozilla/5.0",
                "attachment; filename=\"Wochenplan.pdf\"", "application/pdf", 1024);

            var manager = (DownloadManager)activity.GetSystemService(Context.DownloadService);
            DownloadManager.Request request = Assert.Single(manager.Enqueued);
            Assert.Equal("session=42", request.Headers["cookie"]);
            Assert.Equal("Wochenplan.pdf", request.Title);
            Assert.Equal("application/pdf", request.MimeType);
            // The stub's external files folder ends in files/ plus the type, so this path shows
            // the app asked for the Download folder.
            Assert.EndsWith("/files/Download/Wochenplan.pdf", request.Destination.AbsolutePath);
            // Contains rather than Single, because Toast.Shown is static and keeps toasts from
            // other tests.
            Assert.Contains("Datei wird heruntergeladen...", Toast.Shown);
        }

        private class Page : IValueCallback
        {
            public int Answers;
            public Java.Lang.Object Value;

            public void OnReceiveValue(Java.Lang.Object value)
            {
                Answers++;
                Value = value;
            }
        }
    }
}
