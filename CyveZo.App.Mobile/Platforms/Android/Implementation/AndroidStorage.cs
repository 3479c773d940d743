/*
 * Lists and reads files on the device's shared storage for the local file picker on Android.
 * Initialize first asks for storage access: the all-files-access settings screen on Android 11
 * (API R) and later, the read-external-storage runtime permission before that. It returns null
 * while access is still missing, otherwise the listing of the root directory. ListFiles picks the
 * root or a given folder, and GetFilesList turns its subfolders, then its files, into picker
 * items. ReadFileStreamAsync copies a whole file into memory.
 */
using Android.Content;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Mobile.Core.LocalStorage;
using CyveZo.App.Shared.UI.ViewModels;
using CyveZo.Core.IO;
using System.Text;
using Environment = System.Environment;

namespace CyveZo.App.Mobile.Platforms.Android.Implementation;

public class AndroidStorage : ILocalStorage
{
    [Obsolete]
    public string GetRootDirectoryPath()
    {
        return global::Android.OS.Environment.ExternalStorageDirectory!.ToString();
    }

    public string GetSDCardPath()
    {
        // Reads the EXTERNAL_STORAGE environment variable of the Android process.
        return Java.Lang.JavaSystem.Getenv("EXTERNAL_STORAGE")!;
    }

    public IEnumerable<FilePickerItemViewModel>? Initialize()
    {
        InitializeStoragePermissions();

        // On API R and later, listing requires all-files access, granted only from the system
        // settings screen.
        if (global::Android.OS.Build.VERSION.SdkInt >= global::Android.OS.BuildVersionCodes.R
            && !global::Android.OS.Environment.IsExternalStorageManager)
            return null;

        // Before API R, the runtime read permission is enough.
        if (global::Android.OS.Build.VERSION.SdkInt < global::Android.OS.BuildVersionCodes.R
            && ((MainActivity)MainActivity.MainContext).CheckStoragePermission(global::Android.Manifest.Permission.ReadExternalStorage) == false)
            return null;

        return ListFiles();
    }

    /// <summary>
    /// Requests the storage permissions which are required for accessing files on android devices
    /// </summary>
    private void InitializeStoragePermissions()
    {
        if (global::Android.OS.Build.VERSION.SdkInt >= global::Android.OS.BuildVersionCodes.R && !global::Android.OS.Environment.IsExternalStorageManager)
        {
            // StartActivityForResult returns without waiting for the user, so WaitAll only waits
            // until the settings screen has been launched. The check in Initialize then sees
            // access as it stands at that moment and may return null.
            Task task = Task.Run(() =>
            {
                var mainActivity = (MainActivity)MainActivity.MainContext;
                var intent = new Intent(global::Android.Provider.Settings.ActionManageAppAllFilesAccessPermission);
                // Request code 501 differs from the file picker's 1000, so OnFilePickingCompleted
                // ignores this result.
                int mainActivityResult = 501;
                mainActivity.StartActivityForResult(intent, mainActivityResult);
            });
            Task.WaitAll(task);
        }
        else if (global::Android.OS.Build.VERSION.SdkInt < global::Android.OS.BuildVersionCodes.R)
        {
            MainActivity mainActivity = (MainActivity)MainActivity.MainContext;
            if (mainActivity.CheckStoragePermission(global::Android.Manifest.Permission.ReadExternalStorage) == false)
            {
                mainActivity.RequestStoragePermission();
            }
        } 
    }

    public IEnumerable<FilePickerItemViewModel>? ListFiles(string path = "")
    {
        // The root comes from the registered ILocalStorage rather than from this instance.
        string rootFolderPath = TypeResolve.New<ILocalStorage>().GetRootDirectoryPath();

        // An empty path, the default, means the storage root; any other value replaces it.
        if (path.Length > 0)
            rootFolderPath = path;

        return this.GetFilesList(rootFolderPath);
    }

    public IEnumerable<FilePickerItemViewModel>? GetFilesList(string path)
    {
        List<FilePickerItemViewModel> listFiles = [];

        try
        {
            // Folders are added before files, so the picker shows all subfolders first, each in
            // enumeration order.
            IEnumerable<string> directories = Directory.EnumerateDirectories(path);
            listFiles.AddRange(directories.Select(dir => NewDirectoryFileItem(dir)));

            IEnumerable<string> filesList = Directory.GetFiles(path);
            listFiles.AddRange(filesList.Select(file => NewFileItem(file)));

            return listFiles.AsEnumerable();
        }
        catch (Exception ex)
        {
            // Any failure, such as a missing directory or denied access, becomes an
            // InvalidOperationException carrying only the original message.
            throw new InvalidOperationException("Failed to load local files, due to " + ex.Message + "!");
        }
    }

    private static FilePickerItemViewModel NewDirectoryFileItem(string dir)
    {
        DirectoryInfo directory = new DirectoryInfo(dir);

        // FileID holds the full path, which ListFiles can take to open the folder.
        return new FilePickerItemViewModel()
        {
            FileName = directory.Name,
            IsFolder = true,
            ModifiedTime = directory.LastWriteTime.ToString("MM/dd/yyyy"),
            FileID = dir,
        };
    }

    /// <summary>
    /// ModifiedTime uses the month/day/year form, e.g. 03/08/2024, and Source marks the file as
    /// coming from the local device.
    /// </summary>
    private static FilePickerItemViewModel NewFileItem(string file)
    {
        FileInfo fileInfo = new FileInfo(file);

        return new FilePickerItemViewModel()
        {
            FileName = fileInfo.Name,
            IsFolder = false,
            FileExtension = fileInfo.Extension,
            ModifiedTime = fileInfo.LastWriteTime.ToString("MM/dd/yyyy"),
            FileID = file,
            Source = FileProvider.LocalDevice
        };
    }

    public async Task<MemoryStream> ReadFileStreamAsync(string fileId)
    {
        using FileStream fileStream = new FileStream(fileId, FileMode.Open, FileAccess.Read);
        _ = new StreamReader(fileStream, Encoding.UTF8).BaseStream;
        MemoryStream ms = new MemoryStream();
        // The copy reads the whole file into memory, and the returned stream's position is left at
        // its end, so readers must seek back to 0 first.
        await fileStream.CopyToAsync(ms);
        fileStream.Dispose();

        return ms;
    }
}
