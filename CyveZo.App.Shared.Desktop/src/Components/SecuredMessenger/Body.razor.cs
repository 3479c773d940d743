/*
 * A Blazor component for the secured messenger body. It keeps its own copy of the view model's
 * current filter tab and re-renders when the manage view model or its new-message view model raise
 * their update events. It also appends further pages of messages on request. Composing a new
 * message first checks the sent-message allowance, and a paid-feature prompt appears instead when
 * that allowance is exhausted. Handlers are attached in OnInitialized and detached in Dispose, so
 * a disposed instance stops reacting to view model events.
 */
using CyveZo.App.Entitlement.Contracts;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.ViewModels.SecuredMessenger;
using CyveZo.Core.UI.ViewModel;

using CyveZo.Content;

using Microsoft.AspNetCore.Components;

using System;
using System.Linq;
using System.Threading.Tasks;

namespace CyveZo.App.Shared.Desktop.Components.SecuredMessenger;

public partial class Body : ComponentBase, IDisposable
{
    [Inject] private PaidFeaturegateService paidFeaturegateService { get; set; } = null!;

    [Inject] private IFeatureUsageProvider usage { get; set; } = null!;
    [Inject] private ManageSecMsgrViewModel ManageSecMgrViewModel { get; set; } = null!;
    public Api.SecuredMessenger.SecureMsgrFilterTab SecMessengerFilterTab { get; set; }

    protected override void OnInitialized()
    {
        this.SecMessengerFilterTab = ManageSecMgrViewModel.Messenger.SecMessengerFilterTab;
        // Each initialization starts with the compose panel and the loading wheel hidden.
        ManageSecMgrViewModel.NewSecMsgrViewModel.IsVisible = false;
        ManageSecMgrViewModel.ShowLoadingWheel = false;
        // The lambda is kept in a field because an event handler can only be removed through the
        // same delegate instance, which Dispose later uses.
        _onTabUpdateViewState = async selectedTab => await UpdateTabState(selectedTab);
        ManageSecMgrViewModel.OnUpdateViewState += UpdateState;
        ManageSecMgrViewModel.NewSecMsgrViewModel.OnTabUpdateViewState += _onTabUpdateViewState;
        ManageSecMgrViewModel.NewSecMsgrViewModel.OnUpdateViewState += UpdateState;
        base.OnInitialized();
    }

    public void Dispose()
    {
        ManageSecMgrViewModel.OnUpdateViewState -= UpdateState;
        ManageSecMgrViewModel.NewSecMsgrViewModel.OnUpdateViewState -= UpdateState;
        if (_onTabUpdateViewState != null)
        {
            ManageSecMgrViewModel.NewSecMsgrViewModel.OnTabUpdateViewState -= _onTabUpdateViewState;
            _onTabUpdateViewState = null;
        }
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        _ = firstRender;
    }

    private void ToggleSelectMode()
    {
        ManageSecMgrViewModel.ToggleMultiCheckbox();
        StateHasChanged();
    }

    private Action<Api.SecuredMessenger.SecureMsgrFilterTab>? _onTabUpdateViewState;

    /// <summary>
    /// Refreshing the tab copy before rendering keeps TabTitleText in step. InvokeAsync marshals
    /// the render because view model events may fire outside the renderer's context.
    /// </summary>
    private void UpdateState()
    {
        SecMessengerFilterTab = ManageSecMgrViewModel.Messenger.SecMessengerFilterTab;
        InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// A tab value outside these three gives an empty title.
    /// </summary>
    private string TabTitleText => SecMessengerFilterTab switch
    {
        Api.SecuredMessenger.SecureMsgrFilterTab.Inbox => "Inbox",
        Api.SecuredMessenger.SecureMsgrFilterTab.Sent => "Sent",
        Api.SecuredMessenger.SecureMsgrFilterTab.Unread => "Unread",
        _ => ""
    };

    /// <summary>
    /// The caller passes the last loaded page, so 2 requests page 3. The method returns true only
    /// when a list already exists and the new page has messages. UpdateViewState then reaches
    /// UpdateState through the subscription and re-renders.
    /// </summary>
    public async Task<bool> EnableLoadMoreAction(int pageNumberCount)
    {
        pageNumberCount += 1;

        var nextPage = await ManageSecMgrViewModel.LoadMore(pageNumberCount, ManageSecMgrViewModel.Messenger.SecMessengerFilterTab);

        if (ManageSecMgrViewModel.Messenger.Messages != null && nextPage != null && nextPage.Messages.Any())
        {
            ManageSecMgrViewModel.Messenger.Messages = ManageSecMgrViewModel.Messenger.Messages.Concat(nextPage.Messages).ToList();
            ManageSecMgrViewModel.UpdateViewState();
            return true;
        }
        return false;
    }

    private void OnComposeNewMessage()
    {
        // The allowance is checked before the compose view opens, so an exhausted user sees the
        // gate instead.
        if (this.usage.GetUsage(CyveZo.App.Entitlement.Contracts.FeatureKey.MessagesSent).IsExhausted)
        {
            this.ShowMessageLimitGate();
            return;
        }
        ManageSecMgrViewModel.ComposeNewMessage();
    }

    private void ShowMessageLimitGate() =>
        this.paidFeaturegateService.ShowPaidGate(
            Resource.NewMessageText,
            Resource.FreeSecuredMessageLimitReached,
            new[]
            {
                Resource.UnlimitedSecuredMessages,
                Resource.SendToMoreRecipients,
                Resource.EncryptedMessageHistory,
                Resource.PrioritySupportTitle,
            },
            null);

    /// <summary>
    /// The selected tab argument is not used; this only schedules a re-render on the renderer's
    /// context.
    /// </summary>
    private async Task UpdateTabState(Api.SecuredMessenger.SecureMsgrFilterTab securedMessengerFilterTab) =>
        await InvokeAsync(() =>
        {
            this.StateHasChanged();
        });
}
