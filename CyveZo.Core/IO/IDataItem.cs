using System;

namespace CyveZo.Core.IO
{
    /// <summary>
    /// A file or a folder, named by its full path, that may or may not exist.
    /// </summary>
    public interface IDataItem
    {
        /// <summary>
        /// The folder that holds this item.
        /// </summary>
        IDataContainer Container { get; }

        string FullName { get; }

        string Name { get; }

        /// <summary>
        /// True when the item exists and can be reached.
        /// </summary>
        bool IsAvailable { get; }

        bool IsFile { get; }

        bool IsFolder { get; }

        /// <summary>
        /// True when the item may be encrypted, i.e. it is not already encrypted.
        /// </summary>
        bool IsEncryptable { get; }

        bool IsWriteProtected { get; set; }

        DateTime CreationTimeUtc { get; set; }

        DateTime LastAccessTimeUtc { get; set; }

        DateTime LastWriteTimeUtc { get; set; }

        void Delete();
    }
}
