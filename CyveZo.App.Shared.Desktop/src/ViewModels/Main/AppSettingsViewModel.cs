using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Models;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Content;
using CyveZo.Core;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Desktop;

namespace CyveZo.App.Shared.Desktop.ViewModels.Main;

/// <summary>
/// The settings menu and the tools' debug entries. The choices are kept: language, theme,
/// offline and hidden recent files in the user settings; subfolders, automatic upgrade, debug
/// mode and broken-file tries in the main view model; the rest in the settings store under
/// "AppSettings.". Entries the plan does not cover show their locked form.
/// Components redraw on OnUpdateViewState.
/// </summary>
public class AppSettingsViewModel
{
    private readonly LogOnViewModel _logOnViewModel;

    private readonly MainViewModel _mainViewModel;

    private readonly InviteViewModel _inviteViewModel;

    private readonly ICustomNavigationService _navigationService;

    private readonly AppLocalizationOptions _localizationOptions;

    public AppSettingsViewModel(LogOnViewModel logOnViewModel, MainViewModel mainViewModel, InviteViewModel inviteViewModel, ICustomNavigationService navigationService, AppLocalizationOptions localizationOptions)
    {
        _logOnViewModel = logOnViewModel;
        _mainViewModel = mainViewModel;
        _inviteViewModel = inviteViewModel;
        _navigationService = navigationService;
        _localizationOptions = localizationOptions;
        SignOutAfter(StoredInactivitySignOut());
    }

    public event Action? OnUpdateViewState;

    /// <summary>
    /// Raised when another language was chosen.
    /// </summary>
    public event Action? LanguageChanged;

    public string SelectedLanguage { get; set; } = string.Empty;

    public string SelectedLanguageImageUrl { get; set; } = string.Empty;

    public string SelectedLanguageDisplayName { get; set; } = string.Empty;

    public bool HideRecentFiles { get; set; }

    /// <summary>
    /// True while the recent files list is being hidden or shown.
    /// </summary>
    public bool IsHideRecentFilesBusy { get; private set; }

    public bool DarkTheme { get; set; }

    public bool AlwaysOffline { get; set; }

    public bool AutoUpgradeToAES256 { get; set; }

    public bool IncludeSubfolders { get; set; }

    public bool EnableUserActivity { get; set; }

    public bool EnableFindFiles { get; set; }

    public bool EnableDebugPopup { get; set; }

    public bool IsDateModifiedOn { get; set; }

    public bool IsFileNameOn { get; set; }

    /// <summary>
    /// Minutes without activity before the user is signed out; 0 is never.
    /// </summary>
    public int InactivitySignOut { get; private set; }

    public IEnumerable<int> InactivityTimeoutOptions { get; } = new[] { 0, 5, 15, 30, 60 };

    public bool ShowVersion { get; set; }

    public bool ShowOptions { get; private set; }

    public bool ShowManageCyveZoID { get; private set; }

    public string CurrentVersion { get; private set; } = string.Empty;

    public string LatestVersion { get; private set; } = string.Empty;

    public Uri DownloadVersion => Resolve.UserSettings.UpdateUrl;

    public string ErrorMessage { get; private set; } = string.Empty;

    public string RestApiBaseUrlInput { get; set; } = string.Empty;

    public string TimeoutInput { get; set; } = string.Empty;

    public string EmailLabel { get; private set; } = string.Empty;

    public DateTime CreatedTime { get; private set; }

    public bool EnableAutoUpgrade => _logOnViewModel.UserHas(LicenseCapability.UpgradeTool);

    public bool EnableIncludeSubfolders => _logOnViewModel.UserHas(LicenseCapability.ProtectedFolders);

    public bool EnableInActivitySignOut => _logOnViewModel.UserHas(LicenseCapability.Premium);

    public bool EnableRestoreRename => _logOnViewModel.UserHas(LicenseCapability.NameTranslation);

    public bool EnableEncryptionFileProperties => _logOnViewModel.UserHas(LicenseCapability.Premium);

    public bool EnableInviteFriend => _logOnViewModel.UserHas(LicenseCapability.SendInvites);

    public bool EnableVaultMenuOption => _logOnViewModel.UserHas(LicenseCapability.Vault);

    public bool EnableFindFilesMenuOption => _logOnViewModel.UserHas(LicenseCapability.FileSearch);

    /// <summary>
    /// Reads the kept choices into the view.
    /// </summary>
    public void Initialized()
    {
        UserSettings settings = Resolve.UserSettings;
        SelectedLanguage = settings.CultureName;
        SelectedLanguageImageUrl = _localizationOptions.Chosen.ImageUrl;
        SelectedLanguageDisplayName = _localizationOptions.Chosen.DisplayName;
        HideRecentFiles = settings.HideRecentFiles;
        DarkTheme = settings.DarkMode;
        AlwaysOffline = settings.OfflineMode;
        IncludeSubfolders = _mainViewModel.FolderOperationMode == FolderOperationMode.Recursive;
        AutoUpgradeToAES256 = _mainViewModel.EncryptionUpgradeMode == EncryptionUpgradeMode.DoAutomaticUpgrade;
        EnableDebugPopup = _mainViewModel.DebugMode;
        EnableUserActivity = Setting(nameof(EnableUserActivity));
        EnableFindFiles = Setting(nameof(EnableFindFiles));
        IsDateModifiedOn = Setting(nameof(IsDateModifiedOn));
        IsFileNameOn = Setting(nameof(IsFileNameOn));
        InactivitySignOut = StoredInactivitySignOut();
        RestApiBaseUrlInput = settings.RestApiBaseUrl.ToString();
        TimeoutInput = settings.ApiTimeout.TotalSeconds.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Keeps the language and uses it for the strings from now on.
    /// </summary>
    public void SetLanguage(string cultureName)
    {
        Resolve.UserSettings.CultureName = cultureName;
        CultureInfo culture = CultureInfo.GetCultureInfo(cultureName);
        CultureInfo.DefaultThreadCurrentUICulture = culture;
        CultureInfo.CurrentUICulture = culture;
        SelectedLanguage = cultureName;
        LanguageChanged?.Invoke();
        Changed();
    }

    public void ToggleHideRecentFiles()
    {
        IsHideRecentFilesBusy = true;
        HideRecentFiles = !HideRecentFiles;
        Resolve.UserSettings.HideRecentFiles = HideRecentFiles;
        Helpers.AxCServiceProvider.GetService<RecentFilesViewModel>()?.Refresh();
        IsHideRecentFilesBusy = false;
        Changed();
    }

    public void SwitchDarkMode()
    {
        DarkTheme = !DarkTheme;
        Resolve.UserSettings.DarkMode = DarkTheme;
        Changed();
    }

    public void ToggleAlwaysOffline(EventArgs e)
    {
        AlwaysOffline = !AlwaysOffline;
        Resolve.UserSettings.OfflineMode = AlwaysOffline;
        Changed();
    }

    public Task ToggleEncryptionUpgradeMode()
    {
        if (EnableAutoUpgrade)
        {
            AutoUpgradeToAES256 = !AutoUpgradeToAES256;
            _mainViewModel.EncryptionUpgradeMode = AutoUpgradeToAES256 ? EncryptionUpgradeMode.DoAutomaticUpgrade : EncryptionUpgradeMode.DoNotUpgrade;
        }
        Changed();
        return Task.CompletedTask;
    }

    public void ToggleIncludeSubfolders(EventArgs e)
    {
        if (EnableIncludeSubfolders)
        {
            IncludeSubfolders = !IncludeSubfolders;
            _mainViewModel.FolderOperationMode = IncludeSubfolders ? FolderOperationMode.Recursive : FolderOperationMode.NonRecursive;
        }
        Changed();
    }

    public void ToggleUserActivity()
    {
        EnableUserActivity = !EnableUserActivity;
        Setting(nameof(EnableUserActivity), EnableUserActivity);
        Changed();
    }

    public void ToggleFindFiles()
    {
        EnableFindFiles = EnableFindFilesMenuOption && !EnableFindFiles;
        Setting(nameof(EnableFindFiles), EnableFindFiles);
        Changed();
    }

    public void ToggleDebug()
    {
        EnableDebugPopup = !EnableDebugPopup;
        _mainViewModel.DebugMode = EnableDebugPopup;
        Changed();
    }

    /// <summary>
    /// Opens the advanced options.
    /// </summary>
    public void ToggleAdvancedOption()
    {
        _logOnViewModel.AdvancedOptionsDialog.Show();
        Changed();
    }

    /// <summary>
    /// Opens or closes the vault's settings: the folder of the vault.
    /// </summary>
    public void ToggleVaultSettings()
    {
        ShowVaultSettings = !ShowVaultSettings;
        VaultFolder = TypeResolve.New<ISettingsStore>().Read("AppSettings." + nameof(VaultFolder));
        ErrorMessage = string.Empty;
        Changed();
    }

    public bool ShowVaultSettings { get; private set; }

    public string VaultFolder { get; set; } = string.Empty;

    /// <summary>
    /// Keeps the vault's folder when it exists.
    /// </summary>
    public void SaveVaultSettings()
    {
        if (!System.IO.Directory.Exists(VaultFolder))
        {
            ErrorMessage = Resource.InvalidVaultFolderErrorMessage;
            Changed();
            return;
        }
        TypeResolve.New<ISettingsStore>().Write("AppSettings." + nameof(VaultFolder), VaultFolder);
        ToggleVaultSettings();
    }

    public Task OnInactivityContextMenu(int timeout, EventArgs e)
    {
        if (EnableInActivitySignOut)
        {
            InactivitySignOut = timeout;
            TypeResolve.New<ISettingsStore>().Write("AppSettings." + nameof(InactivitySignOut), timeout.ToString(CultureInfo.InvariantCulture));
            SignOutAfter(timeout);
        }
        Changed();
        return Task.CompletedTask;
    }

    private Core.Runtime.InactivitySignOut? _signOut;

    private static int StoredInactivitySignOut()
    {
        return int.TryParse(TypeResolve.New<ISettingsStore>().Read("AppSettings." + nameof(InactivitySignOut)), NumberStyles.Integer, CultureInfo.InvariantCulture, out int minutes) ? minutes : 0;
    }

    /// <summary>
    /// Signs the user out when the minutes have passed; the time chosen before no longer counts.
    /// </summary>
    private void SignOutAfter(int minutes)
    {
        _signOut?.Dispose();
        _signOut = new Core.Runtime.InactivitySignOut(TimeSpan.FromMinutes(minutes), () => Resolve.KnownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty));
    }

    public void FilePropertiesDateModified(EventArgs e)
    {
        _ = FilePropertiesDateModifiedAsync();
    }

    public Task FilePropertiesDateModifiedAsync()
    {
        IsDateModifiedOn = EnableEncryptionFileProperties && !IsDateModifiedOn;
        Setting(nameof(IsDateModifiedOn), IsDateModifiedOn);
        Changed();
        return Task.CompletedTask;
    }

    public void FilePropertiesFileName(EventArgs e)
    {
        _ = FilePropertiesFileNameAsync();
    }

    public Task FilePropertiesFileNameAsync()
    {
        IsFileNameOn = EnableRestoreRename && !IsFileNameOn;
        Setting(nameof(IsFileNameOn), IsFileNameOn);
        Changed();
        return Task.CompletedTask;
    }

    /// <summary>
    /// The locked entries open the upgrade dialog.
    /// </summary>
    public void ShowUpgradePopup()
    {
        _logOnViewModel.UpgradeDialog.Show();
    }

    /// <summary>
    /// Gives files renamed anonymously their original names back; the files are asked for.
    /// </summary>
    public Task RestoreRename(EventArgs e)
    {
        return Task.Run(() => TypeResolve.New<FileOperationViewModel>().RestoreRandomRenameFiles.ExecuteAsync(null));
    }

    public void InviteUser(EventArgs e)
    {
        OpenInviteUser(e);
    }

    public void OpenInviteUser(EventArgs e)
    {
        _inviteViewModel.Initialize();
        _logOnViewModel.InviteDialog.Show();
    }

    /// <summary>
    /// Asks for the newest version and shows it beside this one.
    /// </summary>
    public async void CheckCyveZoVersionAsync()
    {
        await _mainViewModel.CyveZoUpdateCheck.ExecuteAsync(DateTime.MinValue);
        CurrentVersion = TypeResolve.New<IVersion>().Current.ToString();
        LatestVersion = _mainViewModel.DownloadVersion?.Version.ToString() ?? CurrentVersion;
        ShowVersion = true;
        Changed();
    }

    public void CloseSuccessPopup()
    {
        ShowVersion = false;
        Changed();
    }

    public void OpenOptions()
    {
        Initialized();
        ErrorMessage = string.Empty;
        ShowOptions = true;
        Changed();
    }

    public void CloseOptions()
    {
        ShowOptions = false;
        Changed();
    }

    /// <summary>
    /// Keeps the options' account server address and time-out (seconds), or tells what is wrong.
    /// </summary>
    public void SetOptionsToolStripMenuItem_Click(EventArgs e)
    {
        if (!Uri.TryCreate(RestApiBaseUrlInput.Trim(), UriKind.Absolute, out Uri? url) || (url.Scheme != Uri.UriSchemeHttp && url.Scheme != Uri.UriSchemeHttps))
        {
            ErrorMessage = Resource.ValidWebsiteUrlRequiredText;
        }
        else if (!double.TryParse(TimeoutInput, NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds) || seconds <= 0)
        {
            ErrorMessage = Resource.DialogDebugOptionsRestApiTimeoutPrompt;
        }
        else
        {
            Resolve.UserSettings.RestApiBaseUrl = url;
            Resolve.UserSettings.ApiTimeout = TimeSpan.FromSeconds(seconds);
            ErrorMessage = string.Empty;
            ShowOptions = false;
        }
        Changed();
    }

    /// <summary>
    /// Shows the signed-in account and when its key was made.
    /// </summary>
    public Task OpenManageCyveZoID()
    {
        LogOnIdentity identity = _logOnViewModel.Identity;
        EmailLabel = identity.UserEmail.Address;
        CreatedTime = identity.UserKeyPairs.Select(keyPair => keyPair.Timestamp).DefaultIfEmpty().Max();
        ShowManageCyveZoID = true;
        Changed();
        return Task.CompletedTask;
    }

    public void CloseManageCyveZoID()
    {
        ShowManageCyveZoID = false;
        Changed();
    }

    /// <summary>
    /// Leaves the account view for the change of passphrase, which the profile menu offers.
    /// </summary>
    public void ChangePassphraseButton_Click(EventArgs e)
    {
        CloseManageCyveZoID();
    }

    /// <summary>
    /// The debug log or the user's activity in its own page.
    /// </summary>
    public void OnOpenLogViewerClicked(LogType logType)
    {
        _navigationService.NavigateTo(logType == LogType.Activity || logType == LogType.UserActivity ? "/useractivitylog" : "/debuglog");
    }

    /// <summary>
    /// Opens files read as broken ones, to see how the program takes them.
    /// </summary>
    public Task OpenBrokenFiles()
    {
        return Task.Run(async () =>
        {
            _mainViewModel.TryBrokenFile = true;
            try
            {
                await TypeResolve.New<FileOperationViewModel>().OpenFiles.ExecuteAsync(null);
            }
            finally
            {
                _mainViewModel.TryBrokenFile = false;
            }
        });
    }

    /// <summary>
    /// Decrypts the files asked for without keeping the result, to tell whether they are whole.
    /// </summary>
    public Task VerifyCyveZoFiles()
    {
        return Task.Run(() => TypeResolve.New<FileOperationViewModel>().VerifyFiles.ExecuteAsync(null));
    }

    /// <summary>
    /// Reads the headers of the files asked for, to tell whether their format is right.
    /// </summary>
    public Task CyveZoFileFormatCheck()
    {
        return Task.Run(() => TypeResolve.New<FileOperationViewModel>().IntegrityCheckFiles.ExecuteAsync(null));
    }

    public void OpenReport()
    {
        TypeResolve.New<IReport>().Open();
    }

    public Dictionary<string, object> NavLinkAttributes1() => NavLinkAttributes();

    public Dictionary<string, object> NavLinkAttributes2() => NavLinkAttributes();

    public Dictionary<string, object> NavLinkAttributes3() => NavLinkAttributes();

    private static Dictionary<string, object> NavLinkAttributes() => new Dictionary<string, object> { ["href"] = "javascript:void(0);" };

    private static bool Setting(string name)
    {
        return TypeResolve.New<ISettingsStore>().Read("AppSettings." + name) == bool.TrueString;
    }

    private static void Setting(string name, bool value)
    {
        TypeResolve.New<ISettingsStore>().Write("AppSettings." + name, value.ToString());
    }

    private void Changed() => OnUpdateViewState?.Invoke();
}
