using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.App.Shared.Providers;
using CyveZo.Core.UI.ViewModel;
using FileOperationOption = CyveZo.App.Shared.Mobile.Utility.FileOperationOption;
using ProviderName = CyveZo.App.Shared.CloudCore.CloudFileProviderUtility.FileProvider;

namespace CyveZo.App.Shared.Mobile.ViewModels
{
    /// <summary>
    /// The choice of place files are picked from for an operation: the popup shows the places, a
    /// tap selects one and runs the callback the opener handed over.
    /// </summary>
    public class FileProviderSelectionViewModel : ViewModelBase
    {
        private Func<Task> _providerSelected = () => Task.CompletedTask;

        public bool IsVisible { get; set; }

        /// <summary>
        /// The places files can be encrypted from on the phone: the app's own files, the
        /// device's storage and the cloud drives.
        /// </summary>
        public IList<FileProviderItem> EncryptableFileProviders { get; } = new List<FileProviderItem>
        {
            new FileProviderItem("CyveZo", ProviderName.CyveZo, "provider-image"),
            new FileProviderItem(CyveZo.Content.Resource.LocalIndicatorText, ProviderName.Local, "provider-image"),
            new FileProviderItem(CyveZo.Content.Resource.KnownFolderNameGoogleDrive, ProviderName.GoogleDrive, "provider-image"),
            new FileProviderItem(CyveZo.Content.Resource.KnownFolderNameDropbox, ProviderName.DropBox, "provider-image"),
            new FileProviderItem(CyveZo.Content.Resource.KnownFolderNameOneDrive, ProviderName.OneDrive, "provider-image"),
        };

        /// <summary>
        /// The place chosen last; null until one is chosen for the current operation. Any place
        /// but the app's own files is Local, the device's storage or, with SelectedCloudDrive,
        /// that cloud drive.
        /// </summary>
        public CyveZo.Core.IO.FileProvider? SelectedFileProvider { get; private set; }

        /// <summary>
        /// The cloud drive chosen last; null when the place chosen is not a cloud drive.
        /// </summary>
        public FileProviderItem? SelectedCloudDrive { get; private set; }

        public FileOperationOption SelectedFileOperation { get; private set; }

        /// <summary>
        /// Shows the popup for the operation; the callback runs once a place is chosen.
        /// </summary>
        public void ShowFileProviderSelectionPopup(FileOperationOption fileOperationOption, Func<Task> providerSelected)
        {
            UpdateFileProviderSelection(fileOperationOption, providerSelected);
            IsVisible = true;
            UpdateViewState();
        }

        /// <summary>
        /// Takes the operation and the callback for places listed outside the popup.
        /// </summary>
        public void UpdateFileProviderSelection(FileOperationOption fileOperationOption, Func<Task> providerSelected)
        {
            SelectedFileOperation = fileOperationOption;
            SelectedFileProvider = null;
            _providerSelected = providerSelected;
        }

        public async Task SelectProvider(FileProviderItem provider)
        {
            IsVisible = false;
            SelectedFileProvider = provider.Value == ProviderName.CyveZo ? CyveZo.Core.IO.FileProvider.CyveZo : CyveZo.Core.IO.FileProvider.Local;
            SelectedCloudDrive = provider.Value is ProviderName.CyveZo or ProviderName.Local ? null : provider;
            UpdateViewState();
            await _providerSelected();
        }

        /// <summary>
        /// A place tapped in the home's sub actions: chosen as from the popup.
        /// </summary>
        public Task SubActionSelectProvider(FileProviderItem provider)
        {
            return SelectProvider(provider);
        }
    }
}
