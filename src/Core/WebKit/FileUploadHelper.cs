/*
 * Request codes plus the camera file and URI, shared between the chrome client's camera launch and
 * its result handler.
 */
using Android.Net;

namespace jalvaRio.Droid.Core.WebKit
{
    public static class FileUploadHelper
    {
        public static readonly int REQUEST_CAMERA = 0;
        public static readonly int SELECT_FILE = 1;

        public static Java.IO.File File = null;
        public static Uri FileUri = null;

    }
}
