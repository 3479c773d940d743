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

        private readonly List<string> _lines = new List<string>();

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
        /// The lines of the log, the oldest first; the list follows later lines and a clearing.
        /// </summary>
        public IEnumerable<string> GetFileActivityLogs()
        {
            lock (_lock)
            {
                _lines.Clear();
                _lines.AddRange(File.Exists(LogPath) ? File.ReadAllLines(LogPath) : Array.Empty<string>());
                return _lines;
            }
        }

        public void Clear()
        {
            lock (_lock)
            {
                File.WriteAllText(LogPath, string.Empty);
                _lines.Clear();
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
                string[] lines = notification.FullNames.Select(name => $"{time} {notification.NotificationType}: {name}").ToArray();
                File.AppendAllLines(LogPath, lines);
                _lines.AddRange(lines);
            }
            OnUpdateViewState?.Invoke();
            return Task.CompletedTask;
        }
    }
}
