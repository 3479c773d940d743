/*
 * Gates file operations on the signed-in license and then starts a file selection from the chosen
 * provider. InitializeFileProviderSelection checks the license and passes
 * InitializeProviderFileSelection to the selection view model as a callback. That callback checks
 * the license again, then either opens the secure directory or hands off to FileProviderHelper.
 */
using CyveZo.App.Shared.Mobile.Core.FileProviderUtility;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core.IO;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI.ViewModel;
using FileOperationOption = CyveZo.App.Shared.Mobile.Utility.FileOperationOption;

namespace CyveZo.App.Shared.Mobile.ViewModels;

public class SubActionViewModel : ViewModelBase
{
    public FileProviderSelectionViewModel FileProviderViewModel { get; set; }

    public LogOnViewModel LogOnViewModel { get; set; }

    public bool HasEncryptionCapability { get; set; }

    public SubActionViewModel(FileProviderSelectionViewModel fileProviderViewModel)
    {
        // Taken from a static on AxCServiceProviderExtension; its License and UpgradeDialog drive
        // every license check below.
        LogOnViewModel = CyveZo.App.Shared.Helpers.AxCServiceProviderExtension.LogOnViewModel;
        FileProviderViewModel = fileProviderViewModel;
    }

    public void InitializeFileProviderSelection(FileOperationOption fileOperationOption)
    {
        // The check uses the operation already selected, not the fileOperationOption argument.
        if (!HasLicenseCapabilityFor(FileProviderViewModel.SelectedFileOperation))
        {
            LogOnViewModel.UpgradeDialog.Show();
            return;
        }

        FileProviderViewModel.UpdateFileProviderSelection(fileOperationOption, InitializeProviderFileSelection);
    }

    private bool HasLicenseCapabilityFor(FileOperationOption fileOperationOption)
    {
        LicenseCapabilities licenseCapabilities = LogOnViewModel.License;
        // Only Encrypt and ShareKey are gated; any other option passes.
        return fileOperationOption switch
        {
            FileOperationOption.Encrypt => licenseCapabilities.Has(LicenseCapability.Encrypt),
            FileOperationOption.ShareKey => licenseCapabilities.Has(LicenseCapability.KeySharing),
            _ => true,
        };
    }

    private async Task InitializeProviderFileSelection()
    {
        // Checked again because this runs as the callback passed to UpdateFileProviderSelection,
        // not directly from InitializeFileProviderSelection.
        if (!HasLicenseCapabilityFor(FileProviderViewModel.SelectedFileOperation))
        {
            LogOnViewModel.UpgradeDialog.Show();
            return;
        }

        // If no provider is chosen there is nothing to open, so this returns without a message.
        if (FileProviderViewModel.SelectedFileProvider == null)
        {
            return;
        }

        if (FileProviderViewModel.SelectedFileProvider.Value == FileProvider.SecureDir)
        {
            // SecureDir skips FileProviderHelper; a new SecureFilesViewModel runs its add-file
            // command with a null parameter.
            SecureFilesViewModel secureFileViewModel = new();
            secureFileViewModel.AddFileCommand.Execute(null);
            return;
        }

        // HasEncryptionCapability is set from outside this class and is not derived from the
        // license here.
        await FileProviderHelper.Initialize(FileProviderViewModel.SelectedFileProvider.Value, FileProviderViewModel.SelectedFileOperation, HasEncryptionCapability);
    }
}
