using System.Collections.Generic;
using System.ComponentModel;

namespace CyveZo.Core.UI
{
    /// <summary>
    /// A request for the user to choose files or folders, and the answer: the files chosen, or
    /// Cancel. For a confirmation, Skip tells to leave this file and ConfirmAll to ask no more.
    /// </summary>
    public class FileSelectionEventArgs : CancelEventArgs
    {
        public FileSelectionEventArgs(IEnumerable<string> files)
        {
            SelectedFiles = new List<string>(files);
        }

        public FileSelectionType FileSelectionType { get; set; }

        public IList<string> SelectedFiles { get; }

        public bool Skip { get; set; }

        public bool ConfirmAll { get; set; }
    }
}
