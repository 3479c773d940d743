using System.Collections.Generic;

namespace CyveZo.App.Shared.Utility.View
{
    /// <summary>
    /// One row of the recent files: an encrypted file as it is on disk.
    /// </summary>
    public class RecentFileItem
    {
        public string FilePath { get; set; } = string.Empty;

        public string FileName { get; set; } = string.Empty;

        public long Length { get; set; }

        public string FileSize { get; set; } = string.Empty;

        public string Algorithm { get; set; } = string.Empty;

        public System.DateTime LastModified { get; set; }

        public string LastModifiedDate { get; set; } = string.Empty;

        public string IconClass { get; set; } = string.Empty;

        public bool IsChecked { get; set; }

        /// <summary>
        /// The other users the file is encrypted for.
        /// </summary>
        public IEnumerable<string> SharedWith { get; set; } = new List<string>();
    }
}
