// Stand-in for Android's API (Mono.Android): contexts, intents, content providers and the content resolver.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Android.App;
using Android.Database;

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        public const string DownloadService = "download";
        internal static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        private readonly DownloadManager downloadManager = new DownloadManager();

        /// <summary>
        /// A file of the app's manifest or resources, which its build copies beside the program.
        /// </summary>
        internal static string AppFile(string path) => Path.Combine(AppContext.BaseDirectory, path);

        internal static XElement Manifest => XDocument.Load(AppFile("Properties/AndroidManifest.xml")).Root;

        public string PackageName => (string)Manifest.Attribute("package");

        /// <summary>
        /// Gives the activity itself, where Android gives the application's context.
        /// </summary>
        public Context ApplicationContext => this;

        public ContentResolver ContentResolver { get; } = new ContentResolver();

        public Java.IO.File GetExternalFilesDir(string type)
        {
            string path = Path.Combine(Path.GetTempPath(), "Android", "data", PackageName, "files", type ?? "");
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }

        /// <summary>
        /// Any name but download gives null, where Android also serves many other services.
        /// </summary>
        public Java.Lang.Object GetSystemService(string name) => name == DownloadService ? downloadManager : null;
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";
        public const string CategoryOpenable = "android.intent.category.OPENABLE";
        private readonly Dictionary<string, Java.Lang.Object> extras = new Dictionary<string, Java.Lang.Object>();

        public Intent(string action)
        {
            Action = action;
        }

        public string Action { get; }
        public string Type { get; private set; }
        public List<string> Categories { get; } = new List<string>();
        public Net.Uri Data { get; set; }

        public static Intent CreateChooser(Intent target, string title)
        {
            // The title is dropped here, where Android stores it as the chooser's title extra.
            return new Intent("android.intent.action.CHOOSER").PutExtra("android.intent.extra.INTENT", target);
        }

        public Intent PutExtra(string name, Java.Lang.Object value)
        {
            extras[name] = value;
            return this;
        }

        public Java.Lang.Object GetParcelableExtra(string name) => extras.GetValueOrDefault(name);

        public void AddCategory(string category) => Categories.Add(category);

        public void SetType(string type) => Type = type;
    }

    public class ContentResolver
    {
        private static readonly Dictionary<string, string> files = new Dictionary<string, string>();

        /// <summary>
        /// A provider of the stand-in hands over the file behind a content URI that it gave out.
        /// </summary>
        internal static void Serve(Net.Uri uri, string path)
        {
            lock (files)
                files[uri.ToString()] = path;
        }

        private static string FileOf(Net.Uri uri)
        {
            lock (files)
                return files[uri.ToString()];
        }

        /// <summary>
        /// Only URIs that a stub provider served can be opened; any other throws
        /// KeyNotFoundException, where Android asks the URI's provider and throws
        /// FileNotFoundException.
        /// </summary>
        public Stream OpenInputStream(Net.Uri uri) => System.IO.File.OpenRead(FileOf(uri));

        public Stream OpenOutputStream(Net.Uri uri) => System.IO.File.Create(FileOf(uri));

        public void NotifyChange(Net.Uri uri, ContentObserver observer)
        {
        }
    }

    public abstract class ContentProvider
    {
        public abstract bool OnCreate();
        public abstract ICursor Query(Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder);
        public abstract string GetType(Net.Uri uri);
        public abstract Net.Uri Insert(Net.Uri uri, ContentValues values);
        public abstract int Update(Net.Uri uri, ContentValues values, string selection, string[] selectionArgs);
        public abstract int Delete(Net.Uri uri, string selection, string[] selectionArgs);
    }

    public class ContentValues
    {
    }
}
