using System;
using System.IO;
using System.Threading;

namespace CyveZo.Core.Session
{
    /// <summary>
    /// Watches the folder of decrypted copies, and tells the session when a copy changes so it can
    /// be encrypted back. Changes that come close together are told once.
    /// </summary>
    public class ActiveFileWatcher : IDisposable
    {
        private static readonly TimeSpan _settle = TimeSpan.FromSeconds(2);

        private readonly FileSystemWatcher _watcher;

        private readonly Timer _timer;

        public ActiveFileWatcher(string folder)
        {
            Folder = folder;
            Directory.CreateDirectory(folder);
            _timer = new Timer(async _ => await Resolve.SessionNotify.NotifyAsync(new SessionNotification(SessionNotificationType.ActiveFileChange)));
            _watcher = new FileSystemWatcher(folder) { IncludeSubdirectories = true };
            _watcher.Changed += (sender, e) => _timer.Change(_settle, Timeout.InfiniteTimeSpan);
            _watcher.Created += (sender, e) => _timer.Change(_settle, Timeout.InfiniteTimeSpan);
            _watcher.Renamed += (sender, e) => _timer.Change(_settle, Timeout.InfiniteTimeSpan);
            _watcher.EnableRaisingEvents = true;
        }

        public string Folder { get; }

        public void Dispose()
        {
            _watcher.Dispose();
            _timer.Dispose();
        }
    }
}
