// Stands in for the device facts MAUI Essentials reads from a native host (device info, app info, app package files, secure storage,
// the system browser and launcher, the clipboard), which throw on plain net10.0: the device is this machine, the app package is the app's folder.
using System.Reflection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Storage;

namespace Microsoft.Maui.StandIns;

/// <summary>
/// Hands Essentials the stand-in device of a platform; Essentials takes its implementations only
/// through internal setters, reached here by name.
/// </summary>
public static class StandInDevice
{
    public static void Install(DevicePlatform platform)
    {
        SetCurrent(typeof(DeviceInfo), "SetCurrent", new StandInDeviceInfo(platform));
        SetCurrent(typeof(AppInfo), "SetCurrent", new StandInAppInfo());
        SetCurrent(typeof(FileSystem), "SetCurrent", new StandInFileSystem());
        SetCurrent(typeof(Browser), "SetDefault", new StandInBrowser());
        SetCurrent(typeof(Launcher), "SetDefault", new StandInLauncher());
        SetCurrent(typeof(SecureStorage), "SetDefault", new StandInSecureStorage());
        InstallClipboard();
    }

    /// <summary>
    /// The clipboard alone, for a host that has no other device facts to give.
    /// </summary>
    public static void InstallClipboard() => SetCurrent(typeof(Clipboard), "SetDefault", new StandInClipboard());

    private static void SetCurrent(Type facade, string setter, object implementation) =>
        facade.GetMethod(setter, BindingFlags.Static | BindingFlags.NonPublic)!.Invoke(null, [implementation]);

    private static Assembly App => Assembly.GetEntryAssembly() ?? typeof(StandInDevice).Assembly;

    private sealed class StandInDeviceInfo(DevicePlatform platform) : IDeviceInfo
    {
        public string Model => "stand-in";

        public string Manufacturer => "stand-in";

        public string Name => Environment.MachineName;

        public string VersionString => Version.ToString();

        public Version Version => Environment.OSVersion.Version;

        public DevicePlatform Platform => platform;

        public DeviceIdiom Idiom => platform == DevicePlatform.MacCatalyst ? DeviceIdiom.Desktop : DeviceIdiom.Phone;

        public DeviceType DeviceType => DeviceType.Virtual;
    }

    private sealed class StandInAppInfo : IAppInfo
    {
        public string PackageName => App.GetName().Name ?? "app";

        public string Name => PackageName;

        public string VersionString => Version.ToString();

        public Version Version => App.GetName().Version ?? new Version(1, 0);

        public string BuildString => Version.Build.ToString();

        public void ShowSettingsUI()
        {
        }

        public AppTheme RequestedTheme => AppTheme.Light;

        public AppPackagingModel PackagingModel => AppPackagingModel.Unpackaged;

        public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;
    }

    /// <summary>
    /// The device's key store: values kept, unencrypted, in a file of the app's data folder.
    /// </summary>
    private sealed class StandInSecureStorage : ISecureStorage
    {
        private static string StoreFile => Path.Combine(FileSystem.Current.AppDataDirectory, "securestorage.txt");

        private static readonly object Lock = new();

        public Task<string?> GetAsync(string key)
        {
            lock (Lock)
            {
                return Task.FromResult(Read().TryGetValue(key, out string? value) ? value : null);
            }
        }

        public Task SetAsync(string key, string value)
        {
            lock (Lock)
            {
                Dictionary<string, string> values = Read();
                values[key] = value;
                Write(values);
            }
            return Task.CompletedTask;
        }

        public bool Remove(string key)
        {
            lock (Lock)
            {
                Dictionary<string, string> values = Read();
                bool removed = values.Remove(key);
                Write(values);
                return removed;
            }
        }

        public void RemoveAll()
        {
            lock (Lock)
            {
                Write([]);
            }
        }

        private static Dictionary<string, string> Read() => File.Exists(StoreFile)
            ? File.ReadAllLines(StoreFile).Select(line => line.Split('\t', 2)).Where(p => p.Length == 2).ToDictionary(p => p[0], p => p[1])
            : [];

        private static void Write(Dictionary<string, string> values) =>
            File.WriteAllLines(StoreFile, values.Select(kv => $"{kv.Key}\t{kv.Value}"));
    }

    /// <summary>The app package is the app's output folder; its data folders sit under the user's local application data.</summary>
    private sealed class StandInFileSystem : IFileSystem
    {
        private static string Root => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), App.GetName().Name ?? "app");

        public string CacheDirectory => Directory.CreateDirectory(Path.Combine(Root, "cache")).FullName;

        public string AppDataDirectory => Directory.CreateDirectory(Path.Combine(Root, "files")).FullName;

        public Task<Stream> OpenAppPackageFileAsync(string filename) => Task.FromResult<Stream>(File.OpenRead(Path.Combine(AppContext.BaseDirectory, filename)));

        public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(File.Exists(Path.Combine(AppContext.BaseDirectory, filename)));
    }

    /// <summary>The system's clipboard cannot be had: the text copied is kept for this process.</summary>
    private sealed class StandInClipboard : IClipboard
    {
        private string? _text;

        public bool HasText => !string.IsNullOrEmpty(_text);

        public event EventHandler<EventArgs>? ClipboardContentChanged;

        public Task SetTextAsync(string? text)
        {
            _text = text;
            ClipboardContentChanged?.Invoke(this, EventArgs.Empty);
            return Task.CompletedTask;
        }

        public Task<string?> GetTextAsync() => Task.FromResult(_text);
    }

    /// <summary>No browser is here: the address is written to the output and reported as not opened.</summary>
    private sealed class StandInBrowser : IBrowser
    {
        public Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options)
        {
            Console.WriteLine($"[Browser] {uri}");
            return Task.FromResult(false);
        }
    }

    /// <summary>No program is here to open an address with: the address is written to the output and reported as not opened.</summary>
    private sealed class StandInLauncher : ILauncher
    {
        public Task<bool> CanOpenAsync(Uri uri) => Task.FromResult(false);

        public Task<bool> OpenAsync(Uri uri) => TryOpenAsync(uri);

        public Task<bool> OpenAsync(OpenFileRequest request) => TryOpenAsync(new Uri(request.File.FullPath));

        public Task<bool> TryOpenAsync(Uri uri)
        {
            Console.WriteLine($"[Launcher] {uri}");
            return Task.FromResult(false);
        }
    }
}
