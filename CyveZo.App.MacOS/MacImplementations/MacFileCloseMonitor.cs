using System;
using System.IO;
using System.Linq;
using System.Threading;

namespace CyveZo.App.MacOS.MacImplementations
{
    /// <summary>
    /// Tells when a launched file is closed: once a second it looks whether any process holds the
    /// file open, and raises <see cref="FileClosed"/> once, the first time none does after one did.
    /// </summary>
    public class MacFileCloseMonitor : IDisposable
    {
        private static readonly TimeSpan Interval = TimeSpan.FromSeconds(1);

        private readonly string _path;
        private Timer? _timer;
        private bool _seenOpen;

        public MacFileCloseMonitor(string path)
        {
            _path = Path.GetFullPath(path);
        }

        public event EventHandler? FileClosed;

        public void Start()
        {
            _timer = new Timer(_ => Check(), null, Interval, Interval);
        }

        private void Check()
        {
            if (IsOpen())
            {
                _seenOpen = true;
                return;
            }
            if (!_seenOpen)
            {
                return;
            }
            Interlocked.Exchange(ref _timer, null)?.Dispose();
            FileClosed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Whether a process's open files (its descriptors under /proc) name the file.
        /// </summary>
        private bool IsOpen()
        {
            foreach (string fdFolder in Directory.EnumerateDirectories("/proc").Select(p => Path.Combine(p, "fd")))
            {
                try
                {
                    if (Directory.EnumerateFileSystemEntries(fdFolder).Any(fd => new FileInfo(fd).LinkTarget == _path))
                    {
                        return true;
                    }
                }
                catch (Exception ex) when (ex is UnauthorizedAccessException || ex is IOException)
                {
                }
            }
            return false;
        }

        public void Dispose()
        {
            Interlocked.Exchange(ref _timer, null)?.Dispose();
        }
    }
}
