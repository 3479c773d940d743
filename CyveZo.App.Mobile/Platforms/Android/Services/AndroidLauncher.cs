/*
 * Implements the platform launchers for Android. AndroidLauncher opens a local file in another
 * app: it picks a MIME type from the extension, turns the path into a content URI through the
 * app's FileProvider, and shows a chooser with read access granted. AndroidMarketLauncher opens
 * the app's own store page in the browser.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Webkit;
using Android.Widget;
using AndroidX.Core.Content;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Mobile.UI.Services;
using CyveZo.Content;
using CyveZo.Core.IO;
using CyveZo.Core.Runtime;
using System;
using System.IO;
using Java.IO;

namespace CyveZo.App.Mobile.Platforms.Android.Services;

public sealed class AndroidLauncher : CyveZo.Core.Runtime.ILauncher
{
    /// <summary>
    /// No process is tracked, so these members report fixed values, and nothing in this class
    /// raises Exited.
    /// </summary>
    public bool HasExited => true;
    public string Name => string.Empty;
    public string Path => string.Empty;
    public bool WasStarted => false;

    public event EventHandler Exited;

    public void Dispose()
    {
        var notUsed = Exited;
        notUsed = null;
    }

    public void Launch(string path)
    {
        // A null path shows the not-found toast instead of building an intent.
        if (path == null)
        {
            Toast.MakeText(global::Android.App.Application.Context, Resource.TargetApplicationNotFoundMessage, ToastLength.Long).Show();
            return;
        }
        var intent = new Intent(Intent.ActionView);

        string extension = MimeTypeMap.GetFileExtensionFromUrl(System.IO.Path.GetExtension(path).ToLower());
        string? contentType = MimeTypeMap.Singleton.GetMimeTypeFromExtension(extension);
        // When Android's table has no type, the app's own mapping is tried and then widened to a
        // more general type.
        if (string.IsNullOrEmpty(contentType))
        {
            //Attempt to determine correct file type from path file extension
            contentType = AdditionalMimeTypeMapping.DetermineMimeType(extension);
            contentType = AdditionalMimeTypeMapping.ChangeMimeTypeToMoreGeneric(contentType); //Some more specific mime-type like 'image/bmp' are not supported by some apps
        }

        Java.IO.File launchFile = new Java.IO.File(path);
        // Marks the file itself read-only on disk before exposing it.
        launchFile.SetReadOnly();
        // The authority is "<package name>.provider", so a FileProvider with that authority and a
        // path covering this file must be declared, or GetUriForFile throws.
        var uri = AndroidX.Core.Content.FileProvider.GetUriForFile(global::Android.App.Application.Context, $"{(global::Android.App.Application.Context.PackageName)}.provider", launchFile);

        intent.SetDataAndType(uri, contentType ?? "*/*");
        intent.AddFlags(ActivityFlags.GrantReadUriPermission);
        intent.AddFlags(ActivityFlags.NewTask);
        try
        {
            var activity = MainActivity.MainContext;
            var intentStart = Intent.CreateChooser(intent, Resource.LauncherPromptHeader);
            activity.StartActivity(intentStart);
        }
        catch (ActivityNotFoundException notFoundException)
        {
            Toast.MakeText(global::Android.App.Application.Context, Resource.TargetApplicationNotFoundMessage, ToastLength.Long).Show();
        }
    }
}

public class AndroidMarketLauncher : IMarketLauncher
{
    public void RedirectToMarket()
    {
        var packageName = global::Android.App.Application.Context.PackageName;

        var browser = TypeResolve.New<CyveZo.Abstractions.IBrowser>();
        // Builds the Google Play details URL from the app's package name.
        browser.OpenUri(new Uri($"https://play.google.com/store/apps/details?id={packageName}"));
    }
}

public class AndroidMailAppLauncher : IMailAppLauncher
{
    public void LaunchMailApp()
    {
    }
}
