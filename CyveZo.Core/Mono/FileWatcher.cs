/*
 * Wraps a FileSystemWatcher on one folder and reports every change, creation, deletion or rename
 * as FileChanged, carrying the paths involved.
 */
using System;
using System.IO;
using CyveZo.Core.IO;

namespace CyveZo.Mono
{
    /// <summary>
    /// Tells of changes under a folder of the local file system.
    /// </summary>
    public class FileWatcher : IFileWatcher
    {
        private readonly FileSystemWatcher _watcher;

        public FileWatcher(string path)
        {
            _watcher = new FileSystemWatcher(path);
            _watcher.Changed += (sender, e) => OnChanged(e.FullPath);
            _watcher.Created += (sender, e) => OnChanged(e.FullPath);
            _watcher.Deleted += (sender, e) => OnChanged(e.FullPath);
            // A rename passes two paths, the old one first and then the new one.
            _watcher.Renamed += (sender, e) => OnChanged(e.OldFullPath, e.FullPath);
            // Handlers are attached before raising is enabled, so no early event is lost. Events
            // arrive on thread pool threads.
            _watcher.EnableRaisingEvents = true;
        }

        public bool IncludeSubdirectories
        {
            get { return _watcher.IncludeSubdirectories; }
            set { _watcher.IncludeSubdirectories = value; }
        }

        public event EventHandler<FileWatcherEventArgs>? FileChanged;

        private void OnChanged(params string[] fullNames)
        {
            // Subdirectories are watched only once IncludeSubdirectories is set, since the watcher
            // starts with it off.
            FileChanged?.Invoke(this, new FileWatcherEventArgs(fullNames));
        }

        public void Dispose()
        {
            _watcher.Dispose();
        }
    }
}
