/*
 * The base of local files and folders, keyed by a path that never changes after construction. Each
 * property reads or writes the disk through a fresh FileSystemInfo from the subclass, so nothing
 * is cached between calls.
 */
using System;
using System.IO;
using CyveZo.Abstractions;
using CyveZo.Core.IO;

namespace CyveZo.Mono
{
    /// <summary>
    /// What files and folders of the local file system have in common.
    /// </summary>
    public abstract class DataItem : IDataItem
    {
        protected DataItem(string path)
        {
            FullName = path;
        }

        protected abstract FileSystemInfo Info { get; }

        public IDataContainer Container
        {
            // The trailing separator is trimmed first, so both C:\a\b\ and C:\a\b give C:\a. At a
            // root, GetDirectoryName gives null, and the item becomes its own container.
            get { return TypeResolve.New<IDataContainer>(Path.GetDirectoryName(Path.TrimEndingDirectorySeparator(FullName)) ?? FullName); }
        }

        public string FullName { get; }

        public string Name
        {
            get { return Path.GetFileName(Path.TrimEndingDirectorySeparator(FullName)); }
        }

        public bool IsAvailable
        {
            // Exists checks the subclass's kind: a DataStore over a folder path counts as
            // unavailable, while IsFolder would still be true.
            get { return Info.Exists; }
        }

        public bool IsFile
        {
            get { return File.Exists(FullName); }
        }

        public bool IsFolder
        {
            get { return Directory.Exists(FullName); }
        }

        public abstract bool IsEncryptable { get; }

        public bool IsWriteProtected
        {
            get { return IsAvailable && Info.Attributes.HasFlag(FileAttributes.ReadOnly); }
            // Only the ReadOnly flag changes. The other attributes are read back and kept.
            set { Info.Attributes = value ? Info.Attributes | FileAttributes.ReadOnly : Info.Attributes & ~FileAttributes.ReadOnly; }
        }

        public DateTime CreationTimeUtc
        {
            get { return Info.CreationTimeUtc; }
            set { Info.CreationTimeUtc = value; }
        }

        public DateTime LastAccessTimeUtc
        {
            get { return Info.LastAccessTimeUtc; }
            set { Info.LastAccessTimeUtc = value; }
        }

        public DateTime LastWriteTimeUtc
        {
            get { return Info.LastWriteTimeUtc; }
            set { Info.LastWriteTimeUtc = value; }
        }

        public abstract void Delete();
    }
}
