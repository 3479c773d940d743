using System;
using System.IO;
using CyveZo.Abstractions;
using CyveZo.Core.Runtime;

namespace CyveZo.Core.IO
{
    /// <summary>
    /// Writes each exception reported, with the time, to ReportSnapshot.txt in a folder. When the
    /// file grows past the size given it is moved to ReportSnapshot.1.txt, replacing an older one,
    /// and a new file is started.
    /// </summary>
    public class Report : IReport
    {
        private readonly object _lock = new object();

        private readonly string _currentPath;

        private readonly string _previousPath;

        private readonly long _maxSize;

        public Report(string folderPath, long maxSize)
        {
            _currentPath = Path.Combine(folderPath, "ReportSnapshot.txt");
            _previousPath = Path.Combine(folderPath, "ReportSnapshot.1.txt");
            _maxSize = maxSize;
        }

        public void Exception(Exception ex)
        {
            string entry = TypeResolve.New<INow>().Utc.ToString("o") + Environment.NewLine + ex.ToString() + Environment.NewLine + Environment.NewLine;
            lock (_lock)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(_currentPath)!);
                if (File.Exists(_currentPath) && new FileInfo(_currentPath).Length + entry.Length > _maxSize)
                {
                    File.Move(_currentPath, _previousPath, true);
                }
                File.AppendAllText(_currentPath, entry);
            }
        }

        /// <summary>
        /// Opens the report file with the application the system has for it.
        /// </summary>
        public void Open()
        {
            lock (_lock)
            {
                if (!File.Exists(_currentPath))
                {
                    File.WriteAllText(_currentPath, string.Empty);
                }
            }
            TypeResolve.New<ILauncher>().Launch(_currentPath);
        }
    }
}
