// Stand-in for the support library's FileProvider: a small working replacement that gives content URIs
// for files below the roots of the paths file that the manifest's provider names.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Uri = Android.Net.Uri;

namespace Android.Support.V4.Content
{
    public class FileProvider
    {
        public static Uri GetUriForFile(Context context, string authority, Java.IO.File file)
        {
            XElement provider = Context.Manifest.Descendants("provider")
                .First(p => (string)p.Attribute(Context.AndroidNs + "authorities") == authority);
            string paths = (string)provider.Elements("meta-data")
                .First(m => (string)m.Attribute(Context.AndroidNs + "name") == "android.support.FILE_PROVIDER_PATHS")
                .Attribute(Context.AndroidNs + "resource");
            // Only external-files-path roots are searched, where the support library also handles
            // its other root kinds, such as files-path and cache-path.
            foreach (XElement root in XDocument.Load(Context.AppFile("Resources/" + paths.Substring(1) + ".xml")).Root.Elements("external-files-path"))
            {
                string rootPath = Path.Combine(context.GetExternalFilesDir(null).AbsolutePath, (string)root.Attribute("path"));
                string relative = Path.GetRelativePath(rootPath, file.AbsolutePath);
                if (!relative.StartsWith("..") && !Path.IsPathRooted(relative))
                {
                    Uri uri = Uri.Parse("content://" + authority + "/" + (string)root.Attribute("name") + "/" + relative);
                    ContentResolver.Serve(uri, file.AbsolutePath);
                    return uri;
                }
            }
            throw new ArgumentException("Failed to find configured root that contains " + file.AbsolutePath);
        }
    }
}
