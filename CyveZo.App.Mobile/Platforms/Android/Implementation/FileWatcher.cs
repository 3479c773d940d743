using CyveZo.Core.IO;

using System;

namespace CyveZo.App.Mobile.Platforms.Android.Implementation;

/// <summary>
/// Implements file watching functionality for the Android platform.
/// </summary>
public class FileWatcher : IFileWatcher
{
    /// <summary>
    /// Gets or sets a value indicating whether to include subdirectories in the file watching.
    /// </summary>
    public bool IncludeSubdirectories { get; set; }

    /// <summary>
    /// Occurs when a file is changed.
    /// </summary>
    public event EventHandler<FileWatcherEventArgs> FileChanged;

    /// <summary>
    /// Raises the <see cref="FileChanged"/> event.
    /// </summary>
    /// <param name="e">The event arguments containing information about the file change.</param>
    protected virtual void OnFileChanged(FileWatcherEventArgs e)
    {
        // The null-conditional call reads the delegate once, so raising with no subscribers, or
        // while the last one unsubscribes, does not throw.
        FileChanged?.Invoke(this, e);
    }

    /// <summary>
    /// Releases all resources used by the <see cref="FileWatcher"/>.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        // Removes this instance from finalization, so ~FileWatcher does not run after an explicit
        // Dispose.
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Releases the unmanaged resources used by the <see cref="FileWatcher"/> and optionally releases the managed resources.
    /// </summary>
    /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
    protected virtual void Dispose(bool disposing)
    {
    }

    /// <summary>
    /// Finalizes an instance of the <see cref="FileWatcher"/> class.
    /// </summary>
    ~FileWatcher()
    {
        // Passes false so overrides release only unmanaged state on this path.
        Dispose(false);
    }
}
