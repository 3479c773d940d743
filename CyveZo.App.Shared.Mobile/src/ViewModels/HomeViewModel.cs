/*
 * Tracks whether the user is on the free policy and gates file-provider selection by license
 * capability. The constructor calls OnInitialized, which binds to License changes on the
 * LogOnViewModel. Each new license then flows through ConfigureMenus into HasNoSubscription and a
 * view-state update. ShowFileProviderSelectionPopup checks Encrypt or ShareKey capability before
 * showing the popup. Its callback routes the selected provider either to the secure-files add
 * command or to FileProviderHelper.Initialize.
 */
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Mobile.Core;
using CyveZo.App.Shared.Mobile.Core.FileProviderUtility;
using CyveZo.App.Shared.Mobile.Utility;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI.ViewModel;
using System.Threading.Tasks;

namespace CyveZo.App.Shared.Mobile.ViewModels
{
    public class HomeViewModel:ViewModelBase
    {
        public HomeViewModel(FileProviderSelectionViewModel fileProviderViewModel)
        {
            LogOnViewModel = AxCServiceProviderExtension.LogOnViewModel;
            FileProviderViewModel = fileProviderViewModel;
            // Must run after LogOnViewModel is assigned, because the binding attaches to that
            // instance's License property.
            OnInitialized();
        }

        private RecentFilesProvider _recentFilesProvider = new RecentFilesProvider();

        public void OnInitialized()
        {
            // Every later change of License invokes ConfigureMenus with the new
            // LicenseCapabilities value.
            LogOnViewModel.BindPropertyChanged<LicenseCapabilities>(nameof(LogOnViewModel.License),
                license =>
                {
                    ConfigureMenus(license);
                });
        }

        public LogOnViewModel LogOnViewModel { get; set; }
        public FileProviderSelectionViewModel FileProviderViewModel { get; set; }

        public bool HasNoSubscription { get; set; }

        public bool MultiSelectEnabled { get; set; }
        public bool HasEncryptionCapability { get; set; }

        private void ConfigureMenus(LicenseCapabilities license)
        {
            // True only when the crypto policy's name equals the name of the Free policy; any
            // other policy name gives false.
            HasNoSubscription = license.CryptoPolicy.Name == nameof(ISystemCryptoPolicy.Free);            

            // HasNoSubscription is a plain auto-property, so UpdateViewState is called after
            // assigning it so the view state reflects the new value.
            UpdateViewState();
        }

        public void ShowFileProviderSelectionPopup(FileOperationOption fileOperationOption)
        {
            // A missing capability opens the upgrade dialog instead of the popup.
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

            // Encrypt needs the Encrypt capability and ShareKey needs CreateKey; every other
            // option is allowed.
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
            // Nothing selected means the callback returns without action.
            if (FileProviderViewModel.SelectedFileProvider == null)
            {
                return;
            }
            // The in-app provider uses a new SecureFilesViewModel's add-file command; any other
            // provider goes to FileProviderHelper with the selected operation and
            // HasEncryptionCapability.
            if (FileProviderViewModel.SelectedFileProvider.Value == CyveZo.Core.IO.FileProvider.CyveZo)
            {
                new SecureFilesViewModel().AddFileCommand.Execute(null);
                return;
            }
            await FileProviderHelper.Initialize(FileProviderViewModel.SelectedFileProvider.Value, FileProviderViewModel.SelectedFileOperation, HasEncryptionCapability);
        }
    }
}
