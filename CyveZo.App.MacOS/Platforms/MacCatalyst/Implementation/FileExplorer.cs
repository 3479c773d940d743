using CyveZo.Core.UI;

namespace CyveZo.App.MacOS.Platforms.MacCatalyst.Implementation
{
    /// <summary>
    /// Mac Catalyst implementation of <see cref="IFileExplorer"/> — macOS equivalent of the
    /// Windows WinForms <c>FileExplorer</c>. Notification is a no-op on Mac Catalyst.
    /// </summary>
    public class FileExplorer : IFileExplorer
    {
        /// <inheritdoc />
        public void Notify()
        {
            // No-op on Mac Catalyst.
        }
    }
}
