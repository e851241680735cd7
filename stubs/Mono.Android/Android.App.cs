// Stand-in for Android's API (Mono.Android): activities, with the host-side calls that play Android's
// part, and the download manager.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Webkit;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
    }

    public enum Result
    {
        Canceled = 0,
        Ok = -1
    }

    public class Activity : Context
    {
        private readonly Dictionary<string, View> views = new Dictionary<string, View>();

        public Window Window { get; } = new Window();

        /// <summary>
        /// Host side: the intent that the activity started last, and its request code.
        /// </summary>
        public Intent StartedIntent { get; private set; }
        public int StartedRequestCode { get; private set; }

        /// <summary>
        /// Host side: Android creates the activity.
        /// </summary>
        public void PerformCreate(Bundle savedInstanceState) => OnCreate(savedInstanceState);

        /// <summary>
        /// Host side: the started activity answers.
        /// </summary>
        public void SendResult(Result resultCode, Intent data) => OnActivityResult(StartedRequestCode, resultCode, data);

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        /// <summary>
        /// Records the intent and code but starts nothing, unlike Android, which launches the
        /// activity; the host answers later with SendResult.
        /// </summary>
        public void StartActivityForResult(Intent intent, int requestCode)
        {
            StartedIntent = intent;
            StartedRequestCode = requestCode;
        }

        /// <summary>
        /// Runs the action at once on the calling thread, where Android posts it to the UI thread
        /// when called from another thread.
        /// </summary>
        public void RunOnUiThread(Action action) => action();

        /// <summary>
        /// Reads Resources/layout/NAME.axml and makes a view for each element that has an id.
        /// </summary>
        public void SetContentView(int layoutResID)
        {
            string layout = AppFile("Resources/layout/" + ResourceName("Layout", layoutResID) + ".axml");
            foreach (XElement element in XDocument.Load(layout).Root.DescendantsAndSelf())
            {
                string id = (string)element.Attribute(AndroidNs + "id");
                if (id != null)
                    views[id.Substring(id.IndexOf('/') + 1)] = element.Name.LocalName == "WebView" ? new WebView() : new View();
            }
        }

        /// <summary>
        /// An id with no constant in the app's Resource class makes First throw here, where
        /// Android's lookup returns null.
        /// </summary>
        public T FindViewById<T>(int id) where T : View => views.GetValueOrDefault(ResourceName("Id", id)) as T;

        /// <summary>
        /// The name that the app's Resource class gives an id of that kind.
        /// </summary>
        private string ResourceName(string kind, int id)
        {
            Type type = GetType().Assembly.GetTypes().First(t => t.FullName.EndsWith(".Resource+" + kind));
            return type.GetFields().First(f => f.IsLiteral && (int)f.GetRawConstantValue() == id).Name;
        }
    }

    public enum DownloadVisibility
    {
        VisibleNotifyCompleted = 1
    }

    public class DownloadManager : Java.Lang.Object
    {
        /// <summary>
        /// Host side: the requests enqueued, in order.
        /// </summary>
        public List<Request> Enqueued { get; } = new List<Request>();

        /// <summary>
        /// Gives the queue length as the id and downloads nothing, unlike Android, which starts the
        /// download.
        /// </summary>
        public long Enqueue(Request request)
        {
            Enqueued.Add(request);
            return Enqueued.Count;
        }

        public class Request
        {
            public Request(Net.Uri uri)
            {
                Uri = uri;
            }

            public Net.Uri Uri { get; }
            public Dictionary<string, string> Headers { get; } = new Dictionary<string, string>();
            public string MimeType { get; private set; }
            public string Title { get; private set; }
            public string Description { get; private set; }
            public DownloadVisibility NotificationVisibility { get; private set; }
            public Java.IO.File Destination { get; private set; }

            public void SetMimeType(string mimeType) => MimeType = mimeType;
            public void AddRequestHeader(string header, string value) => Headers[header] = value;
            public void SetTitle(string title) => Title = title;
            public void SetDescription(string description) => Description = description;
            public void SetNotificationVisibility(DownloadVisibility visibility) => NotificationVisibility = visibility;

            public void AllowScanningByMediaScanner()
            {
            }

            public void SetDestinationInExternalFilesDir(Context context, string dirType, string subPath)
            {
                Destination = new Java.IO.File(Path.Combine(context.GetExternalFilesDir(dirType).AbsolutePath, subPath));
            }
        }
    }
}
