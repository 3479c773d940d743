using CyveZo.App.Shared.Services.UI;

namespace CyveZo.App.Shared.Desktop.ViewModels.Main;

/// <summary>
/// The vault settings dialog, opened from the advanced options: it shows and hides the settings'
/// vault folder popup.
/// </summary>
public class VaultSettingsViewModel
{
    public VaultSettingsViewModel(AppSettingsViewModel appSettingsViewModel)
    {
        VaultSettingsDialog.OnDialogVisibilityChanged += isVisible =>
        {
            if (isVisible != appSettingsViewModel.ShowVaultSettings)
            {
                appSettingsViewModel.ToggleVaultSettings();
            }
        };
    }

    public CommonDialogService VaultSettingsDialog { get; } = new CommonDialogService();
}
