using System.Collections.Generic;

namespace CyveZo.App.Shared.CloudCore
{
    /// <summary>
    /// A file shared through a file provider: the link to it and whom it was shared with.
    /// </summary>
    public class ShareResult
    {
        public string FileName { get; set; } = string.Empty;

        public string ShareableLink { get; set; } = string.Empty;

        public IList<string> RecipientEmailList { get; set; } = new List<string>();

        /// <summary>
        /// The link was just copied to the clipboard.
        /// </summary>
        public bool Copied { get; set; }
    }
}
