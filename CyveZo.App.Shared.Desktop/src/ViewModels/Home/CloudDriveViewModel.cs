using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.Providers;
using CyveZo.Content;

namespace CyveZo.App.Shared.Desktop.ViewModels.Home;

/// <summary>
/// The home page's cloud services card: which drives are signed in, and what a row's button does.
/// Cloud drives are a paid feature: on a plan without them the button opens the upgrade gate.
/// </summary>
public class CloudDriveViewModel
{
    private const string CloudFeature = "cloud";

    private readonly PaidFeaturegateService _paidFeaturegateService;

    public CloudDriveViewModel(FileProviderSelectionViewModel fileProviderViewModel, PaidFeaturegateService paidFeaturegateService)
    {
        FileProviderViewModel = fileProviderViewModel;
        _paidFeaturegateService = paidFeaturegateService;
    }

    public FileProviderSelectionViewModel FileProviderViewModel { get; }

    public bool IsConnected(FileProviderItem provider) => FileProviderViewModel.IsConnected(provider);

    /// <summary>
    /// Signs in to the drive when needed and chooses it. Returns the page that browses the drive
    /// once it is signed in, else null.
    /// </summary>
    public async Task<string?> HandleRowActionAsync(FileProviderItem provider)
    {
        if (_paidFeaturegateService.IsPaidFeature(CloudFeature))
        {
            ShowUpgradePopup();
            return null;
        }

        await FileProviderViewModel.SubActionSelectProvider(provider);
        return IsConnected(provider) ? "/cloudbrowser" : null;
    }

    public void ShowUpgradePopup()
    {
        _paidFeaturegateService.ShowPaidGate(Resource.CloudServicesText, Resource.CloudServicesSubTitle, null, null);
    }

    public void DisconnetCloudService(FileProviderItem provider)
    {
        FileProviderViewModel.Disconnect(provider);
    }
}
