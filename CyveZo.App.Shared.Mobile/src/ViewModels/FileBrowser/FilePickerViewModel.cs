using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.App.Shared.CloudCore;
using CyveZo.App.Shared.Mobile.ViewModels;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.UI.ViewModels;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.ViewModels.FileBrowser
{
    /// <summary>
    /// The file picker over a place's files: it lists a folder, opens a tapped folder, runs the
    /// chosen operation on a tapped file or on the ticked files, and goes back up by path.
    /// </summary>
    public class FilePickerViewModel : ViewModelBase
    {
        protected readonly ShareKeyViewModel _shareKeyViewModel;

        protected readonly FileProviderSelectionViewModel _fileProviderSelectionViewModel;

        protected readonly ICustomNavigationService _navigationManager;

        protected FileStorageProvider _fileProviderService = null!;

        protected bool _hasPaidSubscription;

        public FilePickerViewModel(ShareKeyViewModel shareKeyViewModel, FileProviderSelectionViewModel fileProviderSelectionViewModel, ICustomNavigationService navigationManager)
        {
            _shareKeyViewModel = shareKeyViewModel;
            _fileProviderSelectionViewModel = fileProviderSelectionViewModel;
            _navigationManager = navigationManager;
        }

        public bool IsVisible { get; set; }

        public bool ShowProgressBar { get; private set; }

        public bool MultiSelectEnabled { get; set; }

        public string PageTitle
        {
            get { return _fileProviderService?.PageTitle ?? string.Empty; }
        }

        /// <summary>
        /// The operation's name, on the button that runs it on the ticked files.
        /// </summary>
        public string SelectedFileOperation
        {
            get { return _fileProviderService?.SelectedFileOperation.ToString() ?? string.Empty; }
        }

        public List<FilePickerItemViewModel> Files
        {
            get { return _fileProviderService?.Files ?? new List<FilePickerItemViewModel>(); }
        }

        public List<FilePickerItemViewModel> SelectedFiles { get; } = new List<FilePickerItemViewModel>();

        /// <summary>
        /// Opens the picker on the place's files as already listed.
        /// </summary>
        public void InitializeFilePickerDialog(FileStorageProvider fileProviderService, bool hasPaidSubscription)
        {
            _fileProviderService = fileProviderService;
            _hasPaidSubscription = hasPaidSubscription;
            SelectedFiles.Clear();
            MultiSelectEnabled = false;
            IsVisible = true;
            UpdateViewState();
        }

        /// <summary>
        /// Lists the folder at the path; "root" is the place's top folder.
        /// </summary>
        public async Task NavigateBackToPath(string path)
        {
            await ListFolderAsync(path == "root" ? string.Empty : path);
        }

        /// <summary>
        /// A tapped folder is opened; a tapped file has the operation run on it alone.
        /// </summary>
        public async Task ProcessSelectedFile(FilePickerItemViewModel file)
        {
            if (file.IsFolder)
            {
                await ListFolderAsync(file.FileID);
                return;
            }
            await RedirectToMainScreen(new List<FilePickerItemViewModel> { file });
        }

        public async Task ProcessSelectedFileItemActionAsync()
        {
            List<FilePickerItemViewModel> files = SelectedFiles.ToList();
            SelectedFiles.Clear();
            MultiSelectEnabled = false;
            await RedirectToMainScreen(files);
        }

        /// <summary>
        /// Closes the picker and runs the operation on the files.
        /// </summary>
        protected virtual async Task RedirectToMainScreen(IEnumerable<FilePickerItemViewModel> fileItems)
        {
            IsVisible = false;
            Dictionary<string, object> parameter = new Dictionary<string, object>
            {
                { "FilePickerItemViewModel", fileItems },
                { "FileStorageProvider", _fileProviderService },
            };
            await new SecureFilesViewModel(_hasPaidSubscription, parameter, _navigationManager).TriggerFileOperationProcess();
            UpdateViewState();
        }

        private async Task ListFolderAsync(string path)
        {
            ShowProgressBar = true;
            UpdateViewState();
            try
            {
                await _fileProviderService.ListFilesAsync(path);
            }
            finally
            {
                ShowProgressBar = false;
                SelectedFiles.Clear();
                MultiSelectEnabled = false;
                UpdateViewState();
            }
        }
    }
}
