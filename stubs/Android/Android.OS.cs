// Stands in for Android.OS and Android.Views: the device's build version, storage folders, bundles and window.
namespace Android.OS
{
    public enum BuildVersionCodes
    {
        O = 26,
        R = 30,
        S = 31,
        Tiramisu = 33,
        UpsideDownCake = 34,
    }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>The stand-in device runs Android 14.</summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.UpsideDownCake;
        }
    }

    public static class Environment
    {
        /// <summary>The process may read and write every file the user may.</summary>
        public static bool IsExternalStorageManager => true;

        public static Java.IO.File ExternalStorageDirectory => new(System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile));
    }

    public class Bundle : Java.Lang.Object
    {
        private readonly Dictionary<string, string?> _values = [];

        public void PutString(string key, string? value)
        {
            _values[key] = value;
        }
    }

    public enum ParcelFileMode
    {
        ReadOnly = 0x10000000,
    }

    public class ParcelFileDescriptor : Java.Lang.Object
    {
        private ParcelFileDescriptor(string path)
        {
            Path = path;
        }

        internal string Path { get; }

        public static ParcelFileDescriptor Open(Java.IO.File file, ParcelFileMode mode) => new(file.ToString());
    }
}

namespace Android.Views
{
    public enum SoftInput
    {
        AdjustResize = 0x10,
    }

    public class Window : Java.Lang.Object
    {
        public void SetSoftInputMode(SoftInput mode)
        {
        }
    }
}
