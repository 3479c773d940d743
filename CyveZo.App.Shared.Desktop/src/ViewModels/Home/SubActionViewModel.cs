using CyveZo.Abstractions;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Content;
using CyveZo.Core;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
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
        LogOnViewModel.OnUIStateChanged += () => OnUpdateViewState?.Invoke();
    }

    public event Action? OnUpdateViewState;

    /// <summary>
    /// The cloud drives, shared with the home page's cloud services card.
    /// </summary>
    public FileProviderSelectionViewModel FileProviderViewModel { get; }

    public bool EnableVault => LogOnViewModel.UserHas(LicenseCapability.Vault);

    public bool EnableCloudServices => LogOnViewModel.UserHas(LicenseCapability.CloudConnections);

    public bool EnableRandomRename => LogOnViewModel.UserHas(LicenseCapability.RandomRename);

    public bool EnableSecureWipeFiles => LogOnViewModel.UserHas(LicenseCapability.SecureDelete);

    public bool EnableEncryptionUpgrade => LogOnViewModel.UserHas(LicenseCapability.UpgradeTool);

    private static LogOnViewModel LogOnViewModel => TypeResolve.New<LogOnViewModel>();

    public void UpgradeDialog()
    {
        LogOnViewModel.UpgradeDialog.Show();
    }

    /// <summary>
    /// Turns the offline mode on or off (offered in place of anonymous rename).
    /// </summary>
    public void AlwaysOfflineForFreeUser()
    {
        Resolve.UserSettings.OfflineMode = !Resolve.UserSettings.OfflineMode;
        OnUpdateViewState?.Invoke();
    }

    public string SetInternetStateText()
    {
        return Resolve.UserSettings.OfflineMode ? Resource.OfflineIndicatorText : Resource.AlwaysOffline;
    }

    /// <summary>
    /// The vault opens when its folder, set in the settings, is there; else the alert says so.
    /// </summary>
    public Task<bool> ValidateVaultPath()
    {
        string folder = TypeResolve.New<ISettingsStore>().Read("AppSettings.VaultFolder");
        if (folder.Length > 0 && Directory.Exists(folder))
        {
            return Task.FromResult(true);
        }
        TypeResolve.New<IStatusAlertService>().Error(Resource.InvalidVaultFolderErrorMessage);
        return Task.FromResult(false);
    }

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
