// Stands in for Android.Content and Android.Content.PM: contexts, intents, content providers and package info, on this machine's files.
using System.Reflection;
using Android.Content.PM;
using Android.Database;
using Android.Net;
using Uri = Android.Net.Uri;

namespace Android.Content
{
    /// <summary>
    /// The app's place on the device: its package name is the entry assembly's name, its data folder
    /// a folder of that name under the user's local application data.
    /// </summary>
    public abstract class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";
        public const string NotificationService = "notification";

        private static readonly Dictionary<string, Java.Lang.Object> SystemServices = new()
        {
            [ConnectivityService] = new ConnectivityManager(),
            [NotificationService] = new Android.App.NotificationManager(),
        };

        public virtual string PackageName => Assembly.GetEntryAssembly()?.GetName().Name ?? "app";

        public virtual PackageManager PackageManager { get; } = new();

        public virtual ContentResolver ContentResolver { get; } = new();

        public virtual ApplicationInfo ApplicationInfo => new()
        {
            DataDir = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), PackageName),
        };

        public virtual Java.Lang.Object? GetSystemService(string name) => SystemServices.GetValueOrDefault(name);

        /// <summary>A process here holds every permission it asks for.</summary>
        public virtual Permission CheckSelfPermission(string permission) => Permission.Granted;

        /// <summary>No other app is there to take the intent: it is written to the output.</summary>
        public virtual void StartActivity(Intent intent)
        {
            Console.WriteLine($"[Android] StartActivity: {intent}");
        }

        public virtual Stream OpenFileOutput(string name, FileCreationMode mode)
        {
            string folder = Path.Combine(ApplicationInfo.DataDir!, "files");
            Directory.CreateDirectory(folder);
            return new FileStream(Path.Combine(folder, name), mode == FileCreationMode.Append ? FileMode.Append : FileMode.Create);
        }
    }

    public class ContextWrapper : Context
    {
    }

    public enum FileCreationMode
    {
        Private = 0,
        Append = 32768,
    }

    [Flags]
    public enum ActivityFlags
    {
        GrantReadUriPermission = 0x1,
        GrantWriteUriPermission = 0x2,
        GrantPersistableUriPermission = 0x40,
        SingleTop = 0x20000000,
        NewTask = 0x10000000,
        ClearTop = 0x4000000,
        ClearTask = 0x8000,
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryOpenable = "android.intent.category.OPENABLE";

        private readonly Type? _component;
        private string? _type;

        public Intent()
        {
        }

        public Intent(string? action)
        {
            Action = action;
        }

        public Intent(string? action, Uri? uri) : this(action)
        {
            Data = uri;
        }

        public Intent(Context packageContext, Type type)
        {
            _component = type;
        }

        public string? Action { get; set; }

        public Uri? Data { get; private set; }

        /// <summary>
        /// Gives back the target intent itself, so the title is dropped; Android instead wraps the
        /// target in a new chooser intent.
        /// </summary>
        public static Intent CreateChooser(Intent target, string? title) => target;

        public Intent SetData(Uri? data)
        {
            Data = data;
            return this;
        }

        public Intent SetType(string? type)
        {
            _type = type;
            return this;
        }

        public Intent SetDataAndType(Uri? data, string? type)
        {
            Data = data;
            _type = type;
            return this;
        }

        /// <summary>
        /// Categories and flags are ignored and never reach ToString, while Android stores them on
        /// the intent.
        /// </summary>
        public Intent AddCategory(string category) => this;

        public Intent SetFlags(ActivityFlags flags) => this;

        public Intent AddFlags(ActivityFlags flags) => this;

        public override string ToString() => $"{Action ?? _component?.Name} {Data} {_type}".Trim();
    }

    public class ActivityNotFoundException(string? message) : Java.Lang.Exception(message)
    {
    }

    /// <summary>
    /// Reads content: file URIs from this machine's files; no other app's provider is there.
    /// </summary>
    public class ContentResolver : Java.Lang.Object
    {
        public Stream? OpenInputStream(Uri uri)
        {
            if (uri.Scheme == "file")
            {
                return File.OpenRead(uri.Path!);
            }
            throw new Java.IO.FileNotFoundException($"No content provider: {uri}");
        }

        /// <summary>
        /// Every query gives null in this stub, even for a file URI. Android asks the provider
        /// behind the URI instead.
        /// </summary>
        public ICursor? Query(Uri uri, string[]? projection, string? selection, string[]? selectionArgs, string? sortOrder) => null;
    }

    public class ContentValues : Java.Lang.Object
    {
    }

    public abstract class ContentProvider : ContextWrapper
    {
        public abstract bool OnCreate();

        public abstract int Delete(Uri uri, string? selection, string[]? selectionArgs);

        public abstract string? GetType(Uri uri);

        public abstract Uri? Insert(Uri uri, ContentValues? values);

        public abstract ICursor? Query(Uri uri, string[]? projection, string? selection, string[]? selectionArgs, string? sortOrder);

        public abstract int Update(Uri uri, ContentValues? values, string? selection, string[]? selectionArgs);

        /// <summary>
        /// Gives null for every URI. Android's ContentProvider instead throws a
        /// FileNotFoundException unless a subclass overrides OpenFile.
        /// </summary>
        public virtual Android.OS.ParcelFileDescriptor? OpenFile(Uri uri, string mode) => null;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ContentProviderAttribute(string[] authorities) : Attribute
    {
        public string? Name { get; set; }

        public bool Exported { get; set; }

        public bool GrantUriPermissions { get; set; }
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80,
        ScreenLayout = 0x100,
        UiMode = 0x200,
        ScreenSize = 0x400,
        SmallestScreenSize = 0x800,
        Density = 0x1000,
    }

    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleTask = 2,
        SingleInstance = 3,
    }

    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }

    [Flags]
    public enum PackageInfoFlags
    {
    }

    public class ApplicationInfo : Java.Lang.Object
    {
        public string? DataDir { get; set; }
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string? VersionName { get; init; }
    }

    /// <summary>Knows one package: this app, whose version is the entry assembly's.</summary>
    public class PackageManager : Java.Lang.Object
    {
        /// <summary>
        /// The package name is ignored, so any name, even one of no installed app, gives this app's
        /// version. Android throws a NameNotFoundException for a package it does not know.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, global::Android.Content.PM.PackageInfoFlags flags) => new()
        {
            VersionName = Assembly.GetEntryAssembly()?.GetName().Version?.ToString(),
        };

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) => GetPackageInfo(packageName, (global::Android.Content.PM.PackageInfoFlags)flags.Value);

        public sealed class PackageInfoFlags : Java.Lang.Object
        {
            private PackageInfoFlags(long value)
            {
                Value = value;
            }

            internal new long Value { get; }

            public static PackageInfoFlags Of(long value) => new(value);
        }
    }
}
