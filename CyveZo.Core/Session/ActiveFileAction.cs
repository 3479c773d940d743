using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CyveZo.Abstractions;
using CyveZo.Core.BackgroundWork.Jobs;
using CyveZo.Core.Crypto;
using CyveZo.Core.IO;
using CyveZo.Core.UI;

namespace CyveZo.Core.Session
{
    /// <summary>
    /// What is done to the active files as the session goes on: decrypted copies that changed are
    /// encrypted back into their encrypted files, and decrypted copies no longer needed are wiped.
    /// </summary>
    public class ActiveFileAction
    {
        /// <summary>
        /// Encrypts back each decrypted copy written since it was last encrypted, with the file
        /// key of its encrypted file, which the identity that opened it or one of the identities
        /// given must open. With purge, each copy not held open by an application is then wiped.
        /// A copy held open is left alone. The first failure is returned; its copy is never wiped.
        /// Given a choice, only the files it picks are checked.
        /// </summary>
        public FileOperationContext CheckActiveFiles(FileSystemState fileSystemState, IEnumerable<LogOnIdentity> identities, CyveZoFile cyveZoFile, bool purge, Func<ActiveFile, bool>? only = null)
        {
            FileOperationContext result = new FileOperationContext(string.Empty, string.Empty, ErrorStatus.Success);
            DateTime now = TypeResolve.New<INow>().Utc;
            foreach (ActiveFile activeFile in fileSystemState.ActiveFiles.Where(f => f.IsDecrypted && (only == null || only(f))))
            {
                IDataStore decrypted = activeFile.DecryptedFileInfo;
                if (!decrypted.IsAvailable)
                {
                    fileSystemState.Add(activeFile.Closed(now));
                    continue;
                }
                if (decrypted.IsLocked())
                {
                    continue;
                }

                ActiveFile current = activeFile;
                if (current.IsModified)
                {
                    try
                    {
                        EncryptBack(current, new[] { current.Identity }.Concat(identities).Where(i => i != LogOnIdentity.Empty).Distinct(), cyveZoFile);
                    }
                    catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is FileOperationException)
                    {
                        if (result.ErrorStatus == ErrorStatus.Success)
                        {
                            result = new FileOperationContext(current.EncryptedFileInfo.FullName, ex.Message, ex is FileOperationException foe ? foe.ErrorStatus : ErrorStatus.Exception);
                        }
                        continue;
                    }
                    current = current.Encrypted(decrypted.LastWriteTimeUtc, now);
                    fileSystemState.Add(current);
                }

                if (purge)
                {
                    FileOperation.Wipe(decrypted);
                    IDataContainer folder = decrypted.Container;
                    if (!folder.Files.Any() && !folder.Folders.Any())
                    {
                        folder.Delete();
                    }
                    fileSystemState.Add(current.Closed(now));
                }
            }
            return result;
        }

        private static void EncryptBack(ActiveFile activeFile, IEnumerable<LogOnIdentity> identities, CyveZoFile cyveZoFile)
        {
            IDataStore encrypted = activeFile.EncryptedFileInfo;
            IDataStore decrypted = activeFile.DecryptedFileInfo;
            IDataStore temporary = encrypted.Container.FileItemInfo(encrypted.Name + "." + Guid.NewGuid().ToString("N") + ".tmp");
            FileOperationException? failure = null;
            foreach (LogOnIdentity identity in identities)
            {
                try
                {
                    using (Stream previous = encrypted.OpenRead())
                    using (Stream clearIn = decrypted.OpenRead())
                    using (Stream encryptedOut = temporary.OpenWrite())
                    {
                        cyveZoFile.ReEncrypt(previous, clearIn, encryptedOut, decrypted.Name, identity);
                    }
                    encrypted.Delete();
                    temporary.MoveTo(encrypted.FullName);
                    return;
                }
                catch (FileOperationException ex) when (ex.ErrorStatus == ErrorStatus.InvalidKey)
                {
                    failure = ex;
                }
                finally
                {
                    if (temporary.IsAvailable)
                    {
                        temporary.Delete();
                    }
                }
            }
            throw failure ?? new FileOperationException("No identity is known to encrypt the file back.", encrypted.FullName, ErrorStatus.InvalidKey);
        }
    }
}
