using CyveZo.Api.SecuredMessenger;
using CyveZo.App.Shared.ViewModels.SecuredMessenger;
using Microsoft.AspNetCore.Components;

namespace CyveZo.App.Shared.Desktop.Components.SecuredMessenger;

/// <summary>
/// The secured messenger page: the Inbox, Sent and Unread tabs over the message list and reader
/// (Body). Opening the page or a tab loads that tab's first page of messages; a message sent
/// shows the tab it changed (Sent), as the phone's page does.
/// </summary>
public partial class Messages : ComponentBase, IDisposable
{
    private static readonly SecureMsgrFilterTab[] Tabs = { SecureMsgrFilterTab.Inbox, SecureMsgrFilterTab.Sent, SecureMsgrFilterTab.Unread };

    [Inject] private ManageSecMsgrViewModel ManageSecMgrViewModel { get; set; } = null!;

    protected override async Task OnInitializedAsync()
    {
        ManageSecMgrViewModel.NewSecMsgrViewModel.OnTabUpdateViewState += TabChosen;
        await ShowTab(ManageSecMgrViewModel.Messenger.SecMessengerFilterTab);
    }

    private async void TabChosen(SecureMsgrFilterTab tab) => await InvokeAsync(async () => { await ShowTab(tab); StateHasChanged(); });

    public void Dispose() => ManageSecMgrViewModel.NewSecMsgrViewModel.OnTabUpdateViewState -= TabChosen;

    private async Task ShowTab(SecureMsgrFilterTab tab)
    {
        var firstPage = await ManageSecMgrViewModel.LoadMore(1, tab);
        ManageSecMgrViewModel.Messenger.Messages = firstPage.Messages;
        ManageSecMgrViewModel.Messenger.ChildMessages = new List<CyveZo.Core.SecuredMessenger.SecuredMessage>();
        ManageSecMgrViewModel.UpdateViewState();
    }
}
