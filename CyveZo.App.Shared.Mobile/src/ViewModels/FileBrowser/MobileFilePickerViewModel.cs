/*
 * Once files are chosen, this mobile file picker hides itself and passes the selection and storage
 * provider to a SecureFilesViewModel, which runs the file operation. If that fails, it shows the
 * error and refreshes the view.
 */
using CyveZo.Abstractions;
using CyveZo.Content;
using CyveZo.Core;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.App.Shared.Models;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.UI.ViewModels;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Shared.ViewModels.FileBrowser;

namespace CyveZo.App.Shared.Mobile.ViewModels.FileBrowser
{
    public class MobileFilePickerViewModel : FilePickerViewModel
    {
        public MobileFilePickerViewModel(ShareKeyViewModel shareKeyViewModel, FileProviderSelectionViewModel fileProviderSelectionViewModel,
            ICustomNavigationService navigationManager) : base(shareKeyViewModel, fileProviderSelectionViewModel, navigationManager)
        {            
        }


        protected override async Task RedirectToMainScreen(IEnumerable<FilePickerItemViewModel> fileItems)
        {
            try
            {
                // Visibility is cleared before the operation starts, so the picker stays hidden
                // while it runs.
                IsVisible = false;

                // The keys are plain strings, so they must match the names the receiving view
                // model looks up.
                var parameter = new Dictionary<string, object>
                {
                    {"FilePickerItemViewModel", fileItems},
                    {"FileStorageProvider", _fileProviderService},
                };

                SecureFilesViewModel fileOperationViewModel =
                    new(_hasPaidSubscription, parameter, _navigationManager);
                await fileOperationViewModel.TriggerFileOperationProcess();
            }
            catch (Exception ex)
            {
                // Any failure, including one raised during construction, is reported with its
                // message in an OK-only popup, then UpdateViewState runs after IsVisible was set
                // false.
                await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resource.MessageErrorTitle, ex.Message);
                UpdateViewState();
            }
        }
    }
}
