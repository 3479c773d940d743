using CyveZo.Abstractions;
using CyveZo.Api.Model;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.ViewModels.Home;

/// <summary>
/// The home screen's file actions. Components redraw on OnUpdateViewState, which may be raised
/// from any thread. The file actions ask for their files and run off the page's thread, so the
/// question can be shown meanwhile.
/// </summary>
public class ActionsViewModel
{
    private readonly MainViewModel _mainViewModel;

    public ActionsViewModel(MainViewModel mainViewModel)
    {
        _mainViewModel = mainViewModel;
        _mainViewModel.BindPropertyChanged(nameof(MainViewModel.FilesArePending), (bool _) => OnUpdateViewState?.Invoke());
        _mainViewModel.BindPropertyChanged(nameof(MainViewModel.License), (LicenseCapabilities _) => OnUpdateViewState?.Invoke());
    }

    public event Action? OnUpdateViewState;

    public bool EncryptButtonEnabled => _mainViewModel.License.Has(LicenseCapability.Encryption);

    public bool KeyShareButtonEnabled => _mainViewModel.License.Has(LicenseCapability.KeySharing);

    public bool HasBusiness => LogOnViewModel.SubscriptionLevel == SubscriptionLevel.Business;

    public bool HasPremium => LogOnViewModel.SubscriptionLevel == SubscriptionLevel.Premium;

    public bool HasNoSubscription => !HasBusiness && !HasPremium;

    public bool AreFilesPending => _mainViewModel.FilesArePending;

    public bool AreFoldersPending => _mainViewModel.FoldersArePending;

    private static LogOnViewModel LogOnViewModel => TypeResolve.New<LogOnViewModel>();

    public Task OpenFile()
    {
        return RunAsync(fileOperation => fileOperation.OpenFiles);
    }

    public Task SecureFile(MouseEventArgs e)
    {
        return RunAsync(fileOperation => fileOperation.EncryptFiles);
    }

    public Task StopSecuringFile()
    {
        return RunAsync(fileOperation => fileOperation.DecryptFiles);
    }

    /// <summary>
    /// Asks for encrypted files and opens the sharing of their keys.
    /// </summary>
    public async Task ShareKeys(MouseEventArgs e)
    {
        FileSelectionEventArgs selection = new FileSelectionEventArgs(Array.Empty<string>()) { FileSelectionType = FileSelectionType.Decrypt };
        await Task.Run(() => TypeResolve.New<IDataItemSelection>().HandleSelection(selection));
        if (selection.Cancel || selection.SelectedFiles.Count == 0)
        {
            return;
        }
        await TypeResolve.New<ShareKeyViewModel>().InitializeAsync(selection.SelectedFiles.ToList());
    }

    public void UpgradeDialog()
    {
        LogOnViewModel.UpgradeDialog.Show();
    }

    public void OpenFeedbackPopup()
    {
        LogOnViewModel.FeedbackDialog.Show();
    }

    public void NavigateToMasterKeyPage()
    {
        AxCServiceProvider.GetService<ICustomNavigationService>().NavigateTo("/businesstools");
    }

    public void NavigateToCreateGroupsPage()
    {
        TypeResolve.New<IBrowser>().OpenUri(new Uri(Resolve.UserSettings.AccountWebUrl, "Group/Index"));
    }

    public void NavigateToBusinessRenewalPage()
    {
        AxCServiceProvider.GetService<ICustomNavigationService>().NavigateTo("/planAndPay?plan=business");
    }

    public void NavigateToBusinessTopupPage()
    {
        AxCServiceProvider.GetService<ICustomNavigationService>().NavigateTo("/planAndPay?plan=business");
    }

    private async Task RunAsync(Func<FileOperationViewModel, IAsyncAction> action)
    {
        await Task.Run(() => action(TypeResolve.New<FileOperationViewModel>()).ExecuteAsync(null));
        OnUpdateViewState?.Invoke();
    }

    /// <summary>
    /// Encrypts the pending files of the secured folders and wipes the decrypted copies left open.
    /// Background work is let finish before and after, so the redraw sees the final state.
    /// </summary>
    public async Task CleanAndRemoveOpenFilesButton_Click(MouseEventArgs e)
    {
        await WaitForBackgroundToComplete();
        await _mainViewModel.EncryptPendingFiles.ExecuteAsync(null);
        await WaitForBackgroundToComplete();
        OnUpdateViewState?.Invoke();
    }

    private static async Task WaitForBackgroundToComplete()
    {
        while (TypeResolve.New<IProgressBackground>().Busy)
        {
            await Task.Delay(300);
        }
    }
}
