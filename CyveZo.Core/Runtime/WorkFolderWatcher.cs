using System;
using CyveZo.Abstractions;
using CyveZo.Core.IO;

namespace CyveZo.Core.Runtime
{
    /// <summary>
    /// Watches the work folder and tells of the files that change in it.
    /// </summary>
    public class WorkFolderWatcher : IDisposable
    {
        private readonly IFileWatcher _watcher;

        public WorkFolderWatcher(WorkFolder workFolder)
        {
            _watcher = TypeResolve.New<string, IFileWatcher>(workFolder.FileInfo.FullName);
            _watcher.IncludeSubdirectories = true;
            _watcher.FileChanged += (sender, e) => WorkFolderChanged?.Invoke(this, e);
        }

        public event EventHandler<FileWatcherEventArgs>? WorkFolderChanged;

        public void Dispose()
        {
            _watcher.Dispose();
        }
    }
}
