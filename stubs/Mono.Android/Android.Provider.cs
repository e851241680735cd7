// Stand-in for Android's API (Mono.Android): the media store, a folder of the machine's.
using System.IO;
using System.Threading;
using Android.Content;

namespace Android.Provider
{
    public static class MediaStore
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ExtraOutput = "output";

        public static class Images
        {
            public static class Media
            {
                private static int count;

                /// <summary>
                /// Copies the image into the media folder and gives its content URI, or null where
                /// the file holds no image (an empty file here) and the insert fails.
                /// </summary>
                public static string InsertImage(ContentResolver cr, string imagePath, string title, string description)
                {
                    if (new FileInfo(imagePath).Length == 0)
                        return null;
                    int id = Interlocked.Increment(ref count);
                    string folder = Path.Combine(Path.GetTempPath(), "Android", "media");
                    Directory.CreateDirectory(folder);
                    string path = Path.Combine(folder, id + Path.GetExtension(imagePath));
                    File.Copy(imagePath, path, true);
                    Net.Uri uri = Net.Uri.Parse("content://media/external/images/media/" + id);
                    ContentResolver.Serve(uri, path);
                    return uri.ToString();
                }
            }
        }
    }
}
