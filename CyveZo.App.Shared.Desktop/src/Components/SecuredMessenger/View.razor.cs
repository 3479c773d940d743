using CyveZo.Core;
using CyveZo.Core.SecuredMessenger;
using CyveZo.App.Shared.ViewModels.SecuredMessenger;
using Microsoft.AspNetCore.Components;

namespace CyveZo.App.Shared.Desktop.Components.SecuredMessenger;

/// <summary>
/// The reader: the opened thread, oldest first, each message with its sender, receivers, date and
/// text, and Reply and Delete. It gives way to the compose pane while that is shown.
/// </summary>
public partial class View : ComponentBase, IDisposable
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

    /// <summary>
    /// A reply to a received message goes to its sender and its other receivers; a reply to the
    /// user's own message goes to its receivers.
    /// </summary>
    private void Reply(SecuredMessage message, Guid parentId)
    {
        string me = Resolve.KnownIdentities.DefaultEncryptionIdentity.UserEmail.Address;
        var receivers = message.Message.ReceiverList.Select(r => r.User).Append(message.Message.Username)
            .Where(u => !string.Equals(u, me, StringComparison.OrdinalIgnoreCase))
            .Distinct(StringComparer.OrdinalIgnoreCase);
        ManageSecMgrViewModel.ReplyMessage(message.Id, parentId, string.Join(",", receivers));
    }
}
