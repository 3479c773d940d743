using CyveZo.App.MacOS.MacImplementations;

namespace CyveZo.App.MacOS.Platforms.MacCatalyst.Implementation
{
    /// <summary>
    /// The launcher the platform registers: opens a file in its program and reports when the file
    /// is closed, as <see cref="LauncherMacOS"/> does.
    /// </summary>
    public class MacLauncher : LauncherMacOS
    {
    }
}
