using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Core.Crypto;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.BackgroundWork.Jobs;
using CyveZo.Core.IO;
using CyveZo.Core.Runtime;
using CyveZo.Core.Reader;
using CyveZo.Core.Session;

namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// The file commands of the front ends: encrypt, decrypt and open files, as the signed-in
    /// identity, asking for a sign-in first when no one is signed in, and for the password of a
    /// file that no known identity opens.
    /// </summary>
    public class FileOperationViewModel : ViewModelBase
    {
        private readonly FileSystemState _fileSystemState;

        private readonly SessionNotify _sessionNotify;

        private readonly KnownIdentities _knownIdentities;

        private readonly ParallelFileOperation _parallelFileOperation;

        private readonly IStatusChecker _statusChecker;

        private readonly SemaphoreSlim _askingForPassphrase = new SemaphoreSlim(1);

        public FileOperationViewModel(FileSystemState fileSystemState, SessionNotify sessionNotify, KnownIdentities knownIdentities, ParallelFileOperation parallelFileOperation, IStatusChecker statusChecker, IdentityViewModel identityViewModel)
        {
            _fileSystemState = fileSystemState;
            _sessionNotify = sessionNotify;
            _knownIdentities = knownIdentities;
            _parallelFileOperation = parallelFileOperation;
            _statusChecker = statusChecker;
            IdentityViewModel = identityViewModel;

            EncryptFiles = new AsyncDelegateAction<IEnumerable<string>>(files => DoFilesAsync(Selected(files, FileSelectionType.Encrypt), (operation, file, identity) => operation.EncryptFile(file, identity, null, SaveAs(FileSelectionType.SaveEncryptedAs))));
            DecryptFiles = new AsyncDelegateAction<IEnumerable<string>>(files => DoFilesAsync(Selected(files, FileSelectionType.Decrypt), (operation, file, identity) => operation.DecryptFile(file, identity, SaveAs(FileSelectionType.SaveDecryptedAs)), true));
            OpenFiles = new AsyncDelegateAction<IEnumerable<string>>(files => DoFilesAsync(Selected(files, FileSelectionType.OpenEncrypted), (operation, file, identity) => operation.OpenFile(file, identity), true));
            OpenFilesFromFolder = new AsyncDelegateAction<string>(folder => DoFilesAsync(Select(FileSelectionType.OpenEncrypted, folder), (operation, file, identity) => operation.OpenFile(file, identity), true));
            DecryptFolders = new AsyncDelegateAction<IEnumerable<string>>(async folders => { await DoFilesAsync(EncryptedFilesIn(folders), (operation, file, identity) => operation.DecryptFile(file, identity), true); await _sessionNotify.NotifyAsync(new SessionNotification(SessionNotificationType.FolderChange)); });
            WipeFiles = new AsyncDelegateAction<IEnumerable<string>>(files => WipeFilesAsync(Selected(files, FileSelectionType.Wipe)));
            RandomRenameFiles = new AsyncDelegateAction<IEnumerable<string>>(files => RenameFilesAsync(Selected(files, FileSelectionType.AnonymousRename), (file, identity) => Guid.NewGuid().ToString("N").Substring(0, 12) + CyveZoFile.Extension));
            RestoreRandomRenameFiles = new AsyncDelegateAction<IEnumerable<string>>(files => RenameFilesAsync(Selected(files, FileSelectionType.AnonymousRename), OriginalEncryptedName));
            IntegrityCheckFiles = new AsyncDelegateAction<IEnumerable<string>>(files => CheckFilesAsync(Selected(files, FileSelectionType.Decrypt), (file, identity) => { using (Stream encryptedIn = file.OpenRead()) { TypeResolve.New<CyveZoFile>().ReadHeader(encryptedIn); } }));
            VerifyFiles = new AsyncDelegateAction<IEnumerable<string>>(files => CheckFilesAsync(Selected(files, FileSelectionType.Decrypt), (file, identity) => { using (Stream encryptedIn = file.OpenRead()) { TypeResolve.New<CyveZoFile>().Decrypt(encryptedIn, Stream.Null, identity); } }));
            AsyncEncryptionUpgrade = new AsyncDelegateAction<IEnumerable<string>>(files => DoFilesAsync(Selected(files, FileSelectionType.Decrypt), (operation, file, identity) => Upgrade(file, identity)));
            AddRecentFiles = new AsyncDelegateAction<IEnumerable<string>>(files => AddRecentFilesAsync(files));
            ShowInFolder = new AsyncDelegateAction<IEnumerable<string>>(files => { foreach (string folder in (files ?? Enumerable.Empty<string>()).Select(Path.GetDirectoryName).Distinct()) { TypeResolve.New<ILauncher>().Launch(folder!); } return Task.CompletedTask; });
        }

        /// <summary>
        /// Asks the front end to choose files (or to confirm one) for the kind of work given.
        /// </summary>
        public event EventHandler<FileSelectionEventArgs>? SelectingFiles;

        /// <summary>
        /// Opens encrypted files chosen starting in the folder (full name, or empty for any).
        /// </summary>
        public IAsyncAction OpenFilesFromFolder { get; }

        /// <summary>
        /// Decrypts the encrypted files of the folders (with their subfolders when the folder
        /// operations include them) in place until the secured folders are encrypted again.
        /// </summary>
        public IAsyncAction DecryptFolders { get; }

        /// <summary>
        /// Overwrites and deletes the files, each one confirmed first.
        /// </summary>
        public IAsyncAction WipeFiles { get; }

        /// <summary>
        /// Gives encrypted files random names, hiding what they are.
        /// </summary>
        public IAsyncAction RandomRenameFiles { get; }

        /// <summary>
        /// Gives encrypted files back the name of the file they hold.
        /// </summary>
        public IAsyncAction RestoreRandomRenameFiles { get; }

        /// <summary>
        /// Checks that the files are encrypted files whose header can be read.
        /// </summary>
        public IAsyncAction IntegrityCheckFiles { get; }

        /// <summary>
        /// Checks that the files decrypt whole, their authentication code matching, as the
        /// signed-in identity.
        /// </summary>
        public IAsyncAction VerifyFiles { get; }

        /// <summary>
        /// Encrypts the files again, in the current format and for the signed-in identity.
        /// </summary>
        public IAsyncAction AsyncEncryptionUpgrade { get; }

        /// <summary>
        /// Adds encrypted files (full names) to the recent files.
        /// </summary>
        public IAsyncAction AddRecentFiles { get; }

        /// <summary>
        /// Opens the folders holding the files.
        /// </summary>
        public IAsyncAction ShowInFolder { get; }

        private IEnumerable<string> Selected(IEnumerable<string>? files, FileSelectionType selectionType)
        {
            List<string> given = (files ?? Enumerable.Empty<string>()).Where(file => !string.IsNullOrEmpty(file)).ToList();
            return given.Count > 0 ? given : Select(selectionType, string.Empty);
        }

        private IEnumerable<string> Select(FileSelectionType selectionType, string startFolder)
        {
            FileSelectionEventArgs e = new FileSelectionEventArgs(string.IsNullOrEmpty(startFolder) ? Enumerable.Empty<string>() : new[] { startFolder }) { FileSelectionType = selectionType };
            SelectingFiles?.Invoke(this, e);
            if (e.Cancel || SelectingFiles == null)
            {
                return Enumerable.Empty<string>();
            }
            return e.SelectedFiles.ToList();
        }

        /// <summary>
        /// Asks the front end for another name for a file whose name is taken (null when it
        /// cancels); null when no front end chooses files.
        /// </summary>
        private Func<string, string?>? SaveAs(FileSelectionType selectionType)
        {
            return SelectingFiles == null ? null : fullName =>
            {
                FileSelectionEventArgs e = new FileSelectionEventArgs(new[] { fullName }) { FileSelectionType = selectionType };
                SelectingFiles?.Invoke(this, e);
                return e.Cancel ? null : e.SelectedFiles.FirstOrDefault();
            };
        }

        private static IEnumerable<string> EncryptedFilesIn(IEnumerable<string>? folders)
        {
            return (folders ?? Enumerable.Empty<string>()).Where(Directory.Exists).SelectMany(folder => Directory.EnumerateFiles(folder, "*", TypeResolve.New<MainViewModel>().FolderSearchOption)).Where(file => !TypeResolve.New<string, IDataStore>(file).IsEncryptable).ToList();
        }

        private async Task WipeFilesAsync(IEnumerable<string> fullNames)
        {
            bool confirmAll = false;
            foreach (string fullName in fullNames.ToList())
            {
                if (!confirmAll)
                {
                    FileSelectionEventArgs e = new FileSelectionEventArgs(new[] { fullName }) { FileSelectionType = FileSelectionType.WipeConfirm };
                    SelectingFiles?.Invoke(this, e);
                    if (e.Cancel)
                    {
                        return;
                    }
                    if (e.Skip)
                    {
                        continue;
                    }
                    confirmAll = e.ConfirmAll;
                }
                FileOperationContext status = TypeResolve.New<FileOperation>().WipeFile(TypeResolve.New<string, IDataStore>(fullName));
                _statusChecker.CheckStatusAndShowMessage(status.ErrorStatus, status.FullName, status.InternalMessage);
            }
            await Task.CompletedTask.ConfigureAwait(false);
        }

        private Task RenameFilesAsync(IEnumerable<string> fullNames, Func<IDataStore, LogOnIdentity, string> newName)
        {
            return DoFilesAsync(fullNames, (operation, file, identity) =>
            {
                if (file.IsEncryptable)
                {
                    return new FileOperationContext(file.FullName, ErrorStatus.Unencryptable.ToString(), ErrorStatus.Unencryptable);
                }
                try
                {
                    string name = newName(file, identity);
                    IDataStore renamed = file.Container.FileItemInfo(name);
                    if (renamed.IsAvailable)
                    {
                        return new FileOperationContext(renamed.FullName, ErrorStatus.FileAlreadyExists.ToString(), ErrorStatus.FileAlreadyExists);
                    }
                    ActiveFile? active = _fileSystemState.FindActiveFileFromEncryptedPath(file.FullName);
                    file.MoveTo(renamed.FullName);
                    if (active != null)
                    {
                        _fileSystemState.Remove(active);
                        _fileSystemState.Add(new ActiveFile(renamed, active.DecryptedFileInfo, active.Status, active.Properties, active.IsShared, active.Identity));
                    }
                    return new FileOperationContext(renamed.FullName, string.Empty, ErrorStatus.Success);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is FileOperationException)
                {
                    return new FileOperationContext(file.FullName, ex.Message, ex is FileOperationException foe ? foe.ErrorStatus : ErrorStatus.Exception);
                }
            });
        }

        private static string OriginalEncryptedName(IDataStore file, LogOnIdentity identity)
        {
            using (Stream encryptedIn = file.OpenRead())
            {
                return Path.GetFileName(CyveZoFile.MakeCyveZoFileName(Path.GetFileName(TypeResolve.New<CyveZoFile>().Decrypt(encryptedIn, Stream.Null, identity))));
            }
        }

        private Task CheckFilesAsync(IEnumerable<string> fullNames, Action<IDataStore, LogOnIdentity> check)
        {
            return DoFilesAsync(fullNames, (operation, file, identity) =>
            {
                try
                {
                    check(file, identity);
                    return new FileOperationContext(file.FullName, string.Empty, ErrorStatus.Success);
                }
                catch (Exception ex) when (ex is IOException || ex is FileOperationException)
                {
                    return new FileOperationContext(file.FullName, ex.Message, ex is FileOperationException foe ? foe.ErrorStatus : ErrorStatus.Exception);
                }
            });
        }

        private static FileOperationContext Upgrade(IDataStore file, LogOnIdentity identity)
        {
            CyveZoFile cyveZoFile = TypeResolve.New<CyveZoFile>();
            try
            {
                string originalName;
                byte[] encrypted;
                using (Stream encryptedIn = file.OpenRead())
                using (MemoryStream clear = new MemoryStream())
                {
                    originalName = cyveZoFile.Decrypt(encryptedIn, clear, identity);
                    encryptedIn.Position = 0;
                    encrypted = cyveZoFile.Encrypt(clear.ToArray(), originalName, identity, SharedWith(cyveZoFile.ReadHeader(encryptedIn), identity));
                }
                using (Stream encryptedOut = file.OpenWrite())
                {
                    encryptedOut.Write(encrypted, 0, encrypted.Length);
                }
                return new FileOperationContext(file.FullName, string.Empty, ErrorStatus.Success);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is FileOperationException)
            {
                return new FileOperationContext(file.FullName, ex.Message, ex is FileOperationException foe ? foe.ErrorStatus : ErrorStatus.Exception);
            }
        }

        /// <summary>
        /// The known public keys of those the file is shared with, the identity's own left out.
        /// </summary>
        private static List<UserPublicKey> SharedWith(CyveZoHeader header, LogOnIdentity identity)
        {
            using (KnownPublicKeys known = TypeResolve.New<KnownPublicKeys>())
            {
                return known.PublicKeys.Where(key => key.Email != identity.UserEmail && header.Recipients.Any(recipient => EmailAddress.TryParse(recipient.Email, out EmailAddress email) && email == key.Email)).ToList();
            }
        }

        private Task AddRecentFilesAsync(IEnumerable<string>? fullNames)
        {
            DateTime now = TypeResolve.New<INow>().Utc;
            foreach (IDataStore file in (fullNames ?? Enumerable.Empty<string>()).Select(fullName => TypeResolve.New<string, IDataStore>(fullName)).Where(file => file.IsAvailable && !file.IsEncryptable))
            {
                if (_fileSystemState.FindActiveFileFromEncryptedPath(file.FullName) == null)
                {
                    IDataStore decrypted = Resolve.WorkFolder.DecryptedFolder.FileItemInfo(Path.GetFileNameWithoutExtension(file.Name));
                    _fileSystemState.Add(new ActiveFile(file, decrypted, ActiveFileStatus.NotDecrypted, new ActiveFileProperties(now, file.LastWriteTimeUtc, CyveZoFile.CryptoId), false, null));
                }
            }
            return Task.CompletedTask;
        }

        public IdentityViewModel IdentityViewModel { get; }

        /// <summary>
        /// Encrypts each of the files (full names) beside itself, wiping the original.
        /// </summary>
        public IAsyncAction EncryptFiles { get; }

        /// <summary>
        /// Decrypts each of the encrypted files (full names) beside itself.
        /// </summary>
        public IAsyncAction DecryptFiles { get; }

        /// <summary>
        /// Opens each of the encrypted files (full names) in a decrypted copy.
        /// </summary>
        public IAsyncAction OpenFiles { get; }

        /// <summary>
        /// The known identity that opens the encrypted file, the signed-in one first. When none
        /// does, the file's password is asked for, and the identity of that password opens the file
        /// and is known from then on. Empty when the asking is cancelled. One file is asked for at
        /// a time.
        /// </summary>
        private async Task<LogOnIdentity> OpeningIdentityAsync(IDataStore file, LogOnIdentity identity)
        {
            await _askingForPassphrase.WaitAsync().ConfigureAwait(false);
            try
            {
                LogOnIdentity? known = _knownIdentities.Identities.Prepend(identity).FirstOrDefault(candidate => !file.IsAvailable || Opens(file, candidate));
                if (known != null)
                {
                    return known;
                }
                LogOnEventArgs e = new LogOnEventArgs { EncryptedFileFullName = file.FullName, IsAskingForPreviouslyUnknownPassphrase = true };
                if (IdentityViewModel.LoggingOnAsync != null)
                {
                    await IdentityViewModel.LoggingOnAsync(e).ConfigureAwait(false);
                }
                if (e.Cancel || e.Passphrase == Passphrase.Empty)
                {
                    return LogOnIdentity.Empty;
                }
                LogOnIdentity fileIdentity = new LogOnIdentity(e.Passphrase);
                await _knownIdentities.Add(fileIdentity).ConfigureAwait(false);
                return fileIdentity;
            }
            finally
            {
                _askingForPassphrase.Release();
            }
        }

        /// <summary>
        /// True when the identity opens the file, or when it is no encrypted file at all (its
        /// operation tells so then).
        /// </summary>
        private static bool Opens(IDataStore file, LogOnIdentity identity)
        {
            using (Stream stream = file.OpenRead())
            {
                bool isEncrypted = CyveZoFile.IsCyveZoFile(stream);
                stream.Position = 0;
                return !isEncrypted || TypeResolve.New<CyveZoFile>().CanOpen(stream, identity);
            }
        }

        private async Task DoFilesAsync(IEnumerable<string> fullNames, System.Func<FileOperation, IDataStore, LogOnIdentity, FileOperationContext> work, bool isOpening = false)
        {
            List<IDataStore> files = (fullNames ?? Enumerable.Empty<string>()).Select(fullName => TypeResolve.New<string, IDataStore>(fullName)).ToList();
            if (files.Count == 0)
            {
                return;
            }
            if (!_knownIdentities.IsLoggedOn)
            {
                await IdentityViewModel.LogOnLogOff.ExecuteAsync(null).ConfigureAwait(false);
                if (!_knownIdentities.IsLoggedOn)
                {
                    return;
                }
            }
            LogOnIdentity identity = _knownIdentities.DefaultEncryptionIdentity;
            await _parallelFileOperation.DoFilesAsync(files, async (file, progress) =>
            {
                LogOnIdentity opening = isOpening ? await OpeningIdentityAsync(file, identity) : identity;
                return opening == LogOnIdentity.Empty ? new FileOperationContext(file.FullName, string.Empty, ErrorStatus.Canceled) : work(TypeResolve.New<FileOperation>(), file, opening);
            }, status =>
            {
                _statusChecker.CheckStatusAndShowMessage(status.ErrorStatus, status.FullName, status.InternalMessage);
                return Task.CompletedTask;
            }).ConfigureAwait(false);
        }
    }
}
