/*
 * Opens a path with its default handler through shell execute, then treats the launch as ended
 * when a file-close monitor reports the file closed, not when the started process exits. The
 * process handle is released right after start, so the monitor is the only state kept, and
 * HasExited just checks whether it is still set. When the monitor fires, it is torn down and
 * Exited is raised on the main thread; Dispose also tears it down.
 */
using System;
using CyveZo.Core.Runtime;
using Microsoft.Maui.ApplicationModel;
using ILauncher = CyveZo.Core.Runtime.ILauncher;

namespace CyveZo.App.MacOS.MacImplementations
{
    public class LauncherMacOS : ILauncher, IDisposable
    {
        private readonly object _disposeLock = new object();
        private System.Diagnostics.Process _process = null!;
        private MacFileCloseMonitor? _fileCloseMonitor;
        public void Launch(string path)
        {
            var psi = new System.Diagnostics.ProcessStartInfo
            {
                FileName = path,
                UseShellExecute = true
            };

            // With shell execute, Start can return null when no new process is created, so Name
            // then falls back to an empty string.
            _process = System.Diagnostics.Process.Start(psi)!;
            WasStarted = true;
            Path = path;
            Name = _process?.ProcessName ?? string.Empty;

            // The handler is attached before Start, so a close reported as soon as monitoring
            // begins is not missed.
            _fileCloseMonitor = new MacFileCloseMonitor(path);
            _fileCloseMonitor.FileClosed += OnFileClosedByMonitor;
            _fileCloseMonitor.Start();

            _process?.Dispose();
            _process = null!;
        }

        private void OnFileClosedByMonitor(object? sender, EventArgs e)
        {
            // Clearing the monitor first means HasExited already reads true when Exited handlers
            // run.
            DisposeFileMonitor();
            MainThread.BeginInvokeOnMainThread(() =>
            {
                OnExited(EventArgs.Empty);
            });
        }

        public event EventHandler? Exited;

        public bool HasExited
        {
            // This is also true before Launch is called, because no monitor exists yet.
            get
            {
                lock (_disposeLock)
                {
                    return _fileCloseMonitor == null;
                }
            }
        }

        public bool WasStarted { get; private set; }

        public string Name { get; private set; } = null!;

        public string Path { get; private set; } = null!;

        protected virtual void OnExited(EventArgs e)
        {
            Exited?.Invoke(this, e);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
            {
                return;
            }

            DisposeFileMonitor();
        }

        private void DisposeFileMonitor()
        {
            MacFileCloseMonitor? fileCloseMonitor;
            // Swapping the field out under the lock lets only one caller receive the monitor, so
            // it is disposed once; Dispose runs outside the lock.
            lock (_disposeLock)
            {
                fileCloseMonitor = _fileCloseMonitor;
                _fileCloseMonitor = null!;
            }

            fileCloseMonitor?.Dispose();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
