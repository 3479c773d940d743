/*
 * Draws the invite-a-friend modal by hand in BuildRenderTree and shows it only while IsVisible is
 * true. IsVisible changes solely in UpdateInviteDialogState. That handler is attached to the
 * invite dialog's OnDialogVisibilityChanged event in OnInitialized and detached in Dispose. The
 * e-mail box binds to InviteViewModel.InvitedUser and the button calls InviteFriend. Both the
 * close icon and any visibility change re-run InviteViewModel.Initialize.
 */
using Microsoft.AspNetCore.Components;
using CyveZo.App.Shared.Mobile.ViewModels;
using CyveZo.Core.UI;
using CyveZo.App.Shared.ViewModels;

namespace CyveZo.App.Shared.Mobile.Components.PopupDialog
{
    public class InvitePopup : ComponentBase, IDisposable
    {
        [Inject]
        private InviteViewModel InviteViewModel { get; set; }
        /// <summary>
        /// Starts false, so nothing renders until the dialog event reports the popup visible.
        /// </summary>
        private bool IsVisible = false;

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // When hidden the component emits no markup at all, so the modal's elements are
            // dropped and built again each time it opens.
            if (IsVisible)
            {
                __builder.OpenElement(0, "div");
                __builder.AddAttribute(1, "id", "modal-dialog1");
                __builder.AddAttribute(2, "class", "modalDialog");
                __builder.AddAttribute(3, "style", "display: block;");

                __builder.OpenElement(4, "div");
                __builder.AddAttribute(5, "class", "invite-popup text-center body-content-max-height");

                __builder.OpenElement(6, "div");

                __builder.OpenElement(7, "div");
                __builder.AddAttribute(8, "class", "close-img");
                // The close icon has no content, and its click runs ClosePopup.
                __builder.AddAttribute(9, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ClosePopup));

                __builder.CloseElement(); // Close div.close

                __builder.AddMarkupContent(10, @"
                ");
                __builder.OpenElement(11, "div");
                __builder.AddAttribute(12, "class", "center-column");

                __builder.OpenElement(13, "div");
                __builder.AddMarkupContent(14, @"<img src=""images/default/ImgInvFrnds.svg"" alt=""ImgInvFrnds-img"" style=""height: 100%;"">
                        <br><br>
                        ");
                __builder.OpenElement(15, "span");
                __builder.AddAttribute(16, "class", "text-center font-bold");
                __builder.AddAttribute(17, "style", "font-size: 20px;");
                __builder.AddContent(18, CyveZo.Content.Resource.InviteFriendCyveZoText);
                __builder.CloseElement(); // Close span
                __builder.CloseElement(); // Close div

                __builder.AddMarkupContent(19, @"
                    ");

                __builder.OpenElement(20, "div");
                __builder.AddAttribute(21, "class", "invite-text");
                __builder.OpenElement(22, "span");
                __builder.AddAttribute(23, "class", "grey-clr");
                __builder.AddContent(24, CyveZo.Content.Resource.DialogInviteUserPromptLabelText);
                __builder.CloseElement();

                __builder.AddMarkupContent(25, "<br>");

                // Both branches render the same input, and the first adds disabled. Their sequence
                // numbers differ, so the renderer treats them as distinct elements when
                // InviteUserDisabled flips.
                if (InviteViewModel.InviteUserDisabled)
                {
                    __builder.OpenElement(26, "input");
                    __builder.AddAttribute(27, "type", "text");
                    __builder.AddAttribute(28, "id", "inviteFriend");
                    __builder.AddAttribute(29, "name", "inviteFriend");
                    __builder.AddAttribute(30, "placeholder", CyveZo.Content.Resource.FriendsEmailText);
                    __builder.AddAttribute(31, "disabled", "disabled");
                    // FormatValue writes the current InvitedUser into the box, and the binder on
                    // onchange writes the typed text back. SetUpdatesAttributeName tells the
                    // renderer that the browser itself changes value.
                    __builder.AddAttribute(32, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(InviteViewModel.InvitedUser));
                    __builder.AddAttribute(33, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => InviteViewModel.InvitedUser = __value, InviteViewModel.InvitedUser));
                    __builder.SetUpdatesAttributeName("value");
                    __builder.CloseElement();
                }
                else
                {
                    __builder.OpenElement(34, "input");
                    __builder.AddAttribute(35, "type", "text");
                    __builder.AddAttribute(36, "id", "inviteFriend");
                    __builder.AddAttribute(37, "name", "inviteFriend");
                    __builder.AddAttribute(38, "placeholder", CyveZo.Content.Resource.FriendsEmailText);
                    __builder.AddAttribute(39, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(InviteViewModel.InvitedUser));
                    __builder.AddAttribute(40, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => InviteViewModel.InvitedUser = __value, InviteViewModel.InvitedUser));
                    __builder.SetUpdatesAttributeName("value");
                    __builder.CloseElement();
                }

                // The error block is emitted only for a non-empty message, so clearing
                // ErrorMessage removes it from the popup on the next render.
                if (!string.IsNullOrEmpty(InviteViewModel.ErrorMessage))
                {
                    __builder.OpenElement(41, "div");
                    __builder.AddAttribute(42, "class", "error-message");
                    __builder.AddContent(43, InviteViewModel.ErrorMessage);
                    __builder.CloseElement();
                }

                __builder.CloseElement(); // Close invite-text

                __builder.AddMarkupContent(44, @"
                    ");

                __builder.OpenElement(45, "div");
                __builder.AddAttribute(46, "class", "modal-footer");

                __builder.OpenElement(47, "button");
                __builder.AddAttribute(48, "class", "button font-medium success btn-large");
                // The lambda awaits InviteFriend, so the event callback, and the re-render that
                // follows it, finish only after the invite call does.
                __builder.AddAttribute(49, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async () => await InviteViewModel.InviteFriend()));
                __builder.AddContent(50, CyveZo.Content.Resource.Invite);
                // The exclamation mark is appended as a separate literal after the resource text.
                __builder.AddContent(51, "!");

                __builder.CloseElement();

                __builder.CloseElement();
                __builder.CloseElement(); // Close center-column
                __builder.CloseElement(); // Close div
                __builder.CloseElement(); // Close inviteFriendModal
                __builder.CloseElement(); // Close modal-dialog1
            }
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            // The event's bool argument becomes the new IsVisible through UpdateInviteDialogState.
            InviteViewModel.LogOnViewModel.InviteDialog.OnDialogVisibilityChanged += UpdateInviteDialogState;
        }

        public void Dispose()
        {
            // Pairs with the subscription in OnInitialized. Without it the event would keep
            // calling into this component after disposal.
            InviteViewModel.LogOnViewModel.InviteDialog.OnDialogVisibilityChanged -= UpdateInviteDialogState;
        }

        private void UpdateInviteDialogState(bool canShowInviteDialog)
        {
            // InvokeAsync runs the update on the renderer's dispatcher, where StateHasChanged must
            // run even if the event is raised elsewhere.
            InvokeAsync(() =>
            {
                // The view model is re-initialized on both opening and closing, before the new
                // visibility is drawn.
                InviteViewModel.Initialize();
                IsVisible = canShowInviteDialog;
                StateHasChanged();
            }
            );
        }

        private void ClosePopup()
        {
            // This method leaves IsVisible unchanged, so the popup hides only when the dialog's
            // event reports false.
            InviteViewModel.Initialize();
            InviteViewModel.LogOnViewModel.InviteDialog.Close();
        }
    }
}
