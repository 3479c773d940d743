/*
 * Gates file-provider selection on the logged-on user's license, then passes the chosen provider
 * to the setup routine that matches it. ShowFileProviderSelectionPopup checks the requested
 * operation against the license. If the capability is missing, it opens the upgrade dialog.
 * Otherwise it shows the selection popup with InitializeProviderFileSelection as the callback.
 * That callback reads SelectedFileProvider and SelectedFileOperation from the shared
 * FileProviderSelectionViewModel after the user picks.
 */
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Mobile.Core.FileProviderUtility;
using CyveZo.App.Shared.Mobile.Utility;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core.UI.ViewModel;
using System.Threading.Tasks;

namespace CyveZo.App.Shared.Mobile.ViewModels
{
	public class FooterViewModel:ViewModelBase
	{
        public FooterViewModel(FileProviderSelectionViewModel fileProviderViewModel)
        {
            LogOnViewModel = AxCServiceProviderExtension.LogOnViewModel;
            FileProviderViewModel = fileProviderViewModel;
        }

        public FileProviderSelectionViewModel FileProviderViewModel { get; set; }
        public LogOnViewModel LogOnViewModel { get; set; }
        /// <summary>
        /// Forwarded unchanged to FileProviderHelper.Initialize and never derived from the license
        /// in this class, so the owner has to assign it before a selection completes.
        /// </summary>
        public bool HasEncryptionCapability { get; set; }

        public void ShowFileProviderSelectionPopup(FileOperationOption fileOperationOption)
        {
            if (!HasLicenseCapabilityFor(fileOperationOption))
            {
                LogOnViewModel.UpgradeDialog.Show();
                return;
            }
            FileProviderViewModel.ShowFileProviderSelectionPopup(fileOperationOption, InitializeProviderFileSelection);
        }

        private bool HasLicenseCapabilityFor(FileOperationOption fileOperationOption)
        {
            var capabilities = LogOnViewModel.License;

            // Only Encrypt and ShareKey need a capability; for example, ShareKey requires
            // CreateKey, while every other option returns true.
            switch (fileOperationOption)
            {
                case FileOperationOption.Encrypt:
                    return capabilities.Has(CyveZo.Core.Runtime.LicenseCapability.Encrypt);
                case FileOperationOption.ShareKey:
                    return capabilities.Has(CyveZo.Core.Runtime.LicenseCapability.CreateKey);
                default:
                    return true;
            }
        }

        private async Task InitializeProviderFileSelection()
        {
            // A null selection ends the callback without doing anything.
            if (FileProviderViewModel.SelectedFileProvider == null)
            {
                return;
            }
            // The in-app provider bypasses FileProviderHelper and runs the add-file command of a
            // new SecureFilesViewModel instead.
            if (FileProviderViewModel.SelectedFileProvider.Value == CyveZo.Core.IO.FileProvider.CyveZo)
            {
                new SecureFilesViewModel().AddFileCommand.Execute(null);
                return;
            }
            await FileProviderHelper.Initialize(FileProviderViewModel.SelectedFileProvider.Value, FileProviderViewModel.SelectedFileOperation, HasEncryptionCapability);
        }
    }
}
