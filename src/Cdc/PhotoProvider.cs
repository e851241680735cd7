/*
 * Gives file paths a plain file-scheme URI through a static helper, while the content provider
 * itself stores nothing. Every query, insert, update, delete and type lookup returns null or zero.
 */
using Android.Content;
using Android.Database;
using Android.Net;
using Android.OS;
using Android.Support.V4.Content;
using Java.IO;

namespace jalvaRio.Droid.Cdc
{
    public class PhotoProvider : ContentProvider
    {
        /// <summary>
        /// Copies path, query and fragment from the Uri.FromFile result into a new builder with the
        /// scheme fixed to "file" and the authority set empty.
        /// </summary>
        public static Uri FromFile(File file)
        {
            var fileUri = Uri.FromFile(file);

            var builder = new Uri.Builder();
            builder.Authority("");   // REMOVED AUTHORITY!
            builder.Scheme("file");
            builder.Path(fileUri.Path);
            builder.Query(fileUri.Query);
            builder.Fragment(fileUri.Fragment);

            return builder.Build();
        }

        public override int Delete(Uri uri, string selection, string[] selectionArgs)
        {
            return 0;
        }

        public override string GetType(Uri uri)
        {
            return null;
        }

        public override Uri Insert(Uri uri, ContentValues values)
        {
            return null;
        }

        /// <summary>
        /// Returning true reports a successful start, so Android keeps the provider loaded even
        /// though it serves no data.
        /// </summary>
        public override bool OnCreate()
        {
            return true;
        }

        public override ICursor Query(Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            return null;
        }

        public override int Update(Uri uri, ContentValues values, string selection, string[] selectionArgs)
        {
            return 0;
        }
    }
}
