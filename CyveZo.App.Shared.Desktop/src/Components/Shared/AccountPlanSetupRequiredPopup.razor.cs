/*
 * Shows a popup driven by the account setup view model: OnInitialized subscribes to its visibility
 * and plan-page events, and Dispose removes both handlers. Visibility changes show or hide the
 * popup, and hiding it also clears any Viewer activation progress or error. The Business and
 * Premium buttons record a plan page and set PopupResult to Canceled. The Viewer button sets OK
 * only after activation succeeds.
 */
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Entitlement.Entitlement;
using CyveZo.Abstractions;
using CyveZo.Api.Account.GetAccount;
using CyveZo.App.Shared.Services;
using CyveZo.Desktop;
using Microsoft.AspNetCore.Components;
using System;
using System.Threading.Tasks;

namespace CyveZo.App.Shared.Desktop.Components.Shared;

public partial class AccountPlanSetupRequiredPopup : ComponentBase, IDisposable
{
    private bool IsVisible;

    private Action<bool>? _onVisibilityChanged;

    private const string ActivatingViewerText = "Activating Viewer plan and opening CyveZo…";
    private const string ViewerErrorText = "Could not activate the Viewer plan. Please check your connection and try again.";

    private bool _activatingViewer;
    private string? _viewerError;

    [Inject]
    private NavigationManager Navigation { get; set; }

    [Inject]
    private UpgradeSubscriptionViewModel upgradeModel { get; set; }

    [Inject]
    private AccountSetupViewModel accountSetupModel { get; set; }

    protected override void OnInitialized()
    {
        base.OnInitialized();
        // The lambda is kept in a field so Dispose can unsubscribe the same delegate instance; a
        // fresh lambda passed to -= would not match.
        _onVisibilityChanged = async (isVisible) => await UpdateUpgradeDialogState(isVisible);
        accountSetupModel.OnAccountSetupDialogVisibilityChanged += _onVisibilityChanged;
        accountSetupModel.OnPlanPageRequested += OpenPlanPage;
    }

    public void Dispose()
    {
        accountSetupModel.OnAccountSetupDialogVisibilityChanged -= _onVisibilityChanged;
        accountSetupModel.OnPlanPageRequested -= OpenPlanPage;
    }

    private void OpenPlanPage(string page)
    {
        // InvokeAsync runs the navigation on the component's dispatcher rather than on whichever
        // thread raised the event.
        InvokeAsync(() => Navigation.NavigateTo(page));
    }

    public void OpenBusinessPage()
    {
        // This only records the target page and result on the view model; the method itself never
        // navigates.
        accountSetupModel.PlanPageAfterSignOut = "/planAndPay?plan=business";
        accountSetupModel.PopupResult = DialogResult.Canceled;
    }

    public void OpenPremiumPage()
    {
        accountSetupModel.PlanPageAfterSignOut = "/planAndPay";
        accountSetupModel.PopupResult = DialogResult.Canceled;
    }

    /// <summary>
    /// Activates the Viewer plan and then completes the dialog.
    ///
    /// On success, returns DialogResult.OK so the caller proceeds to the app.
    /// On failure, stays open, shows an error, and does not complete, so the
    /// user can retry.
    /// </summary>
    public async Task ActivateViewerPlanAsync()
    {
        // Ignores repeat calls while an activation is running.
        if (_activatingViewer)
        {
            return;
        }

        _activatingViewer = true;
        _viewerError = null;
        // Renders the cleared error and busy state before the await begins.
        StateHasChanged();
        try
        {
            await accountSetupModel.SetViewerPlanAsync();
        }
        catch (Exception ex)
        {
            TypeResolve.New<IReport>().Exception(ex);
            _activatingViewer = false;
            _viewerError = ViewerErrorText;
            StateHasChanged();
            return;
        }

        // _activatingViewer stays true on success, so later calls return early until the dialog is
        // hidden.
        accountSetupModel.PopupResult = DialogResult.OK;
    }

    private async Task UpdateUpgradeDialogState(bool canShowUpgradeDialog)
    {
        IsVisible = canShowUpgradeDialog;
        if (!canShowUpgradeDialog)
        {
            // Resets the state so the next showing starts without stale progress or error text.
            _activatingViewer = false;
            _viewerError = null;
        }

        await InvokeAsync(StateHasChanged);
    }
}
