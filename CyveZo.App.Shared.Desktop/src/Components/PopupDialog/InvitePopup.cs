/*
 * Renders the invite-a-friend dialog: an email box bound to InviteViewModel.InvitedUser, the view
 * model's error message when there is one, and an invite button. The button calls InviteFriend and
 * is disabled by InviteUserDisabled. Visibility comes from the InviteDialog of the LogOnViewModel
 * reached through the invite view model, and is copied into a local flag at start and on each
 * visibility event. Closing runs Initialize on the view model, then closes the dialog, whose event
 * hides the component.
 */
using CyveZo.App.Shared.ViewModels;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.PopupDialog;

/// <summary>
/// Invites a friend by e-mail; shown while the LogOnViewModel's InviteDialog is open.
/// </summary>
public class InvitePopup : ComponentBase, IDisposable
{
    [Inject]
    private InviteViewModel InviteViewModel { get; set; } = default!;

    /// <summary>
    /// Local copy of the dialog's visibility, set at start and on each change event; the render
    /// reads only this copy.
    /// </summary>
    private bool IsVisible;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (!IsVisible)
        {
            return;
        }
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "modalDialog");
        builder.AddAttribute(2, "style", "display: block;");
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "invite-popup text-center");
        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "close-img");
        builder.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ClosePopup));
        builder.CloseElement();
        builder.OpenElement(8, "span");
        builder.AddAttribute(9, "class", "font-bold");
        builder.AddContent(10, Resource.InviteFriendCyveZoText);
        builder.CloseElement();
        builder.OpenElement(11, "p");
        builder.AddContent(12, Resource.DialogInviteUserPromptLabelText);
        builder.CloseElement();
        builder.OpenElement(13, "input");
        builder.AddAttribute(14, "type", "email");
        builder.AddAttribute(15, "id", "inviteFriend");
        builder.AddAttribute(16, "placeholder", Resource.FriendsEmailText);
        // The value is formatted through BindConverter and written back on every input event, so
        // InvitedUser follows each keystroke. SetUpdatesAttributeName tells the renderer that this
        // handler updates value.
        builder.AddAttribute(17, "value", BindConverter.FormatValue(InviteViewModel.InvitedUser));
        builder.AddAttribute(18, "oninput", EventCallback.Factory.CreateBinder(this, value => InviteViewModel.InvitedUser = value, InviteViewModel.InvitedUser));
        builder.SetUpdatesAttributeName("value");
        builder.CloseElement();
        // The error block is rendered only for a non-empty message.
        if (!string.IsNullOrEmpty(InviteViewModel.ErrorMessage))
        {
            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "error-msg");
            builder.AddContent(21, InviteViewModel.ErrorMessage);
            builder.CloseElement();
        }
        builder.OpenElement(22, "button");
        builder.AddAttribute(23, "class", "button font-medium success btn-small");
        // Read at render time, so the button's disabled state is refreshed after every re-render,
        // including the one after each input.
        builder.AddAttribute(24, "disabled", InviteViewModel.InviteUserDisabled);
        builder.AddAttribute(25, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, InviteViewModel.InviteFriend));
        builder.AddContent(26, Resource.InviteUserToolStripMenuItemText);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    protected override void OnInitialized()
    {
        // The current visibility is read first, because the change event only reports later
        // changes.
        IsVisible = InviteViewModel.LogOnViewModel.InviteDialog.IsVisible;
        InviteViewModel.LogOnViewModel.InviteDialog.OnDialogVisibilityChanged += UpdateInviteDialogState;
    }

    public void Dispose()
    {
        InviteViewModel.LogOnViewModel.InviteDialog.OnDialogVisibilityChanged -= UpdateInviteDialogState;
    }

    private void UpdateInviteDialogState(bool isVisible)
    {
        // The flag is set inside InvokeAsync, on the renderer's context rather than on the thread
        // raising the event, and the render follows it there.
        InvokeAsync(() =>
        {
            IsVisible = isVisible;
            StateHasChanged();
        });
    }

    /// <summary>
    /// Initialize runs on the view model before Close, so it has finished by the time the
    /// visibility event re-renders this dialog.
    /// </summary>
    private void ClosePopup()
    {
        InviteViewModel.Initialize();
        InviteViewModel.LogOnViewModel.InviteDialog.Close();
    }
}
