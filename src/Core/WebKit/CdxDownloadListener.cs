/*
 * Hands WebView downloads to the system DownloadManager so they run outside the page. It sends the
 * page's cookies, shows a completion notification and saves into the app's own external Downloads
 * folder.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Webkit;
using Android.Widget;
using jalvaRio.Droid.Cdc;

namespace jalvaRio.Droid.Core.WebKit
{
    public class CdxDownloadListener : Java.Lang.Object, IDownloadListener
    {
        /// <summary>
        /// Set only by the activity constructor; OnDownloadStart needs it for the destination
        /// folder, the download service and the toast.
        /// </summary>
        private readonly MainActivity _activity;

        public CdxDownloadListener()
        {
        }

        public CdxDownloadListener(MainActivity activity)
        {
            this._activity = activity;
        }

        public void OnDownloadStart(string url, string userAgent, string contentDisposition, string mimetype, long contentLength)
        {

            DownloadManager.Request request = new DownloadManager.Request(Uri.Parse(url));
            // The WebView's cookies for this URL go on the request, so the download manager is
            // sent the same session as the page.
            string cookie = CookieManager.Instance.GetCookie(url);

            request.SetMimeType(mimetype);
            request.AddRequestHeader("cookie", cookie);
            request.SetDescription("Datei wird heruntergeladen...");
            // The name comes from the Content-Disposition header, falling back to the URL and MIME
            // type, and serves as both title and file name.
            string fileName = URLUtil.GuessFileName(url, contentDisposition, mimetype);
            request.SetTitle(fileName);
            request.AllowScanningByMediaScanner();
            request.SetNotificationVisibility(DownloadVisibility.VisibleNotifyCompleted);
            // Files land in the app's own external files directory under Downloads, under the
            // guessed name that the title shows.
            request.SetDestinationInExternalFilesDir(_activity, Environment.DirectoryDownloads, fileName);
        
            var manager = _activity.GetSystemService(Context.DownloadService) as DownloadManager;
            // Enqueue returns at once and the system finishes the transfer, so the toast only
            // confirms that the download started.
            manager.Enqueue(request);
            Toast.MakeText(_activity.ApplicationContext,"Datei wird heruntergeladen...", ToastLength.Long).Show();
        }
    }
}
