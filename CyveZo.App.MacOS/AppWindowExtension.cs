using CyveZo.Abstractions;
using CyveZo.App.Shared.Desktop.Services.Interface;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Windows.Services;

namespace CyveZo.App.MacOS;

public static class AppWindowExtension
{
    /// <summary>
    /// Brings the app's window forward and takes its icon off the menu bar: the app is in its
    /// window again. Runs on the UI thread.
    /// </summary>
    public static void ShowWindowAndRemoveTray()
    {
        AxCServiceProvider.GetService<IWindowService>()?.RestoreWindowWithFocus();
        TypeResolve.New<ITrayService>().Remove();
    }
}
