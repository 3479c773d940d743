/*
 * Represents a local folder by its path. Files and subfolders are listed as new items made through
 * TypeResolve, so each is whatever type is registered for IDataStore or IDataContainer.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CyveZo.Abstractions;
using CyveZo.Core.IO;

namespace CyveZo.Mono
{
    /// <summary>
    /// A folder of the local file system.
    /// </summary>
    public class DataContainer : DataItem, IDataContainer
    {
        public DataContainer(string path)
            : base(path)
        {
        }

        protected override FileSystemInfo Info
        {
            // A new DirectoryInfo on each read, so Exists, attributes and times always reflect the
            // disk, never a cached state.
            get { return new DirectoryInfo(FullName); }
        }

        /// <summary>
        /// A folder may be encrypted, file by file.
        /// </summary>
        public override bool IsEncryptable
        {
            get { return true; }
        }

        public IDataStore FileItemInfo(string item)
        {
            // Path.Combine returns item unchanged when item is an absolute path, so the result may
            // lie outside this folder.
            return TypeResolve.New<IDataStore>(Path.Combine(FullName, item));
        }

        public IDataContainer FolderItemInfo(string item)
        {
            return TypeResolve.New<IDataContainer>(Path.Combine(FullName, item));
        }

        public IEnumerable<IDataStore> Files
        {
            // The list is built at once, when the property is read. A folder that does not exist
            // gives an empty list rather than an exception.
            get { return IsFolder ? Directory.EnumerateFiles(FullName).Select(f => TypeResolve.New<IDataStore>(f)).ToList() : new List<IDataStore>(); }
        }

        public IEnumerable<IDataContainer> Folders
        {
            get { return IsFolder ? Directory.EnumerateDirectories(FullName).Select(f => TypeResolve.New<IDataContainer>(f)).ToList() : new List<IDataContainer>(); }
        }

        public void CreateFolder()
        {
            Directory.CreateDirectory(FullName);
        }

        public override void Delete()
        {
            // This delete is not recursive: a folder that still holds files or folders throws
            // IOException.
            Directory.Delete(FullName);
        }
    }
}
