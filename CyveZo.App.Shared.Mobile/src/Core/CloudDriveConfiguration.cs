using System.Diagnostics.CodeAnalysis;

namespace CyveZo.App.Shared.Mobile.Core;

public class CloudDriveConfiguration
{
    public static readonly string AndroidAppPackageName = "net.cyvezo.cyvezo2x";
    public static readonly string iOSAppPackageName = "net.cyvezo.app.maui";

    /// <summary>
    /// The redirect is the app's package name as a URI scheme plus ":/oauth2redirect", e.g.
    /// "net.cyvezo.app.maui:/oauth2redirect" on iOS; any platform other than iOS or Android gets
    /// an empty string.
    /// </summary>
    [SuppressMessage("Style", "IDE0072:Add missing cases", Justification = "Platform only supports MacCatalyst which is the Desktop. iOS is handled elsewhere.")]
    public static string RedirectUrl => Microsoft.Maui.Devices.DeviceInfo.Platform switch
    {
        _ when Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.iOS =>
          $"{iOSAppPackageName}" + ":/oauth2redirect",

        _ when Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.Android =>
           $"{AndroidAppPackageName}" + ":/oauth2redirect",

        _ => string.Empty
    };
}
