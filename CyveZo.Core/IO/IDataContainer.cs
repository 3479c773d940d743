using System.Collections.Generic;

namespace CyveZo.Core.IO
{
    /// <summary>
    /// A folder: the files and folders in it.
    /// </summary>
    public interface IDataContainer : IDataItem
    {
        /// <summary>
        /// The file of that name in this folder, whether it exists or not.
        /// </summary>
        IDataStore FileItemInfo(string item);

        /// <summary>
        /// The folder of that name in this folder, whether it exists or not.
        /// </summary>
        IDataContainer FolderItemInfo(string item);

        IEnumerable<IDataStore> Files { get; }

        IEnumerable<IDataContainer> Folders { get; }

        /// <summary>
        /// Creates this folder, and those above it, where missing.
        /// </summary>
        void CreateFolder();
    }
}
