using System;
using System.Collections.Generic;
using System.Threading;

namespace CyveZo.Core.IO
{
    /// <summary>
    /// Lets one piece of work at a time, in this process, have a file. Acquire waits while
    /// another holds the file, and the lock is let go when disposed.
    /// </summary>
    public class FileLocker
    {
        private readonly object _lock = new object();

        private readonly HashSet<string> _held = new HashSet<string>(StringComparer.Ordinal);

        public IDisposable Acquire(IDataItem item)
        {
            string fullName = item.FullName;
            lock (_lock)
            {
                while (_held.Contains(fullName))
                {
                    Monitor.Wait(_lock);
                }
                _held.Add(fullName);
            }
            return new FileLock(this, fullName);
        }

        private void Release(string fullName)
        {
            lock (_lock)
            {
                _held.Remove(fullName);
                Monitor.PulseAll(_lock);
            }
        }

        private sealed class FileLock : IDisposable
        {
            private FileLocker? _locker;

            private readonly string _fullName;

            public FileLock(FileLocker locker, string fullName)
            {
                _locker = locker;
                _fullName = fullName;
            }

            public void Dispose()
            {
                _locker?.Release(_fullName);
                _locker = null;
            }
        }
    }
}
