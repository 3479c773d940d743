using System.Collections.Generic;
using Foundation;

namespace CyveZo.App.MacOS.Platforms.MacCatalyst.Implementation
{
    /// <summary>
    /// Opens the app's sandbox to a path the user chose (picked, dropped or handed over at launch).
    /// </summary>
    public interface ISecurityScopedAccess
    {
        void BeginAccess(NSUrl url, bool wantsWrite = false, bool isFilePath = true, bool persist = true);

        void BeginAccess(string path, bool wantsWrite = false, bool isFilePath = true);
    }

    /// <summary>
    /// Starts security-scoped access once for each path and keeps it for the life of the app, so a
    /// file or folder the user chose stays reachable while the app works on it.
    /// </summary>
    public class MacCatalystSecurityScopedAccess : ISecurityScopedAccess
    {
        public static MacCatalystSecurityScopedAccess Instance { get; } = new MacCatalystSecurityScopedAccess();

        private readonly HashSet<string> _accessed = new HashSet<string>();

        /// <summary>
        /// Access lasts until the app ends; persist and the other flags say how the user's choice
        /// is to be kept, which only the system's bookmarks need.
        /// </summary>
        public void BeginAccess(NSUrl url, bool wantsWrite = false, bool isFilePath = true, bool persist = true)
        {
            string? path = url.Path;
            if (string.IsNullOrEmpty(path))
            {
                return;
            }

            lock (_accessed)
            {
                if (!_accessed.Contains(path) && url.StartAccessingSecurityScopedResource())
                {
                    _accessed.Add(path);
                }
            }
        }

        public void BeginAccess(string path, bool wantsWrite = false, bool isFilePath = true)
        {
            BeginAccess(NSUrl.FromFilename(path), wantsWrite, isFilePath);
        }
    }
}
