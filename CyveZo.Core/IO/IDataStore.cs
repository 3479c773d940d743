using System;
using System.IO;

namespace CyveZo.Core.IO
{
    /// <summary>
    /// A file: its content and its times.
    /// </summary>
    public interface IDataStore : IDataItem
    {
        long Length();

        /// <summary>
        /// True when another process holds the file open so that it cannot be opened here.
        /// </summary>
        bool IsLocked();

        void MoveTo(string destinationFileName);

        Stream OpenRead();

        /// <summary>
        /// Opens for writing, replacing any earlier content.
        /// </summary>
        Stream OpenWrite();

        /// <summary>
        /// Opens for reading and writing, keeping the earlier content.
        /// </summary>
        Stream OpenUpdate();

        void SetFileTimes(DateTime creationTimeUtc, DateTime lastAccessTimeUtc, DateTime lastWriteTimeUtc);
    }
}
