using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using CyveZo.Abstractions;

namespace CyveZo.Core.IO
{
    /// <summary>
    /// Tells which files are not to be encrypted: those whose full name matches a pattern added
    /// here, and encrypted files themselves.
    /// </summary>
    public class FileFilter
    {
        private readonly object _lock = new object();

        private readonly List<Regex> _unencryptable = new List<Regex>();

        public void AddUnencryptable(Regex pattern)
        {
            lock (_lock)
            {
                _unencryptable.Add(pattern);
            }
        }

        /// <summary>
        /// Adds the filters that hold on every platform: nothing in the application's own work
        /// folder is encrypted.
        /// </summary>
        public void AddPlatformIndependent()
        {
            string workFolder = Resolve.WorkFolder.FileInfo.FullName.TrimEnd('/', '\\');
            AddUnencryptable(new Regex("^" + Regex.Escape(workFolder) + @"([/\\].*)?$", RegexOptions.IgnoreCase));
        }

        public bool IsEncryptable(IDataItem item)
        {
            if (item.FullName.EndsWith(TypeResolve.New<IRuntimeEnvironment>().CyveZoExtension, System.StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            lock (_lock)
            {
                return !_unencryptable.Any(pattern => pattern.IsMatch(item.FullName));
            }
        }
    }
}
