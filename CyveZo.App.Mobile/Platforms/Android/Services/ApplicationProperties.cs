/*
 * Reads the installed app's version name once, at construction, from the package manager. Android
 * 13 (Tiramisu) and later use the PackageInfoFlags overload, while older versions use the
 * integer-flags overload. AppVersion stays null if no package info is returned.
 */
using CyveZo.App.Shared.Mobile.Core;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace CyveZo.App.Mobile.Platforms.Android.Services;

public class ApplicationProperties : IApplicationProperties
{
    public string AppVersion { get; private set; }

    public ApplicationProperties()
    {
        Context context = global::Android.App.Application.Context;

        PackageInfo? _packageInfo = null;
        if (global::Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.Tiramisu)
        {
            _packageInfo = context.PackageManager.GetPackageInfo(context.PackageName, PackageManager.PackageInfoFlags.Of(0));
        }
        else
        {
            _packageInfo = context.PackageManager.GetPackageInfo(context.PackageName, (PackageInfoFlags)0);
        }

        if (_packageInfo != null)
        {
            AppVersion = _packageInfo.VersionName;
        }

    }
}
