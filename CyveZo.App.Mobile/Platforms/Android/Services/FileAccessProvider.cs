/*
 * Serves files from the work folder to other apps through content URIs under its own authority.
 * Each callback maps the URI path onto the work folder with ConvertToLocalPath, which rejects
 * paths that leave that folder. Query answers with name and size, GetType gives the MIME type, and
 * OpenFile opens the file read-only. Insert, Update and Delete change nothing, and because the
 * provider is not exported, other apps reach it only through per-request URI grants.
 */
using System;
using System.IO;
using CyveZo.Abstractions;
using CyveZo.Core.IO;
using CyveZo.Core.Runtime;
using Android.Content;
using Android.Database;
using Android.Net;
using Android.OS;
using Android.Webkit;
using Java.IO;

namespace CyveZo.App.Mobile.Platforms.Android.Services
{
    /// <summary>
    /// Exported = false with GrantUriPermissions = true means access comes only from per-URI
    /// grants, such as a read-permission flag on an intent.
    /// </summary>
    [ContentProvider(new string[] { FileAccessProvider.Authority }, Name = "net.cyvezo.cyvezo2x.FileAccessProvider", Exported = false, GrantUriPermissions = true)]
    public class FileAccessProvider : global::Android.Content.ContentProvider
    {
        public const string Authority = "net.cyvezo.cyvezo2x";
        // Format string for a content URI; {0} is the file path relative to the work folder.
        public const string FileAccessUriPattern = "content://net.cyvezo.cyvezo2x/{0}";

        public FileAccessProvider()
        {
            // Content providers are created before Application.OnCreate runs, so the setup this
            // provider relies on is done in its own constructor.
            PlatformInitializer.InitializeContentProviderDomain();
        }

        // Delete, Update and Insert are not supported: they report zero rows or null and touch no
        // file.
        public override int Delete(global::Android.Net.Uri uri, string? selection, string[]? selectionArgs)
        {
            return 0;
        }

        public override string GetType(global::Android.Net.Uri uri)
        {
            if (uri == null)
            {
                throw new ArgumentNullException("uri");
            }
            // The MIME type comes from the file's lowercased extension; an unknown extension falls
            // back to application/octet-stream.
            string fileExtension = MimeTypeMap.GetFileExtensionFromUrl(System.IO.Path.GetExtension(ConvertToLocalPath(uri)).ToLower());
            string? result = MimeTypeMap.Singleton.GetMimeTypeFromExtension(fileExtension);
            if (string.IsNullOrEmpty(result))
            {
                result = "application/octet-stream";
            }
            return result;
        }

        public override global::Android.Net.Uri? Insert(global::Android.Net.Uri uri, ContentValues? values)
        {
            return null;
        }

        public override bool OnCreate()
        {
            return false;
        }

        /// <summary>
        /// Called by the calling application to request information about the 
        /// given file URI.
        /// </summary>
        /// <param name="uri">URI</param>
        /// <param name="projection">Typically an array containing DISPLAYNAME and SIZE</param>
        /// <param name="selection">Unused</param>
        /// <param name="selectionArgs">Unused</param>
        /// <param name="sortOrder">Unused</param>
        /// <returns></returns>
        public override ICursor Query(global::Android.Net.Uri uri, string[]? projection, string? selection, string[]? selectionArgs, string? sortOrder)
        {
            if (uri == null)
            {
                throw new ArgumentNullException("uri");
            }
            Java.IO.File file = new Java.IO.File(ConvertToLocalPath(uri));
            if (projection == null)
            {
                // A null projection asks for both default columns.
                projection = DefaultQueryColumns;
            }
            string[] cols = new string[projection.Length];
            Java.Lang.Object[] values = new Java.Lang.Object[projection.Length];
            // i counts only recognized columns, so it can end smaller than projection.Length.
            int i = 0;
            foreach (string col in projection)
            {
                if ("_display_name".Equals(col))
                {
                    cols[i] = "_display_name";
                    values[i++] = file.Name;
                }
                else if ("_size".Equals(col))
                {
                    cols[i] = "_size";
                    // Java's File.length returns 0 for a missing file rather than failing, so a
                    // missing file still yields a row.
                    values[i++] = file.Length();
                }
            }
            // Trims both arrays to the i recognized columns; for a projection of _size and title,
            // the cursor gets the single column _size.
            cols = CopyOf(cols, i);
            values = CopyOf(values, i);
            // The cursor holds one row: the values of this single file.
            MatrixCursor cursor = new MatrixCursor(cols, 1);
            cursor.AddRow(values);
            return cursor;
        }

        static string[] CopyOf(string[] original, int newLength)
        {
            string[] result = new string[newLength];
            System.Array.Copy(original, 0, result, 0, newLength);
            return result;
        }


        static Java.Lang.Object[] CopyOf(Java.Lang.Object[] original, int newLength)
        {
            Java.Lang.Object[] result = new Java.Lang.Object[newLength];
            System.Array.Copy(original, 0, result, 0, newLength);
            return result;
        }

        static readonly string[] DefaultQueryColumns = { "_display_name", "_size" };

        public override int Update(global::Android.Net.Uri uri, ContentValues? values, string? selection, string[]? selectionArgs)
        {
            return 0;
        }

        public override ParcelFileDescriptor? OpenFile(global::Android.Net.Uri uri, string mode)
        {
            if (uri == null)
            {
                throw new ArgumentNullException("uri");
            }
            // mode is ignored: the file is always opened read-only, and a missing file returns
            // null.
            Java.IO.File file = new Java.IO.File(ConvertToLocalPath(uri));
            if (!file.Exists())
            {
                return null;
            }
            return ParcelFileDescriptor.Open(file, ParcelFileMode.ReadOnly);
        }

        private string ConvertToLocalPath(global::Android.Net.Uri uri)
        {
            var path = TypeResolve.New<WorkFolder>();
            string basePath = System.IO.Path.GetFullPath(path.FileInfo.FullName);
            // Joins the work folder and the URI path, then normalizes the result so ".." segments
            // are resolved before the check below.
            string localPath = System.IO.Path.GetFullPath(basePath + uri.Path);
            // Comparing against the base plus a separator keeps a sibling folder from matching:
            // with base /data/work, /data/work/a passes and /data/work2/a fails, while
            // /data/work/../x resolves to /data/x and is rejected.
            string baseWithSeparator = basePath.EndsWith(System.IO.Path.DirectorySeparatorChar) ? basePath : basePath + System.IO.Path.DirectorySeparatorChar;
            if (!localPath.StartsWith(baseWithSeparator, StringComparison.Ordinal))
            {
                throw new Java.Lang.SecurityException("The requested path is outside the work folder.");
            }
            return localPath;
        }
    }
}
