using System;
using System.Collections.Generic;

namespace CyveZo.App.Shared.Data
{
    /// <summary>
    /// A folder whose files are kept encrypted.
    /// </summary>
    public class SecuredFolder
    {
        public string Path { get; set; } = string.Empty;

        /// <summary>
        /// The folder's files were decrypted for a while; they are encrypted again on the next
        /// encryption of pending files.
        /// </summary>
        public bool IsTemporarilyDecrypted { get; set; }
    }
}
