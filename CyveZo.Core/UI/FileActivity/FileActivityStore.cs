using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Core.Session;

namespace CyveZo.Core.UI.FileActivity
{
    /// <summary>
    /// The user's file activity: each session notification that names files adds a line per file
    /// to FileActivityLog.txt in the work folder, which is kept between runs.
    /// </summary>
    public class FileActivityStore
    {
        private readonly object _lock = new object();

        public FileActivityStore()
        {
            Resolve.SessionNotify.AddCommand(HandleSessionChangedAsync);
        }

        /// <summary>
        /// Raised after a line was added or the log was cleared.
        /// </summary>
        public event Action? OnUpdateViewState;

        private static string LogPath
        {
            get { return Resolve.WorkFolder.FileInfo.FileItemInfo("FileActivityLog.txt").FullName; }
        }

        /// <summary>
        /// The lines of the log, the oldest first.
        /// </summary>
        public IEnumerable<string> GetFileActivityLogs()
        {
            lock (_lock)
            {
                return File.Exists(LogPath) ? File.ReadAllLines(LogPath) : Array.Empty<string>();
            }
        }

        public void Clear()
        {
            lock (_lock)
            {
                File.WriteAllText(LogPath, string.Empty);
            }
            OnUpdateViewState?.Invoke();
        }

        private Task HandleSessionChangedAsync(SessionNotification notification)
        {
            if (notification.FullNames.Count == 0)
            {
                return Task.CompletedTask;
            }

            string time = TypeResolve.New<INow>().Utc.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
            lock (_lock)
            {
                File.AppendAllLines(LogPath, notification.FullNames.Select(name => $"{time} {notification.NotificationType}: {name}"));
            }
            OnUpdateViewState?.Invoke();
            return Task.CompletedTask;
        }
    }
}
