// Stands in for Apple's Foundation: plain .NET objects in place of Objective-C ones, files through System.IO; no iCloud
// here, so every file is already local and no ubiquity container exists.
using System.Reflection;

namespace Foundation
{
    /// <summary>The base of every bound Objective-C object; here no native object stands behind it.</summary>
    public class NSObject : IDisposable
    {
        public NSObject()
        {
        }

        internal NSObject(nint handle)
        {
            Handle = handle;
        }

        public nint Handle { get; }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases nothing, as no native object is held; in Xamarin's Foundation, disposing
        /// releases the native object this one wraps.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor)]
    public sealed class ExportAttribute(string? selector) : Attribute
    {
        public string? Selector { get; } = selector;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class RegisterAttribute(string name) : Attribute
    {
    }

    public class NSString(string value) : NSObject
    {
        /// <summary>No Objective-C runtime is here to hold a native string.</summary>
        public static nint CreateNative(string? value) => IntPtr.Zero;

        public static implicit operator string(NSString value) => value.ToString();

        public override string ToString() => value;

        public override bool Equals(object? obj) => obj is NSString other && other.ToString() == value;

        public override int GetHashCode() => value.GetHashCode();
    }

    public class NSError(string description) : NSObject
    {
        public string LocalizedDescription => description;

        public override string ToString() => description;
    }

    public class NSDictionary : NSObject
    {
        private readonly Dictionary<NSObject, NSObject> _values = [];

        public NSDictionary()
        {
        }

        public NSDictionary(NSObject key, NSObject value)
        {
            _values[key] = value;
        }

        public NSObject? this[NSObject key] => _values.GetValueOrDefault(key);
    }

    /// <summary>A URL; file URLs name files on this machine.</summary>
    public class NSUrl(string url) : NSObject
    {
        public static readonly NSString UbiquitousItemDownloadingStatusKey = new("NSURLUbiquitousItemDownloadingStatusKey");
        public static readonly NSString UbiquitousItemDownloadingStatusCurrent = new("NSURLUbiquitousItemDownloadingStatusCurrent");

        private readonly Uri _uri = new(url);

        public static NSUrl FromFilename(string path) => new(new Uri(System.IO.Path.GetFullPath(path)).AbsoluteUri);

        public bool IsFileUrl => _uri.IsFile;

        public string? Path => Uri.UnescapeDataString(_uri.AbsolutePath);

        public NSUrl? Append(string pathComponent, bool isDirectory) =>
            new(new Uri(_uri.AbsoluteUri.TrimEnd('/') + "/" + Uri.EscapeDataString(pathComponent) + (isDirectory ? "/" : "")).AbsoluteUri);

        /// <summary>Every file here is local and current.</summary>
        public NSDictionary? GetResourceValues(NSString[] keys, out NSError error)
        {
            error = null!;
            return new NSDictionary(UbiquitousItemDownloadingStatusKey, UbiquitousItemDownloadingStatusCurrent);
        }

        /// <summary>No sandbox is here: every path is open to the app.</summary>
        public bool StartAccessingSecurityScopedResource() => true;

        public override string ToString() => _uri.AbsoluteUri;
    }

    /// <summary>The app's bundle is its output folder; its version is the entry assembly's.</summary>
    public class NSBundle : NSObject
    {
        public static NSBundle MainBundle { get; } = new();

        public string? ResourcePath => AppContext.BaseDirectory;

        /// <summary>
        /// Any key other than CFBundleVersion throws here, while Apple's bundle gives null for a
        /// key its Info.plist lacks.
        /// </summary>
        public NSObject ObjectForInfoDictionary(string key) => key switch
        {
            "CFBundleVersion" => new NSString(Assembly.GetEntryAssembly()?.GetName().Version?.ToString() ?? "1.0"),
            _ => throw new KeyNotFoundException(key),
        };
    }

    /// <summary>No iCloud is here: there is no ubiquity container and nothing to download.</summary>
    public class NSFileManager : NSObject
    {
        public static NSFileManager DefaultManager { get; } = new();

        public NSUrl? GetUrlForUbiquityContainer(string? containerIdentifier) => null;

        public bool SetUbiquitous(bool flag, NSUrl url, NSUrl destinationUrl, out NSError error)
        {
            error = new NSError("iCloud is not available.");
            return false;
        }

        public bool StartDownloadingUbiquitous(NSUrl url, out NSError? error)
        {
            error = new NSError("iCloud is not available.");
            return false;
        }
    }

    public class NSPredicate : NSObject
    {
        /// <summary>
        /// The format and argument are ignored, so any format is accepted, unlike Foundation, which
        /// parses the format and raises an exception on a bad one.
        /// </summary>
        public static NSPredicate FromFormat(string predicateFormat, NSObject argument) => new();
    }

    public class NSNotification : NSObject
    {
    }

    /// <summary>Delivers notifications posted in this process to the observers of their name and object.</summary>
    public class NSNotificationCenter : NSObject
    {
        private readonly List<Observer> _observers = [];

        public static NSNotificationCenter DefaultCenter { get; } = new();

        public NSObject AddObserver(NSString name, Action<NSNotification> handler, NSObject? fromObject)
        {
            var observer = new Observer(name, handler, fromObject);
            lock (_observers)
            {
                _observers.Add(observer);
            }
            return observer;
        }

        public void RemoveObserver(NSObject observer)
        {
            lock (_observers)
            {
                _observers.Remove((Observer)observer);
            }
        }

        internal void Post(NSString name, NSObject? fromObject)
        {
            Observer[] observers;
            lock (_observers)
            {
                observers = _observers.Where(o => o.Name.Equals(name) && (o.FromObject == null || o.FromObject == fromObject)).ToArray();
            }
            foreach (Observer observer in observers)
            {
                observer.Handler(new NSNotification());
            }
        }

        private sealed class Observer(NSString name, Action<NSNotification> handler, NSObject? fromObject) : NSObject
        {
            public NSString Name { get; } = name;

            public Action<NSNotification> Handler { get; } = handler;

            public NSObject? FromObject { get; } = fromObject;
        }
    }

    public class NSMetadataItem : NSObject
    {
        public NSObject? ValueForAttribute(string key) => null;
    }

    /// <summary>Searches iCloud, which is not here: gathering ends at once with no result.</summary>
    public class NSMetadataQuery : NSObject
    {
        public static readonly NSString UbiquitousDocumentsScope = new("NSMetadataQueryUbiquitousDocumentsScope");
        public static readonly NSString UbiquitousSharedItemCurrentUserRoleKey = new("NSMetadataUbiquitousSharedItemCurrentUserRoleKey");
        public static readonly NSString UbiquitousSharedItemRoleOwner = new("NSMetadataUbiquitousSharedItemRoleOwner");
        public static readonly NSString ItemPathKey = new("kMDItemPath");
        public static readonly NSString DidFinishGatheringNotification = new("NSMetadataQueryDidFinishGatheringNotification");

        public NSObject[] SearchScopes { get; set; } = [];

        public NSPredicate? Predicate { get; set; }

        public NSMetadataItem[] Results { get; } = [];

        public bool StartQuery()
        {
            // The finish notification is posted synchronously on the calling thread before
            // StartQuery returns, so only observers added beforehand see it; Foundation posts it
            // later from the run loop.
            NSNotificationCenter.DefaultCenter.Post(DidFinishGatheringNotification, this);
            return true;
        }

        public void StopQuery()
        {
        }

        public void DisableUpdates()
        {
        }
    }

    public class LoadInPlaceResult(NSUrl fileUrl, bool isInPlace)
    {
        public NSUrl FileUrl { get; } = fileUrl;

        public bool IsInPlace { get; } = isInPlace;
    }

    /// <summary>A dragged item: a file on this machine.</summary>
    public class NSItemProvider(NSUrl fileUrl) : NSObject
    {
        public string[] RegisteredTypeIdentifiers => [Directory.Exists(fileUrl.Path) ? "public.folder" : "public.data"];

        public bool HasItemConformingTo(string typeIdentifier) => RegisteredTypeIdentifiers.Contains(typeIdentifier);

        /// <summary>
        /// The type identifier is ignored, and the file is always handed over in place, never as a
        /// copy.
        /// </summary>
        public Task<LoadInPlaceResult> LoadInPlaceFileRepresentationAsync(string typeIdentifier) => Task.FromResult(new LoadInPlaceResult(fileUrl, true));
    }
}

namespace ObjCRuntime
{
    using Foundation;

    /// <summary>No Objective-C runtime is here: no class or selector has a handle.</summary>
    public static class Class
    {
        public static nint GetHandle(string name) => IntPtr.Zero;
    }

    public class Selector(string name)
    {
        public nint Handle => GetHandle(name);

        public static nint GetHandle(string name) => IntPtr.Zero;
    }

    public static class Runtime
    {
        /// <summary>
        /// Wraps the handle in a new object on each call, where Xamarin gives back the managed
        /// object already bound to that handle.
        /// </summary>
        public static NSObject? GetNSObject(nint handle) => handle == IntPtr.Zero ? null : new NSObject(handle);
    }
}
