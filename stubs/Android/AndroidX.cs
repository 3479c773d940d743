// Stands in for AndroidX (Core): permission helpers, the notification builder and the file provider.
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;

namespace AndroidX.Core.App
{
    public static class ActivityCompat
    {
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            activity.RequestPermissions(permissions, requestCode);
        }
    }

    public static class NotificationCompat
    {
        public class Builder(Context context, string channelId) : Java.Lang.Object
        {
            private string? _title;
            private string? _text;

            /// <summary>
            /// This and the other setters below except title and text are ignored, so Build keeps
            /// only the title and text.
            /// </summary>
            public Builder SetContentIntent(PendingIntent? intent) => this;

            public Builder SetContentTitle(string? title)
            {
                _title = title;
                return this;
            }

            public Builder SetContentText(string? text)
            {
                _text = text;
                return this;
            }

            public Builder SetAutoCancel(bool autoCancel) => this;

            public Builder SetLargeIcon(Bitmap? icon) => this;

            public Builder SetSmallIcon(int icon) => this;

            public Builder SetDefaults(int defaults) => this;

            public Notification Build() => new() { Title = _title, Text = _text };
        }
    }
}

namespace AndroidX.Core.Content
{
    public static class ContextCompat
    {
        public static Permission CheckSelfPermission(Context context, string permission) => context.CheckSelfPermission(permission);
    }

    /// <summary>Hands out file: URIs, as no other app reads through the provider here.</summary>
    public class FileProvider : ContentProvider
    {
        /// <summary>
        /// The authority is ignored and no configured path roots are checked. AndroidX instead
        /// returns a content: URI under that authority and throws for a file outside its roots.
        /// </summary>
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file) => Android.Net.Uri.FromFile(file.ToString());

        public override bool OnCreate() => true;

        public override int Delete(Android.Net.Uri uri, string? selection, string[]? selectionArgs) => 0;

        public override string? GetType(Android.Net.Uri uri) => null;

        public override Android.Net.Uri? Insert(Android.Net.Uri uri, ContentValues? values) => null;

        public override Android.Database.ICursor? Query(Android.Net.Uri uri, string[]? projection, string? selection, string[]? selectionArgs, string? sortOrder) => null;

        public override int Update(Android.Net.Uri uri, ContentValues? values, string? selection, string[]? selectionArgs) => 0;
    }
}
