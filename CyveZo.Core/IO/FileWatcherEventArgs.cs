using System;
using System.Collections.Generic;

namespace CyveZo.Core.IO
{
    public class FileWatcherEventArgs : EventArgs
    {
        public FileWatcherEventArgs(params string[] fullNames)
        {
            FullNames = fullNames;
        }

        /// <summary>
        /// The files that changed, the old and the new name for a rename.
        /// </summary>
        public IEnumerable<string> FullNames { get; }
    }
}
