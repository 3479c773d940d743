using CyveZo.Abstractions;
using CyveZo.App.Shared.Desktop.Models;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.Desktop.ViewModels.Main;
using CyveZo.Core.UI;
using CyveZo.Content;
using CyveZo.Core;

namespace CyveZo.App.Shared.Desktop.ViewModels;

/// <summary>
/// The top bar's settings menu switches, the update pill, and the paid gate of the locked ones.
/// </summary>
public class TopBarViewModel
{
    private readonly AppSettingsViewModel _appSettings;

    private readonly PaidFeaturegateService _paidFeaturegateService;

    public TopBarViewModel(AppSettingsViewModel appSettings, PaidFeaturegateService paidFeaturegateService)
    {
        _appSettings = appSettings;
        _paidFeaturegateService = paidFeaturegateService;
    }

    /// <summary>
    /// The settings' switches as they stand; the theme's switch runs the given theme toggle.
    /// </summary>
    public IEnumerable<SettingToggle> BuildSettingToggles(Func<Task> toggleTheme)
    {
        return new List<SettingToggle>
        {
            new SettingToggle { Label = Resource.OptionsHideRecentFilesToolStripMenuItemText, ImageClass = "ico-eye", IsOn = _appSettings.HideRecentFiles, IsEnable = true, OnClickFunc = () => { _appSettings.ToggleHideRecentFiles(); return Task.CompletedTask; } },
            new SettingToggle { Label = Resource.AlwaysOffline, Description = Resource.AlwaysOfflineToolTip, ImageClass = "ico-offln", IsOn = _appSettings.AlwaysOffline, IsEnable = true, OnClickFunc = () => { _appSettings.ToggleAlwaysOffline(EventArgs.Empty); return Task.CompletedTask; } },
            new SettingToggle { Label = Resource.OptionsIncludeSubfoldersToolStripMenuItemText, ImageClass = "ico-subfldr", IsOn = _appSettings.IncludeSubfolders, IsEnable = _appSettings.EnableIncludeSubfolders, OnClickFunc = () => { _appSettings.ToggleIncludeSubfolders(EventArgs.Empty); return Task.CompletedTask; } },
            new SettingToggle { Label = Resource.AutoUpgradeFilesAES256, ImageClass = "ico-apikey", IsOn = _appSettings.AutoUpgradeToAES256, IsEnable = _appSettings.EnableAutoUpgrade, OnClickFunc = _appSettings.ToggleEncryptionUpgradeMode },
            new SettingToggle { Label = Resource.SwitchToDarkActionText, ImageClass = "ico-dkmd", IsOn = _appSettings.DarkTheme, IsEnable = true, OnClickFunc = toggleTheme },
        };
    }

    /// <summary>
    /// A click on a row: an enabled row is left to its switch (true); a locked one opens the paid
    /// gate (false, the menu is to close).
    /// </summary>
    public bool HandleSettingToggleRowClick(SettingToggle toggle)
    {
        if (toggle.IsEnable)
        {
            return true;
        }
        _paidFeaturegateService.ShowPaidGate(toggle.Label, toggle.Description, null);
        return false;
    }

    /// <summary>
    /// Opens the download page of the newer version.
    /// </summary>
    public void HandleUpdateClick()
    {
        TypeResolve.New<IBrowser>().OpenUri(Resolve.UserSettings.UpdateUrl);
    }

    public void ShowInactivitySignOutUpgradePopup()
    {
        _paidFeaturegateService.ShowPaidGate(Resource.IdleSignOutToolStripMenuItemText, Resource.InactivitySignoutToolTipText, null);
    }
}
