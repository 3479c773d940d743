using CyveZo.App.Shared.ViewModels.SecuredMessenger;
using CyveZo.Core.SecuredMessenger;
using Microsoft.AspNetCore.Components;

namespace CyveZo.App.Shared.Desktop.Components.SecuredMessenger;

/// <summary>
/// The loaded messages of the messenger's tab, newest first: the other party, the date and the
/// start of the message. A click opens the message's thread in the reader; in selection mode a
/// check box selects the row for the bulk actions.
/// </summary>
public partial class MessagesList : ComponentBase, IDisposable
{
    [Inject] private ManageSecMsgrViewModel ManageSecMgrViewModel { get; set; } = null!;

    protected override void OnInitialized()
    {
        ManageSecMgrViewModel.OnUpdateViewState += UpdateState;
    }

    public void Dispose()
    {
        ManageSecMgrViewModel.OnUpdateViewState -= UpdateState;
    }

    private void UpdateState()
    {
        InvokeAsync(StateHasChanged);
    }

    private async Task OpenMessage(SecuredMessage message)
    {
        ManageSecMgrViewModel.NewSecMsgrViewModel.IsVisible = false;
        await ManageSecMgrViewModel.ViewMessageReplies(message.Id, ManageSecMgrViewModel.Messenger.SecMessengerFilterTab);
    }

    private static string Excerpt(string text) => text.Length > 80 ? text[..80] + "…" : text;
}
