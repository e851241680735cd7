/*
 * Answers the page's file inputs with the camera and grants media permissions only to the portal
 * origin. A file request stores the page callback, creates a temp JPEG and starts the camera
 * through MainActivity, which routes the result back here. Camera and URI state live in
 * FileUploadHelper between launch and result.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Support.V4.Content;
using Android.Webkit;
using Android.Widget;
using jalvaRio.Droid.Cdc;
using System;
using Uri = Android.Net.Uri;

namespace jalvaRio.Droid.Core.WebKit
{
    public class CdxWebChromeClient : WebChromeClient
    {
        private readonly MainActivity _activity;
        /// <summary>
        /// Kept from OnShowFileChooser until the result arrives, then cleared so no second value is
        /// sent.
        /// </summary>
        private IValueCallback _filePathCallback;

        public CdxWebChromeClient(MainActivity activity)
        {
            _activity = activity;
        }

        /// <summary>
        /// Returning true tells WebView the app takes over and will answer the callback; the
        /// chooser parameters are ignored and the camera always opens.
        /// </summary>
        public override bool OnShowFileChooser(WebView webView, IValueCallback filePathCallback, FileChooserParams fileChooserParams)
        {
            _filePathCallback = filePathCallback;

            // Installs a VM policy built with no checks enabled, replacing whatever policy was
            // active before.
            StrictMode.VmPolicy.Builder builder = new StrictMode.VmPolicy.Builder();
            StrictMode.SetVmPolicy(builder.Build());

            OpenCamera();

            return true;
        }
        public override void OnPermissionRequest(PermissionRequest request)
        {
            // Grant and Deny run on the UI thread because WebView permission calls belong to that
            // thread.
            if (IsPortalOrigin(request.Origin))
                _activity.RunOnUiThread(() => request.Grant(request.GetResources()));
            else
                _activity.RunOnUiThread(() => request.Deny());
        }

        /// <summary>
        /// Only scheme, host and port are compared, so paths and queries differ freely. The portal
        /// URL has no port, so its Port is -1; an origin written with an explicit :443 gives 443
        /// and is denied.
        /// </summary>
        private static bool IsPortalOrigin(Uri origin)
        {
            if (origin == null)
                return false;
            var portal = Uri.Parse(MainActivity.PortalUrl);
            return string.Equals(portal.Scheme, origin.Scheme, StringComparison.OrdinalIgnoreCase)
                && string.Equals(portal.Host, origin.Host, StringComparison.OrdinalIgnoreCase)
                && portal.Port == origin.Port;
        }
        private void OpenCamera()
        {
            var intent = new Intent(MediaStore.ActionImageCapture);

            var tempdirectory = _activity.GetExternalFilesDir(Android.OS.Environment.DirectoryPictures);
            // The name gets a fresh GUID, so each capture writes a new file in the app's external
            // Pictures folder.
            FileUploadHelper.File = Java.IO.File.CreateTempFile(string.Format("karma_{0}", Guid.NewGuid()), ".jpg", tempdirectory);
            // The FileProvider authority is the package name, and the camera writes its photo to
            // this content URI through ExtraOutput.
            FileUploadHelper.FileUri = FileProvider.GetUriForFile(_activity, _activity.PackageName, FileUploadHelper.File);
            intent.PutExtra(MediaStore.ExtraOutput, FileUploadHelper.FileUri);

            _activity.StartActivity(intent, FileUploadHelper.REQUEST_CAMERA, OnActivityResult);
        }
        private void OpenFileChooser()
        {
            Intent intent = new Intent(Intent.ActionGetContent);
            intent.AddCategory(Intent.CategoryOpenable);
            intent.SetType("image/*");

            _activity.StartActivity(Intent.CreateChooser(intent, "File Chooser"), FileUploadHelper.SELECT_FILE, OnActivityResult);
        }

        private void OnActivityResult(int requestCode, Result resultCode, Intent intent)
        {
            if (resultCode != Result.Ok)
            {
                _filePathCallback.OnReceiveValue(null);
                return;
            }

            if (_filePathCallback == null)
            {
                return;
            }

            Uri result = null;
            // For a picked file, the URI the picker returned is passed on as it stands.
            if (requestCode == FileUploadHelper.SELECT_FILE)
                result = intent == null || resultCode != Result.Ok ? null : intent.Data;
            if (requestCode == FileUploadHelper.REQUEST_CAMERA)
            {
                _activity.ContentResolver.NotifyChange(FileUploadHelper.FileUri, null);
                // Copies the photo into the media store and hands that URI to the page instead of
                // the private file URI; where the insert fails, the page gets the FileProvider URI.
                var url = MediaStore.Images.Media.InsertImage(_activity.ContentResolver, FileUploadHelper.File.AbsolutePath, null, null);
                result = url == null ? FileUploadHelper.FileUri : Uri.Parse(url);
                FileUploadHelper.File = null;
            }

            // The page always gets a one-element array; if the request code matches neither case,
            // that element is null.
            _filePathCallback.OnReceiveValue(new Uri[] { result });
            _filePathCallback = null;
        }
    }
}
