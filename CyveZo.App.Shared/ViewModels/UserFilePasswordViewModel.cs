using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Models;
using CyveZo.Core.UI;

namespace CyveZo.App.Shared.ViewModels
{
    /// <summary>
    /// The desktop's file password window: asked by the engine for the password of a file that the
    /// signed-in user's keys do not open. A file of the earlier format also takes a key file,
    /// chosen under "More".
    /// </summary>
    public class UserFilePasswordViewModel : FilePasswordDialogViewModel
    {
        private bool _showKeyFile;

        /// <summary>
        /// The window follows the dialog's opening and closing through OnUpdateViewState; each
        /// opening starts without the key file section.
        /// </summary>
        public UserFilePasswordViewModel()
        {
            FilePasswordDialog.OnDialogVisibilityChanged += isVisible =>
            {
                _showKeyFile = false;
                UpdateViewState();
            };
        }

        public LogOnViewModel? LogOnViewModel { get; set; }

        public string UserEmail { get; set; } = string.Empty;

        public bool IsWindowActive => FilePasswordDialog.IsVisible;

        public bool IsShowMoreVisible => ViewModel.IsLegacyFile && !_showKeyFile;

        public bool CanShowKeyFileSection => ViewModel.IsLegacyFile && _showKeyFile;

        public void MoreButton_Click()
        {
            _showKeyFile = true;
            UpdateViewState();
        }

        public async Task KeyFileBrowseForButton_Click()
        {
            FileSelectionEventArgs selection = new FileSelectionEventArgs(new string[0]) { FileSelectionType = FileSelectionType.KeyFileEncrypt };
            await Task.Run(() => TypeResolve.New<IDataItemSelection>().HandleSelection(selection));
            if (!selection.Cancel && selection.SelectedFiles.Count > 0)
            {
                ViewModel.KeyFileName = selection.SelectedFiles.First();
                UpdateViewState();
            }
        }
    }
}
