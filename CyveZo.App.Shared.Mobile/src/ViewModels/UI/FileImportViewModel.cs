/*
 * Copies a file into the app's imported-files storage, then decrypts and shows it at once if a
 * default encryption identity is known. Otherwise the copy is held as pending until
 * ImportPendedFile runs after an identity exists. Only one pending import is kept at a time.
 * Decryption goes to a new SecureFilesViewModel each time.
 */
using CyveZo.App.Shared.Mobile.Core;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using System;
using System.Threading.Tasks;

namespace CyveZo.App.Shared.Mobile.ViewModels.UI
{
    public class FileImportViewModel : ViewModelBase
    {
        /// <summary>
        /// The stored copy that is waiting for an identity; null means nothing is pending.
        /// </summary>
        private FileOperationContext _pendedImporting;

        public async Task ImportFileAsync(string filePath)
        {
            // Cleared first, so a new import replaces any earlier pending one and nothing stays
            // pending when this file is decrypted at once.
            _pendedImporting = null;

            ImportedFileStorage storage = CyveZo.Abstractions.TypeResolve.New<ImportedFileStorage>();
            var savingResult = await storage.CopyFileToImportedFiles(filePath);
            
            var knownIdentities = CyveZo.Abstractions.TypeResolve.New<KnownIdentities>();

            if (knownIdentities.DefaultEncryptionIdentity != CyveZo.Core.Crypto.LogOnIdentity.Empty)
            {
                await DecryptAndDisplayFile(savingResult);
            }            
            else
            {                                
                _pendedImporting = savingResult;
            }            
        }

        public async Task ImportPendedFile()
        {
            if (_pendedImporting == null)
                return;

            var knownIdentities = CyveZo.Abstractions.TypeResolve.New<KnownIdentities>();

            // Returns without clearing the field, so a later call can still import the file once
            // an identity is set.
            if (knownIdentities.DefaultEncryptionIdentity == CyveZo.Core.Crypto.LogOnIdentity.Empty)
                return;

            if (knownIdentities.DefaultEncryptionIdentity != CyveZo.Core.Crypto.LogOnIdentity.Empty)
            {
                FileOperationContext fileOperationContext = _pendedImporting;
                // Cleared before the await, so a second call made while decryption runs finds
                // nothing pending and does not decrypt the same file twice.
                _pendedImporting = null;
                await DecryptAndDisplayFile(fileOperationContext);                
            }
        }

        private async Task DecryptAndDisplayFile(FileOperationContext savingResult)
        {
            SecureFilesViewModel vm = new SecureFilesViewModel();
            await vm.DecryptPreparedFile(savingResult);
        }
    }
}
