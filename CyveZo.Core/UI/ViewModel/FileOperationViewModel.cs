using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Core.Crypto;
using CyveZo.Core.BackgroundWork.Jobs;
using CyveZo.Core.IO;
using CyveZo.Core.Session;

namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// The file commands of the front ends: encrypt, decrypt and open files, as the signed-in
    /// identity, asking for a sign-in first when no one is signed in.
    /// </summary>
    public class FileOperationViewModel : ViewModelBase
    {
        private readonly FileSystemState _fileSystemState;

        private readonly SessionNotify _sessionNotify;

        private readonly KnownIdentities _knownIdentities;

        private readonly ParallelFileOperation _parallelFileOperation;

        private readonly IStatusChecker _statusChecker;

        public FileOperationViewModel(FileSystemState fileSystemState, SessionNotify sessionNotify, KnownIdentities knownIdentities, ParallelFileOperation parallelFileOperation, IStatusChecker statusChecker, IdentityViewModel identityViewModel)
        {
            _fileSystemState = fileSystemState;
            _sessionNotify = sessionNotify;
            _knownIdentities = knownIdentities;
            _parallelFileOperation = parallelFileOperation;
            _statusChecker = statusChecker;
            IdentityViewModel = identityViewModel;

            EncryptFiles = new AsyncDelegateAction<IEnumerable<string>>(files => DoFilesAsync(files, (operation, file, identity) => operation.EncryptFile(file, identity)));
            DecryptFiles = new AsyncDelegateAction<IEnumerable<string>>(files => DoFilesAsync(files, (operation, file, identity) => operation.DecryptFile(file, identity)));
            OpenFiles = new AsyncDelegateAction<IEnumerable<string>>(files => DoFilesAsync(files, (operation, file, identity) => operation.OpenFile(file, identity)));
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

        private async Task DoFilesAsync(IEnumerable<string> fullNames, System.Func<FileOperation, IDataStore, LogOnIdentity, FileOperationContext> work)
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
            await _parallelFileOperation.DoFilesAsync(files, (file, progress) => Task.FromResult(work(TypeResolve.New<FileOperation>(), file, identity)), status =>
            {
                _statusChecker.CheckStatusAndShowMessage(status.ErrorStatus, status.FullName, status.InternalMessage);
                return Task.CompletedTask;
            }).ConfigureAwait(false);
        }
    }
}
