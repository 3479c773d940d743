using System;

namespace CyveZo.Core.IO
{
    /// <summary>
    /// Tells of changes to the files under a path.
    /// </summary>
    public interface IFileWatcher : IDisposable
    {
        bool IncludeSubdirectories { get; set; }

        event EventHandler<FileWatcherEventArgs> FileChanged;
    }
}
