using CyveZo.Abstractions;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.Desktop.ViewModels.Home;

/// <summary>
/// The home screen's and the tools' file actions beside encrypt and decrypt: secure delete,
/// anonymous rename and back, and the upgrade of files to the current encryption. The files are
/// asked for; the action runs off the page's thread, so the question can be shown meanwhile.
/// </summary>
public class SubActionViewModel
{
    public SubActionViewModel()
        : this(new FileProviderSelectionViewModel())
    {
    }

    public SubActionViewModel(FileProviderSelectionViewModel fileProviderViewModel)
    {
        FileProviderViewModel = fileProviderViewModel;
    }

    public event Action? OnUpdateViewState;

    /// <summary>
    /// The cloud drives, shared with the home page's cloud services card.
    /// </summary>
    public FileProviderSelectionViewModel FileProviderViewModel { get; }

    public Task EncryptionUpgrade(EventArgs e)
    {
        return RunAsync(fileOperation => fileOperation.AsyncEncryptionUpgrade);
    }

    public Task RandomRenameAsync(EventArgs e)
    {
        return RunAsync(fileOperation => fileOperation.RandomRenameFiles);
    }

    public Task RestoreOriginalNamesAsync(EventArgs e)
    {
        return RunAsync(fileOperation => fileOperation.RestoreRandomRenameFiles);
    }

    public Task SecureWipeFiles(EventArgs e)
    {
        return RunAsync(fileOperation => fileOperation.WipeFiles);
    }

    private async Task RunAsync(Func<FileOperationViewModel, IAsyncAction> action)
    {
        await Task.Run(() => action(TypeResolve.New<FileOperationViewModel>()).ExecuteAsync(null));
        OnUpdateViewState?.Invoke();
    }
}
