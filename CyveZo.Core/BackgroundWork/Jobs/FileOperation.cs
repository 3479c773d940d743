using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using CyveZo.Abstractions;
using CyveZo.Core.Crypto;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.IO;
using CyveZo.Core.Reader;
using CyveZo.Core.Runtime;
using CyveZo.Core.Session;
using CyveZo.Core.UI;

namespace CyveZo.Core.BackgroundWork.Jobs
{
    /// <summary>
    /// The work done on one file: encrypt it in place of the original, decrypt it in place of the
    /// encrypted file, open it (decrypt a copy to the work folder and launch it), or wipe it. Each
    /// tells its outcome as a <see cref="FileOperationContext"/> rather than by throwing.
    /// </summary>
    public class FileOperation
    {
        private readonly FileSystemState _fileSystemState;

        private readonly CyveZoFile _cyveZoFile;

        public FileOperation(FileSystemState fileSystemState, CyveZoFile cyveZoFile)
        {
            _fileSystemState = fileSystemState;
            _cyveZoFile = cyveZoFile;
        }

        /// <summary>
        /// Encrypts the file to its encrypted name beside it, then wipes the original and puts the
        /// encrypted file on the recent list. Files the file filter keeps out are refused. Where
        /// that name is taken, saveAs (when given) tells another name, or null to cancel.
        /// </summary>
        public FileOperationContext EncryptFile(IDataStore clearFile, LogOnIdentity identity, IEnumerable<UserPublicKey>? recipients = null, Func<string, string?>? saveAs = null)
        {
            if (!clearFile.IsAvailable)
            {
                return Failed(clearFile, ErrorStatus.FileDoesNotExist);
            }
            if (!TypeResolve.New<FileFilter>().IsEncryptable(clearFile))
            {
                return Failed(clearFile, clearFile.IsEncryptable ? ErrorStatus.Unencryptable : ErrorStatus.FileAlreadyEncrypted);
            }
            IDataStore encryptedFile = TypeResolve.New<IDataStore>(CyveZoFile.MakeCyveZoFileName(clearFile.FullName));
            if (encryptedFile.IsAvailable && !SavedAs(ref encryptedFile, saveAs, out FileOperationContext refused))
            {
                return refused;
            }
            if (clearFile.IsLocked())
            {
                return Failed(clearFile, ErrorStatus.FileLocked);
            }

            try
            {
                using (Stream clearIn = clearFile.OpenRead())
                using (Stream encryptedOut = encryptedFile.OpenWrite())
                {
                    _cyveZoFile.Encrypt(clearIn, encryptedOut, clearFile.Name, identity, recipients);
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is FileOperationException)
            {
                DeleteIfThere(encryptedFile);
                return new FileOperationContext(clearFile.FullName, ex.Message, ex is FileOperationException foe ? foe.ErrorStatus : ErrorStatus.Exception);
            }
            FileOperationContext wiped = WipeFile(clearFile);
            ActiveFileProperties properties = new ActiveFileProperties(TypeResolve.New<INow>().Utc, encryptedFile.LastWriteTimeUtc, CyveZoFile.CryptoId);
            _fileSystemState.Add(new ActiveFile(encryptedFile, clearFile, ActiveFileStatus.NotDecrypted, properties, recipients?.Any(r => !r.Email.Equals(identity.UserEmail)) ?? false, identity));
            return wiped.ErrorStatus == ErrorStatus.Success ? new FileOperationContext(encryptedFile.FullName, string.Empty, ErrorStatus.Success) : wiped;
        }

        /// <summary>
        /// Decrypts the file to its original name beside it, then deletes the encrypted file. Where
        /// that name is taken, saveAs (when given) tells another name, or null to cancel.
        /// </summary>
        public FileOperationContext DecryptFile(IDataStore encryptedFile, LogOnIdentity identity, Func<string, string?>? saveAs = null)
        {
            if (!encryptedFile.IsAvailable)
            {
                return Failed(encryptedFile, ErrorStatus.FileDoesNotExist);
            }
            IDataStore temporary = encryptedFile.Container.FileItemInfo(encryptedFile.Name + "." + Guid.NewGuid().ToString("N") + ".tmp");
            try
            {
                string originalName;
                using (Stream encryptedIn = encryptedFile.OpenRead())
                using (Stream clearOut = temporary.OpenWrite())
                {
                    originalName = _cyveZoFile.Decrypt(encryptedIn, clearOut, identity);
                }
                IDataStore clearFile = encryptedFile.Container.FileItemInfo(Path.GetFileName(originalName));
                if (clearFile.IsAvailable && !SavedAs(ref clearFile, saveAs, out FileOperationContext refused))
                {
                    Wipe(temporary);
                    return refused;
                }
                temporary.MoveTo(clearFile.FullName);
                encryptedFile.Delete();
                ActiveFile? activeFile = _fileSystemState.FindActiveFileFromEncryptedPath(encryptedFile.FullName);
                if (activeFile != null && !activeFile.IsDecrypted)
                {
                    _fileSystemState.Remove(activeFile);
                }
                return new FileOperationContext(clearFile.FullName, string.Empty, ErrorStatus.Success);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is FileOperationException)
            {
                if (temporary.IsAvailable)
                {
                    Wipe(temporary);
                }
                return new FileOperationContext(encryptedFile.FullName, ex.Message, ex is FileOperationException foe ? foe.ErrorStatus : ErrorStatus.Exception);
            }
        }

        /// <summary>
        /// Decrypts a copy into a folder of its own under the work folder, keeps it among the
        /// active files, watches it and launches it. The copy is encrypted back when changed and
        /// wiped when the session or the application is done with it. A kind of file that cannot
        /// be opened from a copy is decrypted instead.
        /// </summary>
        public FileOperationContext OpenFile(IDataStore encryptedFile, LogOnIdentity identity)
        {
            if (!encryptedFile.IsAvailable)
            {
                return Failed(encryptedFile, ErrorStatus.FileDoesNotExist);
            }
            // A file already open is shown again from its copy, which may hold changes not yet
            // encrypted back; a second copy would leave the first unknown to the session.
            ActiveFile? open = _fileSystemState.FindActiveFileFromEncryptedPath(encryptedFile.FullName);
            if (open != null && open.IsDecrypted && open.DecryptedFileInfo.IsAvailable && CanOpen(encryptedFile, identity))
            {
                return Launch(open.DecryptedFileInfo);
            }
            IDataContainer folder = Resolve.WorkFolder.DecryptedFolder.FolderItemInfo(Guid.NewGuid().ToString("N"));
            folder.CreateFolder();
            IDataStore temporary = folder.FileItemInfo("decrypting.tmp");
            try
            {
                string originalName;
                CyveZoHeader header;
                using (Stream encryptedIn = encryptedFile.OpenRead())
                {
                    header = _cyveZoFile.ReadHeader(encryptedIn);
                    encryptedIn.Position = 0;
                    using (Stream clearOut = temporary.OpenWrite())
                    {
                        originalName = _cyveZoFile.Decrypt(encryptedIn, clearOut, identity);
                    }
                }
                if (!TypeResolve.New<CanOpenEncryptedFile>().CanOpen(originalName))
                {
                    Wipe(temporary);
                    folder.Delete();
                    return DecryptFile(encryptedFile, identity);
                }
                IDataStore decryptedFile = folder.FileItemInfo(Path.GetFileName(originalName));
                temporary.MoveTo(decryptedFile.FullName);

                bool isShared = header.Recipients.Any(r => !string.Equals(r.Email, identity.UserEmail.Address, StringComparison.OrdinalIgnoreCase));
                ActiveFileProperties properties = new ActiveFileProperties(TypeResolve.New<INow>().Utc, decryptedFile.LastWriteTimeUtc, CyveZoFile.CryptoId);
                _fileSystemState.Add(new ActiveFile(encryptedFile, decryptedFile, ActiveFileStatus.AssumedOpenAndDecrypted, properties, isShared, identity));
                return Launch(decryptedFile);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is FileOperationException)
            {
                if (temporary.IsAvailable)
                {
                    Wipe(temporary);
                }
                return new FileOperationContext(encryptedFile.FullName, ex.Message, ex is FileOperationException foe ? foe.ErrorStatus : ErrorStatus.Exception);
            }
        }

        private bool CanOpen(IDataStore encryptedFile, LogOnIdentity identity)
        {
            using (Stream encryptedIn = encryptedFile.OpenRead())
            {
                return _cyveZoFile.CanOpen(encryptedIn, identity);
            }
        }

        private static FileOperationContext Launch(IDataStore decryptedFile)
        {
            // Copies are watched where they are decrypted now: that folder may have been chosen anew.
            string folder = Resolve.WorkFolder.DecryptedFolder.FullName;
            if (TypeResolve.New<ActiveFileWatcher>().Folder != folder)
            {
                TypeResolve.New<ActiveFileWatcher>().Dispose();
                TypeMap.Register.Singleton(() => new ActiveFileWatcher(folder));
                TypeResolve.New<ActiveFileWatcher>();
            }
            ILauncher launcher = TypeResolve.New<ILauncher>();
            launcher.Launch(decryptedFile.FullName);
            TypeResolve.New<ProcessMonitor>().Watch(launcher);
            return new FileOperationContext(decryptedFile.FullName, string.Empty, ErrorStatus.Success);
        }

        /// <summary>
        /// Overwrites the whole file with random bytes, then deletes it.
        /// </summary>
        public static void Wipe(IDataStore file)
        {
            if (!file.IsAvailable)
            {
                return;
            }
            if (file.IsWriteProtected)
            {
                file.IsWriteProtected = false;
            }
            using (Stream stream = file.OpenUpdate())
            {
                byte[] random = new byte[65536];
                long left = stream.Length;
                stream.Position = 0;
                while (left > 0)
                {
                    int count = (int)Math.Min(random.Length, left);
                    RandomNumberGenerator.Fill(random.AsSpan(0, count));
                    stream.Write(random, 0, count);
                    left -= count;
                }
                stream.Flush();
            }
            file.Delete();
        }

        public FileOperationContext WipeFile(IDataStore file)
        {
            if (!file.IsAvailable)
            {
                return Failed(file, ErrorStatus.FileDoesNotExist);
            }
            if (file.IsLocked())
            {
                return Failed(file, ErrorStatus.FileLocked);
            }
            try
            {
                Wipe(file);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return new FileOperationContext(file.FullName, ex.Message, ErrorStatus.Exception);
            }
            return new FileOperationContext(file.FullName, string.Empty, ErrorStatus.Success);
        }

        private static FileOperationContext Failed(IDataStore file, ErrorStatus status)
        {
            return new FileOperationContext(file.FullName, status.ToString(), status);
        }

        /// <summary>
        /// Takes the other name saveAs tells for a file whose name is taken; false, with the
        /// outcome, when there is no saveAs or the name told is taken too (the name is taken), or
        /// it cancels.
        /// </summary>
        private static bool SavedAs(ref IDataStore file, Func<string, string?>? saveAs, out FileOperationContext refused)
        {
            string? other = saveAs?.Invoke(file.FullName);
            IDataStore? chosen = string.IsNullOrEmpty(other) ? null : TypeResolve.New<string, IDataStore>(other);
            refused = saveAs == null || chosen?.IsAvailable == true ? Failed(chosen ?? file, ErrorStatus.FileAlreadyExists) : new FileOperationContext(file.FullName, string.Empty, ErrorStatus.Canceled);
            if (chosen == null || chosen.IsAvailable)
            {
                return false;
            }
            file = chosen;
            return true;
        }

        private static void DeleteIfThere(IDataStore file)
        {
            if (file.IsAvailable)
            {
                file.Delete();
            }
        }
    }
}
