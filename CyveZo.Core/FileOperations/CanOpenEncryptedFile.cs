using System;
using System.Collections.Generic;
using System.IO;

namespace CyveZo.Core.IO
{
    /// <summary>
    /// Tells whether an encrypted file may be opened (decrypted to a copy and launched) by the
    /// name it had, or only decrypted: some kinds of files cannot be opened from a copy.
    /// </summary>
    public class CanOpenEncryptedFile
    {
        private readonly object _lock = new object();

        private readonly HashSet<string> _unopenableExtensions = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The extension is given without its leading dot, as "zip".
        /// </summary>
        public void AddUnopenableExtension(string extension)
        {
            lock (_lock)
            {
                _unopenableExtensions.Add(extension.TrimStart('.'));
            }
        }

        public bool CanOpen(string originalFileName)
        {
            string extension = Path.GetExtension(originalFileName).TrimStart('.');
            lock (_lock)
            {
                return !_unopenableExtensions.Contains(extension);
            }
        }
    }
}
