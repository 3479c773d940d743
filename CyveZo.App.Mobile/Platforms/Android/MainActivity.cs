/*
 * Hosts the Android entry point of the app. It starts Firebase, asks for notification and storage
 * permissions, and hands files opened from other apps to the app's import flow. A view intent can
 * arrive at creation or, because the activity is single-task, through OnNewIntent. It is turned
 * into a path or content URI and skipped when it lies inside the app's own data directory.
 * Otherwise it is copied into imported files and passed to the file import view model, which runs
 * only after the activity has resumed since its last pause. Activity results are re-raised as an
 * event.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using CyveZo.Abstractions;
using CyveZo.App.Mobile.Platforms.Android.Implementation;
using CyveZo.App.Mobile.Platforms.Android.Implementation.PushNotification;
using CyveZo.App.Shared;
using CyveZo.App.Shared.CloudCore;
using CyveZo.App.Shared.Mobile.ViewModels.UI;
using CyveZo.Core.UI;
using Firebase;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using AndroidEnvironment = Android.OS.Environment;
using OperatingSystem = Android.OS.Build;
using CyveZo.Content;
using Uri = Android.Net.Uri;

namespace CyveZo.App.Mobile.Platforms.Android;

/// <summary>
/// SingleTask sends a second open to OnNewIntent instead of starting another activity. The listed
/// configuration changes are handled without recreating the activity. The view filters accept file
/// and content data by the listed MIME types, or by paths ending in ".axx" with up to two further
/// dotted segments before it, such as "a.b.axx".
/// </summary>
[Activity(Theme = "@style/Maui.SplashTheme", MainLauncher = true, Exported = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize | ConfigChanges.Density, LaunchMode = LaunchMode.SingleTask)]
[IntentFilter([Intent.ActionMain], Categories = [Intent.CategoryLauncher])]
[IntentFilter([Intent.ActionView], Categories = [Intent.CategoryBrowsable, Intent.CategoryDefault], DataSchemes = ["file", "content"], DataMimeTypes = ["application/axx", "application/octet-stream"])]
[IntentFilter([Intent.ActionView], Categories = [Intent.CategoryBrowsable, Intent.CategoryDefault], DataSchemes = ["file", "content"], DataPathPatterns = [".*\\.axx", ".*\\..*\\.axx", ".*\\..*\\..*\\.axx"])]
[IntentFilter([Intent.ActionView], Categories = [Intent.CategoryDefault, Intent.CategoryBrowsable], DataSchemes = ["content"], DataMimeTypes = ["*/*"], DataPathPatterns = [".*\\.axx", ".*\\..*\\.axx", ".*\\..*\\..*\\.axx"])]

public class MainActivity : MauiAppCompatActivity
{
    /// <summary>
    /// Returns the task current at the moment of the call, so a caller already awaiting it is not
    /// affected when OnPause swaps in a new one.
    /// </summary>
    public static Task WaitOnInitialization()
    {
        return _activationTaskSource.Task;
    }

    /// <summary>
    /// Null until the first OnCreate runs.
    /// </summary>
    public static Activity MainContext { get; set; }

    /// <summary>
    /// Starts incomplete, is completed in OnResume and is replaced by a fresh incomplete one in
    /// OnPause.
    /// </summary>
    private static TaskCompletionSource<bool> _activationTaskSource = new TaskCompletionSource<bool>();

    /// <summary>
    /// An event which is raised when the app returns a ActivityResult to this context
    /// </summary>
    public event EventHandler<ActivityResultEventArgs> ActivityResultReceived;

    protected override void OnCreate(Bundle savedInstanceState)
    {
        // Assigned before base.OnCreate, so MainContext is already set while the MAUI base class
        // starts the app.
        MainContext = this;
        base.OnCreate(savedInstanceState);
        FirebaseApp.InitializeApp(global::Android.App.Application.Context);
        Window.SetSoftInputMode(SoftInput.AdjustResize);
        // Handles the intent that launched the activity; later intents come through OnNewIntent.
        ProcessIntentForFileOpen(Intent);
    }

    protected override void OnResume()
    {
        base.OnResume();
        // TrySetResult does nothing on a task that is already complete, so a repeated resume does
        // not throw.
        _activationTaskSource.TrySetResult(true);
    }

    protected override void OnPause()
    {
        base.OnPause();
        // Imports requested from now on wait until the next OnResume.
        _activationTaskSource = new TaskCompletionSource<bool>();
    }

    protected override void OnStart()
    {
        base.OnStart();
        var permissions = new string[] { global::Android.Manifest.Permission.PostNotifications };
        // PostNotifications is a runtime permission only from API 33 on.
        if ((int)OperatingSystem.VERSION.SdkInt >= 33)
        {
            RequestPostNotificationPermission(0, permissions);
        }
        // Runs on every start, whether or not the notification permission was granted.
        var notificationManager = new AndroidNotificationManager();
        notificationManager.CreateNotificationChannel();
    }

    /// <summary>
    /// Asks only when the permission is not yet granted; the first argument becomes the request
    /// code, which is 0 from OnStart.
    /// </summary>
    void RequestPostNotificationPermission(int requestLocationId, string[] permission)
    {
        if (CheckSelfPermission(global::Android.Manifest.Permission.PostNotifications) != global::Android.Content.PM.Permission.Granted)
        {
            RequestPermissions(permission, requestLocationId);
        }
    }

    protected override void OnNewIntent(global::Android.Content.Intent? intent)
    {
        base.OnNewIntent(intent);
        // Replaces the stored intent so that later reads of Intent see the newest one.
        Intent = intent;
        ProcessIntentForFileOpen(intent);
    }

    private void ProcessIntentForFileOpen(global::Android.Content.Intent? intent)
    {
        if (intent?.Action == global::Android.Content.Intent.ActionView && intent.Data != null)
        {
            // A content URI is passed whole, as its path names no file here: the registered
            // IDataStore reads it through the content resolver.
            string? filePath = intent.Data.Scheme == "content" ? intent.Data.ToString() : intent.Data.Path;
            // Files inside the app's own data directory are not imported. An empty path reaches
            // ImportData, which returns at once.
            if (!string.IsNullOrEmpty(filePath) && IsInAppDataDirectory(filePath))
            {
                return;
            }
            ImportData(filePath);
        }
    }

    /// <summary>
    /// Both paths are canonicalised so that ".." and links are resolved before the comparison. With
    /// data directory "/data/user/0/pkg", "/data/user/0/pkg/files/a" is inside, while
    /// "/data/user/0/pkgx/a" is not, because of the separator appended before StartsWith.
    /// </summary>
    private bool IsInAppDataDirectory(string filePath)
    {
        string? dataDir = ApplicationInfo?.DataDir;
        if (string.IsNullOrEmpty(dataDir))
        {
            return false;
        }

        try
        {
            string canonicalDataDir = new global::Java.IO.File(dataDir).CanonicalPath;
            string canonicalFilePath = new global::Java.IO.File(filePath).CanonicalPath;
            return canonicalFilePath == canonicalDataDir
                || canonicalFilePath.StartsWith(canonicalDataDir + global::Java.IO.File.Separator, StringComparison.Ordinal);
        }
        catch (global::Java.IO.IOException)
        {
            // A path that cannot be canonicalised counts as inside, so it is not imported.
            return true;
        }
    }

    protected override void OnActivityResult(int requestCode, Result resultCode, global::Android.Content.Intent? data)
    {
        base.OnActivityResult(requestCode, resultCode, data);
        var args = new ActivityResultEventArgs(requestCode, resultCode, data);
        // Handlers run synchronously, after the base class has handled the result.
        ActivityResultReceived?.Invoke(this, args);
    }

    public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] global::Android.Content.PM.Permission[] grantResults)
    {
        base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        // 101 is the request code used by RequestLegacyStoragePermissions.
        if (requestCode == 101)
        {
            if (grantResults.Length == 0)
            {
                return;
            }
        }
    }

    /// <summary>
    /// Android S and later go through all-files access; older versions use the runtime read and
    /// write permissions. Being async void, it cannot be awaited by callers.
    /// </summary>
    public async void RequestStoragePermission()
    {
        if ((int)OperatingSystem.VERSION.SdkInt >= (int)BuildVersionCodes.S)
        {
            await RequestModernStoragePermissions();
        }
        else
        {
            RequestLegacyStoragePermissions();
        }
    }

#pragma warning disable CA1416 // Validate platform compatibility

    private async Task RequestModernStoragePermissions()
    {
        if (System.OperatingSystem.IsAndroidVersionAtLeast((int)BuildVersionCodes.S))
        {
            // Without all-files access the user is sent to the system settings page for this
            // package. No outcome is awaited.
            if (!AndroidEnvironment.IsExternalStorageManager)
            {
                var intent = new global::Android.Content.Intent(global::Android.Provider.Settings.ActionManageAppAllFilesAccessPermission);
                intent.SetData(global::Android.Net.Uri.Parse("package:" + AppInfo.PackageName));
                Platform.CurrentActivity?.StartActivity(intent);
            }
            else
            {
                // Only once all-files access is held is StorageWrite requested. A denial shows a
                // warning popup.
                var status = await Permissions.RequestAsync<Permissions.StorageWrite>();
                if (status != PermissionStatus.Granted)
                {
                    await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, CyveZo.Content.Resource.WarningTitle, "CyveZo needs access to your device storage to encrypt files!");
                }
            }
        }
    }

#pragma warning restore CA1416 // Validate platform compatibility

    /// <summary>
    /// Requests only the read and write permissions not yet granted, with code 101; the answer
    /// arrives in OnRequestPermissionsResult.
    /// </summary>
    private void RequestLegacyStoragePermissions()
    {
        string[] permissions = new string[]
        {
            global::Android.Manifest.Permission.ReadExternalStorage,
            global::Android.Manifest.Permission.WriteExternalStorage
        };

        int requestCode = 101;

        var permissionsToRequest = new List<string>();
        foreach (var permission in permissions)
        {
            if (!CheckStoragePermission(permission))
            {
                permissionsToRequest.Add(permission);
            }
        }

        if (permissionsToRequest.Count > 0)
        {
            ActivityCompat.RequestPermissions(this, permissionsToRequest.ToArray(), requestCode);
        }
    }

    public bool CheckStoragePermission(string permission)
    {
        if (ContextCompat.CheckSelfPermission(this, permission) != global::Android.Content.PM.Permission.Granted)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// On a successful copy the copy is decrypted; otherwise the original path or content URI is
    /// passed on.
    /// </summary>
    async void ImportData(string? filePath)
    {
        if (string.IsNullOrEmpty(filePath)) return;

        // Task.Run keeps the copy off the UI thread.
        var fileOperationContext = await Task.Run(async () => await TypeResolve.New<ImportedFileStorage>().CopyFileToImportedFiles(filePath));
        if (fileOperationContext.ErrorStatus == ErrorStatus.Success)
        {
            filePath = fileOperationContext.FullName;
        }
        StartDecryption(filePath);
    }

    private async void StartDecryption(string? filePath)
    {
        // Waits until the activity is in the foreground before the import view model runs.
        await MainActivity.WaitOnInitialization();

        await TypeResolve.New<FileImportViewModel>().ImportFileAsync(filePath);

        // Drops the handled view intent from the activity.
        Intent = null;
    }
}
