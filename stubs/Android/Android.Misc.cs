// Stands in for Android.Net, Android.Database, Android.Provider, Android.Webkit, Android.Widget and Android.Graphics:
// URIs, an always-online connection, cursors, MIME types, toasts (written to the output) and bitmaps.
using Android.Content;

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        private readonly System.Uri? _uri;
        private readonly string _text;

        private Uri(string text)
        {
            _text = text;
            System.Uri.TryCreate(text, UriKind.Absolute, out _uri);
        }

        public static Uri Parse(string text) => new(text);

        internal static Uri FromFile(string path) => new(new System.Uri(path).AbsoluteUri);

        public string? Scheme => _uri?.Scheme;

        /// <summary>
        /// Gives null when the text is not an absolute URI. Android's Uri instead gives the path of
        /// a relative one, such as "docs/a.txt".
        /// </summary>
        public string? Path => _uri != null ? System.Uri.UnescapeDataString(_uri.AbsolutePath) : null;

        public override string ToString() => _text;
    }

    public class Network : Java.Lang.Object
    {
    }

    public enum TransportType
    {
        Cellular = 0,
        Wifi = 1,
        Bluetooth = 2,
        Ethernet = 3,
    }

    public class NetworkCapabilities : Java.Lang.Object
    {
        public bool HasTransport(TransportType transportType) => transportType == TransportType.Ethernet;
    }

    /// <summary>The stand-in device is always on one wired network.</summary>
    public class ConnectivityManager : Java.Lang.Object
    {
        public Network? ActiveNetwork { get; } = new();

        public NetworkCapabilities? GetNetworkCapabilities(Network network) => new();
    }
}

namespace Android.Database
{
    public interface ICursor : IDisposable
    {
        bool MoveToFirst();

        int GetColumnIndex(string columnName);

        string? GetString(int columnIndex);
    }

    /// <summary>Rows held in memory.</summary>
    public class MatrixCursor(string[] columnNames, int initialCapacity) : Java.Lang.Object, ICursor
    {
        private readonly List<Java.Lang.Object[]> _rows = new(initialCapacity);
        private int _position = -1;

        public void AddRow(Java.Lang.Object[] columnValues) => _rows.Add(columnValues);

        public bool MoveToFirst()
        {
            _position = 0;
            return _rows.Count > 0;
        }

        public int GetColumnIndex(string columnName) => Array.IndexOf(columnNames, columnName);

        public string? GetString(int columnIndex) => _rows[_position][columnIndex]?.ToString();
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionManageAppAllFilesAccessPermission = "android.settings.MANAGE_APP_ALL_FILES_ACCESS_PERMISSION";
    }

    public static class MediaStore
    {
        public static class MediaColumns
        {
            public const string DisplayName = "_display_name";
        }
    }
}

namespace Android.Webkit
{
    /// <summary>Maps a few common extensions; others have no known MIME type.</summary>
    public class MimeTypeMap : Java.Lang.Object
    {
        private static readonly Dictionary<string, string> Types = new(StringComparer.OrdinalIgnoreCase)
        {
            ["txt"] = "text/plain",
            ["html"] = "text/html",
            ["pdf"] = "application/pdf",
            ["jpg"] = "image/jpeg",
            ["jpeg"] = "image/jpeg",
            ["png"] = "image/png",
            ["zip"] = "application/zip",
        };

        public static MimeTypeMap Singleton { get; } = new();

        /// <summary>
        /// Strips only leading dots and keeps the rest. So "files/report.pdf" comes back whole, and
        /// the Types lookup then finds nothing. Android returns just the part after the last dot,
        /// here "pdf".
        /// </summary>
        public static string GetFileExtensionFromUrl(string? url) => (url ?? "").TrimStart('.');

        public string? GetMimeTypeFromExtension(string? extension) => Types.GetValueOrDefault(extension ?? "");
    }
}

namespace Android.Widget
{
    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    /// <summary>A toast is written to the output.</summary>
    public class Toast : Java.Lang.Object
    {
        private string? _text;

        public static Toast MakeText(Context? context, string? text, ToastLength duration) => new() { _text = text };

        public void Show()
        {
            Console.WriteLine($"[Toast] {_text}");
        }
    }
}

namespace Android.Graphics
{
    public class Bitmap : Java.Lang.Object
    {
    }

    public static class BitmapFactory
    {
        /// <summary>
        /// Any file that exists gives a Bitmap, even one that is not an image. Android returns null
        /// when the file cannot be decoded.
        /// </summary>
        public static Bitmap? DecodeFile(string? pathName) => File.Exists(pathName) ? new Bitmap() : null;
    }
}
