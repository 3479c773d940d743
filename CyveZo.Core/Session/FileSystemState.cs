using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CyveZo.Core.IO;
using Newtonsoft.Json;

namespace CyveZo.Core.Session
{
    /// <summary>
    /// The recent (active) files, kept in a file of the work folder between runs. Files are known
    /// by the full name of the encrypted file.
    /// </summary>
    public class FileSystemState
    {
        private readonly object _lock = new object();

        private readonly IDataStore _path;

        private readonly Dictionary<string, ActiveFile> _activeFiles;

        private FileSystemState(IDataStore path, IEnumerable<ActiveFile> activeFiles)
        {
            _path = path;
            _activeFiles = activeFiles.ToDictionary(f => f.EncryptedFileInfo.FullName, StringComparer.Ordinal);
        }

        /// <summary>
        /// Loads the state kept at the path, or starts empty when there is none.
        /// </summary>
        public static FileSystemState Create(IDataStore path)
        {
            List<ActiveFile>? activeFiles = null;
            if (path.IsAvailable)
            {
                using (StreamReader reader = new StreamReader(path.OpenRead()))
                {
                    activeFiles = JsonConvert.DeserializeObject<List<ActiveFile>>(reader.ReadToEnd());
                }
            }
            return new FileSystemState(path, activeFiles ?? new List<ActiveFile>());
        }

        /// <summary>
        /// Raised after a file was added, replaced or removed.
        /// </summary>
        public event EventHandler? ActiveFilesChanged;

        /// <summary>
        /// The files, the most recently used first.
        /// </summary>
        public IReadOnlyList<ActiveFile> ActiveFiles
        {
            get
            {
                lock (_lock)
                {
                    return _activeFiles.Values.OrderByDescending(f => f.Properties.LastActivityTimeUtc).ToList();
                }
            }
        }

        public ActiveFile? FindActiveFileFromEncryptedPath(string encryptedFullName)
        {
            lock (_lock)
            {
                return _activeFiles.TryGetValue(encryptedFullName, out ActiveFile? activeFile) ? activeFile : null;
            }
        }

        /// <summary>
        /// Adds the file, or replaces the one with the same encrypted file, and saves.
        /// </summary>
        public void Add(ActiveFile activeFile)
        {
            lock (_lock)
            {
                _activeFiles[activeFile.EncryptedFileInfo.FullName] = activeFile;
                Save();
            }
            ActiveFilesChanged?.Invoke(this, EventArgs.Empty);
        }

        public void Remove(ActiveFile activeFile)
        {
            lock (_lock)
            {
                if (!_activeFiles.Remove(activeFile.EncryptedFileInfo.FullName))
                {
                    return;
                }
                Save();
            }
            ActiveFilesChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Save()
        {
            string json = JsonConvert.SerializeObject(_activeFiles.Values.ToList(), Formatting.Indented);
            using (StreamWriter writer = new StreamWriter(_path.OpenWrite()))
            {
                writer.Write(json);
            }
        }
    }
}
