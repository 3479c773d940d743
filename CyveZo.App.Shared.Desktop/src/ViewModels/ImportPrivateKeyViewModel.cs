using CyveZo.Abstractions;
using CyveZo.App.Shared.Desktop.Services.Interface;
using CyveZo.App.Shared.Services.UI;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Content;
using CyveZo.Core;
using CyveZo.Core.IO;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.Desktop.ViewModels;

/// <summary>
/// The dialog that imports a CyveZo ID (a key pair file and the password it was exported
/// under). Signed out, the imported key pair signs its user in: the sign-in form is filled with
/// its address and password, so the sign-in page can be left with OK.
/// </summary>
public class ImportPrivateKeyViewModel
{
    private readonly LogOnViewModel _logOnViewModel;

    private TaskCompletionSource? _closed;

    public ImportPrivateKeyViewModel(LogOnViewModel logOnViewModel)
    {
        _logOnViewModel = logOnViewModel;
        ImportPrivateKeyDialog.OnDialogVisibilityChanged += isVisible =>
        {
            if (!isVisible)
            {
                _closed?.TrySetResult();
            }
        };
    }

    public CommonDialogService ImportPrivateKeyDialog { get; } = new CommonDialogService();

    public string PrivateKeyFileName { get; set; } = string.Empty;

    public string PasswordText { get; set; } = string.Empty;

    public bool ShowPassPhrase { get; set; }

    public string ErrorMessage { get; set; } = string.Empty;

    /// <summary>
    /// Shows the dialog and waits until it is closed, by OK or by cancel.
    /// </summary>
    public Task ShowAsync()
    {
        _closed = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        ErrorMessage = string.Empty;
        ImportPrivateKeyDialog.Show();
        return _closed.Task;
    }

    public void ClearErrorProviders()
    {
        ErrorMessage = string.Empty;
    }

    public async Task BrowsePrivateKeyFile()
    {
        IDataStore file = await TypeResolve.New<IFilePicker>().ChooseFileAsync();
        if (file != null && file.IsAvailable)
        {
            PrivateKeyFileName = file.FullName;
        }
    }

    /// <summary>
    /// Imports the key pair; the dialog closes when it is imported, else it says why not.
    /// </summary>
    public async Task ButtonOk_Click(EventArgs e)
    {
        if (PrivateKeyFileName.Length == 0 || !File.Exists(PrivateKeyFileName))
        {
            ErrorMessage = Resource.FileDoesNotExist;
            return;
        }
        if (PasswordText.Length == 0)
        {
            ErrorMessage = Resource.WrongPassphrase;
            return;
        }
        ImportPrivateKeysViewModel import = new ImportPrivateKeysViewModel(Resolve.UserSettings, Resolve.KnownIdentities)
        {
            PrivateKeyFileName = PrivateKeyFileName,
            PasswordText = PasswordText,
        };
        await import.ImportFile.ExecuteAsync(null);
        if (!import.ImportSuccessful)
        {
            ErrorMessage = import.Error.Length > 0 ? import.Error : Resource.WrongPassphrase;
            return;
        }
        _logOnViewModel.LogOnAccountModel.UserEmail = Resolve.UserSettings.UserEmail;
        _logOnViewModel.LogOnAccountModel.PasswordText = PasswordText;
        PrivateKeyFileName = string.Empty;
        PasswordText = string.Empty;
        ErrorMessage = string.Empty;
        ImportPrivateKeyDialog.Close();
    }
}
