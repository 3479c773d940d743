/*
 * Represents a local file by its path. It opens streams with fixed sharing rules, tests whether
 * another process holds the file, and moves, deletes and stamps times on the file itself.
 */
using System;
using System.IO;
using CyveZo.Abstractions;
using CyveZo.Core.IO;

namespace CyveZo.Mono
{
    /// <summary>
    /// A file of the local file system.
    /// </summary>
    public class DataStore : DataItem, IDataStore
    {
        public DataStore(string path)
            : base(path)
        {
        }

        protected override FileSystemInfo Info
        {
            get { return new FileInfo(FullName); }
        }

        /// <summary>
        /// A file is encryptable when it is not an encrypted file already.
        /// </summary>
        public override bool IsEncryptable
        {
            // The test is by name only, ignoring case, against the extension the runtime
            // environment reports.
            get { return !FullName.EndsWith(TypeResolve.New<IRuntimeEnvironment>().CyveZoExtension, StringComparison.OrdinalIgnoreCase); }
        }

        public long Length()
        {
            return new FileInfo(FullName).Length;
        }

        public bool IsLocked()
        {
            if (!IsAvailable)
            {
                return false;
            }
            try
            {
                // Opening for read and write with no sharing succeeds only if no one else has the
                // file open. Success means not locked, and the stream is closed at once.
                using (new FileStream(FullName, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    return false;
                }
            }
            catch (UnauthorizedAccessException)
            {
                // A file this user may not open for writing counts as not locked.
                return false;
            }
            catch (IOException)
            {
                // Other IO errors, such as a sharing violation, count as locked.
                return true;
            }
        }

        public void MoveTo(string destinationFileName)
        {
            // File.Move throws if the destination exists. This item's FullName still names the old
            // path afterwards.
            File.Move(FullName, destinationFileName);
        }

        public Stream OpenRead()
        {
            return new FileStream(FullName, FileMode.Open, FileAccess.Read, FileShare.Read);
        }

        public Stream OpenWrite()
        {
            // Create truncates an existing file to empty, and no other process may open it
            // meanwhile.
            return new FileStream(FullName, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
        }

        public Stream OpenUpdate()
        {
            // Unlike OpenWrite, existing content is kept, and a missing file is created.
            return new FileStream(FullName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
        }

        public void SetFileTimes(DateTime creationTimeUtc, DateTime lastAccessTimeUtc, DateTime lastWriteTimeUtc)
        {
            File.SetCreationTimeUtc(FullName, creationTimeUtc);
            File.SetLastAccessTimeUtc(FullName, lastAccessTimeUtc);
            File.SetLastWriteTimeUtc(FullName, lastWriteTimeUtc);
        }

        public override void Delete()
        {
            File.Delete(FullName);
        }
    }
}
