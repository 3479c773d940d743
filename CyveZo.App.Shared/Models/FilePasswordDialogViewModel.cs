using System.Threading.Tasks;
using CyveZo.App.Shared.Services.UI;
using CyveZo.Content;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.Models
{
    /// <summary>
    /// The dialog that asks for the password of one encrypted file: the engine's
    /// FilePasswordViewModel checks that the password opens the file.
    /// </summary>
    public class FilePasswordDialogViewModel : ViewModelBase
    {
        private TaskCompletionSource<Passphrase?>? _answer;

        public CommonDialogService FilePasswordDialog { get; } = new CommonDialogService();

        public FilePasswordViewModel ViewModel { get; private set; } = new FilePasswordViewModel(string.Empty);

        public string ErrorMessage { get; set; } = string.Empty;

        /// <summary>
        /// Shows the dialog for the file: the password that opens it, or null when cancelled.
        /// </summary>
        public Task<Passphrase?> AskAsync(string encryptedFileFullName)
        {
            _answer?.TrySetResult(null);
            _answer = new TaskCompletionSource<Passphrase?>(TaskCreationOptions.RunContinuationsAsynchronously);
            ViewModel = new FilePasswordViewModel(encryptedFileFullName);
            ErrorMessage = string.Empty;
            FilePasswordDialog.Show();
            return _answer.Task;
        }

        public async void OkButton_Click(object? e)
        {
            if (!await ViewModel.ValidateItemAsync(nameof(FilePasswordViewModel.PasswordText)))
            {
                ErrorMessage = Resource.WrongPassphrase;
                UpdateViewState();
                return;
            }
            FilePasswordDialog.Close();
            _answer?.TrySetResult(ViewModel.Passphrase);
        }

        public void CancelButton_Click(object? e)
        {
            FilePasswordDialog.Close();
            _answer?.TrySetResult(null);
        }
    }
}
