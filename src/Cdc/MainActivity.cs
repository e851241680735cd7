using System;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Support.V4.Content;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using jalvaRio.Droid.Core.WebKit;

namespace jalvaRio.Droid.Cdc
{
    [Activity(Label = "Check De Cuisine", MainLauncher = true, Icon = "@mipmap/ic_launcher")]
    public class MainActivity : Activity
    {
        /// <summary>
        /// Both the start page and the origin allowed to receive permission grants.
        /// </summary>
        public const string PortalUrl = "https://app.portal.example?IsMobile=true";

        /// <summary>
        /// Only one result callback is held; a second StartActivity before the first result
        /// replaces it.
        /// </summary>
        private Action<int, Result, Intent> _resultCallback;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Remote debugging of the page is on for debug builds only.
#if DEBUG
            WebView.SetWebContentsDebuggingEnabled(true);
#endif
            base.OnCreate(savedInstanceState);

            // RequestFeature must come before SetContentView or Android throws.
            Window.RequestFeature(WindowFeatures.NoTitle);
            SetContentView(Resource.Layout.Main);

            WebView webView = FindViewById<WebView>(Resource.Id.webView);
            webView.Settings.JavaScriptEnabled = true;
            webView.SetWebViewClient(new CdxWebViewClient());
            webView.SetWebChromeClient(new CdxWebChromeClient(this));
            webView.SetDownloadListener(new CdxDownloadListener(this));
            webView.Settings.SetSupportMultipleWindows(true);

            webView.LoadUrl(PortalUrl);
        }
        /// <summary>
        /// Lets helpers receive an activity result through a callback instead of overriding
        /// OnActivityResult themselves.
        /// </summary>
        public void StartActivity(Intent intent, int requestCode, Action<int, Result, Intent> resultCallback)
        {
            _resultCallback = resultCallback;
            StartActivityForResult(intent, requestCode);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            
            if (_resultCallback != null)
            {
                _resultCallback(requestCode, resultCode, data);
                // Cleared after one use so a later unrelated result is not sent to a stale
                // callback.
                _resultCallback = null;
            }
        }
    }
}
