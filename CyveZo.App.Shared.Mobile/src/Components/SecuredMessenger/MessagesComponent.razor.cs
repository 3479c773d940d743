/*
 * Renders one secured message as a tappable row in the mobile message list and turns taps and long
 * presses into either opening the thread or entering multi-select mode. OnInitialized caches the
 * subscription level and current user's address, resets the shared action flag and creates the
 * .NET reference that the embedded script calls back through. Pointer-down starts a script timer
 * through StartPress, and pointer-up, leave or cancel stop it through CancelPress. If the timer
 * fires, HandleLongPress turns on the view model's action mode and selects the message. Otherwise
 * a click loads the replies and navigates to the message view, unless action mode is on.
 */
using CyveZo.Abstractions;
using CyveZo.Api.Model.SecuredMessenger;
using CyveZo.Api.Model;
using CyveZo.Api.SecuredMessenger;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.Utility.View;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Shared.ViewModels.SecuredMessenger;
using CyveZo.Core.SecuredMessenger;
using CyveZo.Core.UI;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CyveZo.App.Shared.Mobile.Components.SecuredMessenger
{
    public class MessagesComponent : ComponentBase
    {
        /// <summary>
        /// Handle passed to startLongPress so the script timer can call HandleLongPress on this
        /// instance; it is created in OnInitialized, so StartPress depends on that having run.
        /// </summary>
        DotNetObjectReference<MessagesComponent> _dotNetRef;
        /// <summary>
        /// Set when the timer fires and cleared on the next pointer-down; HandleClick checks it so
        /// the click that ends a long press does not also open the message.
        /// </summary>
        private bool _longPressTriggered = false;

        [Inject]
        private NavigationManager NavigationManager { get; set; } = default!;

        [Inject]
        private ManageSecMsgrViewModel ManageSecMgrViewModel { get; set; } = default!;

        [Inject]
        private LogOnViewModel LogOnViewModel { get; set; } = default!;

        /// <summary>
        /// Copied from LogOnViewModel in OnInitialized; it sets how many recipient names the Sent
        /// tab shows.
        /// </summary>
        private CyveZo.Api.Model.SubscriptionLevel SubscriptionLevel { get; set; }

        [Parameter]
        public SecuredMessage Model { get; set; } = new SecuredMessage();

        /// <summary>
        /// Filled in OnInitialized and used to find this user's receipt entry in ReceiverList.
        /// </summary>
        private string currentUser = "";

        [Parameter]
        public SecureMsgrFilterTab SecMessengerFilterTab { get; set; }

        [Parameter]
        public EventCallback OnLongPress { get; set; }

        [Inject]
        private IJSRuntime JSRuntime { get; set; } = default!;

        /// <summary>
        /// Only affects rendering: it adds the "long-pressed" class to the table.
        /// </summary>
        private bool _isLongPressed = false;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // A message with no content renders nothing but the script.
            if (Model.Message?.TheMessage != null && Model.Message.TheMessage.Any())
            {
                // LastOrDefault takes the latest entry if the user is listed more than once; with
                // no entry, readTime stays at MinValue, which the code below treats as unread.
                var receiver = Model.Message.ReceiverList.LastOrDefault(sec => sec.User == currentUser);
                DateTime readTime = receiver == null ? DateTime.MinValue : receiver.Read;
                string userText = Model.Message.Username;
                IEnumerable<string> receivers = new List<string>();
                // On the Sent tab the heading lists recipients instead of the sender, and the read
                // styling below is skipped.
                if (SecMessengerFilterTab == SecureMsgrFilterTab.Sent)
                {
                    receivers = Model.Message.ReceiverList.Select(re => re.User);
                    // Example: with a limit of 3 and five recipients, the first three names are
                    // joined here and "+2 others" is added further down.
                    userText = string.Join(", ", receivers.Take(SecMessengerUtility.MaxSendUserCount(SubscriptionLevel)));
                    readTime = DateTime.MinValue;
                }
                // Initials come from the first two characters of the shown text, so on the Sent
                // tab they belong to the first recipient.
                string initials = userText.Substring(0, 2).ToUpper();
                string readClass = "";
                string unreadIconClass = "";
                if (SecMessengerFilterTab != SecureMsgrFilterTab.Sent)
                {
                    // A row with no read time gets both "read-text" and "ico-unread"; a row with a
                    // read time gets neither.
                    readClass = readTime != DateTime.MinValue ? "" : "read-text";
                    unreadIconClass = readTime == DateTime.MinValue ? "ico-unread" : "";
                }
                // Replies are grouped under their parent: a reply selects and opens by ParentId,
                // while a root message, whose ParentId is Guid.Empty, uses its own Id.
                Guid messageSelectionId = Model.ParentId == Guid.Empty ? Model.Id : Model.ParentId;
                // The row is highlighted if the model flag is set or if the view model's selected
                // id matches the thread id.
                bool isSelected = Model.IsSelected || ManageSecMgrViewModel.SelectedMessageId == messageSelectionId;

                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "id", "unread-message-" + messageSelectionId.ToString());
                builder.AddAttribute(2, "class", "unread-message " + readClass);
                builder.AddAttribute(3, "data-id", Model.Id);
                builder.AddAttribute(4, "data-parent", Model.ParentId);
                // The click handler captures the thread id computed during this render.
                builder.AddAttribute(5, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await HandleClick(messageSelectionId)));
                // These pointer events drive the long-press timer; up, leave or cancel before 800
                // ms stop it, so the press stays a plain click.
                builder.AddAttribute(6, "onpointerdown", EventCallback.Factory.Create<PointerEventArgs>(this, StartPress));
                builder.AddAttribute(7, "onpointerup", EventCallback.Factory.Create<PointerEventArgs>(this, CancelPress));
                builder.AddAttribute(8, "onpointerleave", EventCallback.Factory.Create<PointerEventArgs>(this, CancelPress));
                builder.AddAttribute(9, "onpointercancel", EventCallback.Factory.Create<PointerEventArgs>(this, CancelPress));

                builder.OpenElement(10, "table");
                builder.AddAttribute(11, "class", "hover-table\r\n        " + (isSelected ? "msg-selected" : "") + "\r\n            " + (_isLongPressed ? "long-pressed" : ""));
                builder.OpenElement(12, "tbody");

                builder.OpenElement(13, "tr");
                builder.OpenElement(14, "td");
                builder.AddAttribute(15, "rowspan", "2");
                builder.AddAttribute(16, "class", "first");
                builder.AddAttribute(17, "style", "width: 12%;");
                builder.OpenElement(18, "div");
                builder.AddAttribute(19, "class", "acc-prfl-container");
                builder.AddAttribute(20, "style", "display:flex;");
                builder.OpenElement(21, "input");
                builder.AddAttribute(22, "type", "checkbox");
                builder.AddAttribute(23, "class", "hover-checkbox");
                // Checkboxes only show while action mode is on; HandleLongPress turns it on and
                // OnInitialized turns it off.
                builder.AddAttribute(24, "style", ManageSecMgrViewModel._showActions ? "display: block;" : "display: none;");
                builder.AddAttribute(25, "checked", Model.IsSelected);
                builder.AddAttribute(26, "bind-checked", Model.IsSelected);
                // Stopping propagation keeps a checkbox tap from reaching the row's onclick and
                // opening the message.
                builder.AddEventStopPropagationAttribute(27, "onclick", true);
                // Any change hands the whole model to the view model's selection logic.
                builder.AddAttribute(28, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, () => { ManageSecMgrViewModel.SelectMessagesForActions(Model); }));
                builder.AddAttribute(29, "data-id", messageSelectionId);
                builder.CloseElement();
                builder.AddMarkupContent(30, "\r\n                            ");
                builder.OpenElement(31, "div");
                builder.AddAttribute(32, "class", unreadIconClass + " dsk-hide");
                builder.CloseElement();
                builder.AddMarkupContent(33, "\r\n                            ");
                builder.OpenElement(34, "div");
                builder.AddAttribute(35, "class", "acc-prfl fnt-small second");
                builder.AddContent(36, initials);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(37, "\r\n\r\n                    ");
                builder.OpenElement(38, "td");
                builder.AddAttribute(39, "class", "text-fnt-size second");
                builder.AddAttribute(40, "style", "max-width: 150px; line-height: normal;");
                builder.OpenElement(41, "span");
                builder.AddAttribute(42, "class", "email-txt-ovflw");
                builder.AddContent(43, userText);
                // Outside the Sent tab, receivers is empty, so the count is 0 and no suffix is
                // rendered.
                if (receivers.Count() > SecMessengerUtility.MaxSendUserCount(SubscriptionLevel))
                {
                    builder.OpenElement(44, "span");
                    builder.AddAttribute(45, "class", "mre-user-txt");
                    builder.AddContent(46, "+");
                    builder.AddContent(47, receivers.Count() - SecMessengerUtility.MaxSendUserCount(SubscriptionLevel));
                    builder.AddContent(48, " others");
                    builder.CloseElement();
                }
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(49, "\r\n                ");

                builder.OpenElement(50, "tr");
                builder.OpenElement(51, "td");
                builder.AddAttribute(52, "rowspan", "2");
                builder.AddAttribute(53, "class", "second");
                builder.AddAttribute(54, "style", "font-size:12px;");
                builder.AddMarkupContent(55, "<img class=\"clck-img\" src=\"images/default/IcoClock.svg\">\r\n                        ");
                builder.AddMarkupContent(56, "<span class=\"grey-clr text-fnt-size\">Visible until:</span>\r\n                        ");
                builder.OpenElement(57, "span");
                builder.AddAttribute(58, "class", "text-fnt-size");
                // Forever and Once show as labels; any other visibility shows VisibleUntil
                // converted to local time.
                builder.AddContent(59, Model.Message.Visibility == SecureMsgrVisibility.Forever
                    ? "Forever"
                    : Model.Message.Visibility == SecureMsgrVisibility.Once
                        ? "Once"
                        : SecMessengerUtility.ToDateString(Model.Message.VisibleUntil.ToLocalTime()));
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(60, "\r\n                    ");
                builder.OpenElement(61, "td");
                builder.AddAttribute(62, "class", "grey-clr text-size");
                builder.AddAttribute(63, "style", "text-align: right; padding-right: 10px;font-size:11px;");
                builder.AddContent(64, SecMessengerUtility.ToDateString(Model.CreatedUtc.ToLocalTime()));
                builder.CloseElement();
                builder.CloseElement();

                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(65, "\r\n        <hr style=\"margin: 0 !important;\">");
                builder.CloseElement();
            }
            // The script defines startLongPress, which waits 800 ms and then calls HandleLongPress
            // through the passed reference, and cancelLongPress, which clears that pending timer.
            builder.AddMarkupContent(66, "<script>\r\n    let longPressTimer;\r\n\r\n    function startLongPress(dotNetRef) {\r\n        longPressTimer = setTimeout(() => {\r\n            dotNetRef.invokeMethodAsync(\"HandleLongPress\");\r\n        }, 800);\r\n    }\r\n\r\n    function cancelLongPress() {\r\n        if (longPressTimer) {\r\n            clearTimeout(longPressTimer);\r\n            longPressTimer = null;\r\n        }\r\n    }\r\n\r\n</script>");
        }

        /// <summary>
        /// This also resets the view model's action flag, so creating a row takes the view model
        /// out of action mode.
        /// </summary>
        protected override void OnInitialized()
        {
            SubscriptionLevel = LogOnViewModel.SubscriptionLevel;
            // The current user is the email address of the default encryption identity.
            currentUser = TypeResolve.New<KnownIdentities>().DefaultEncryptionIdentity.UserEmail.Address;
            _isLongPressed = false;
            ManageSecMgrViewModel._showActions = false;
            _dotNetRef = DotNetObjectReference.Create(this);
            base.OnInitialized();
        }

        private void OnMessageCheckboxChanged(ChangeEventArgs e)
        {
            UpdateState();
        }

        /// <summary>
        /// InvokeAsync runs the re-render on the renderer's synchronization context, so this can be
        /// called from outside it.
        /// </summary>
        private void UpdateState()
        {
            InvokeAsync(() => {
                StateHasChanged();
            });
        }

        /// <summary>
        /// Both flags are cleared before the timer starts, so a press that ends early counts as a
        /// plain click.
        /// </summary>
        private async Task StartPress()
        {
            _isLongPressed = false;
            _longPressTriggered = false;
            await JSRuntime.InvokeVoidAsync("startLongPress", _dotNetRef);
        }

        private async Task CancelPress()
        {
            await JSRuntime.InvokeVoidAsync("cancelLongPress");
        }

        /// <summary>
        /// Called from script when the 800 ms timer elapses. It enters action mode, selects this
        /// message, notifies the parent, then re-renders this row.
        /// </summary>
        [JSInvokable]
        public async Task HandleLongPress()
        {
            _longPressTriggered = true;
            _isLongPressed = true;
            ManageSecMgrViewModel._showActions = true;
            ManageSecMgrViewModel.SelectMessagesForActions(Model);
            // The HasDelegate check skips the call when the parent passed no callback.
            if (OnLongPress.HasDelegate)
            {
                await OnLongPress.InvokeAsync();
            }
            StateHasChanged();
        }

        /// <summary>
        /// A click is ignored after a long press or while action mode is on, so taps made while
        /// selecting do not navigate.
        /// </summary>
        private async Task HandleClick(Guid messageSelectionId)
        {
            if (_longPressTriggered)
            {
                return;
            }

            if (ManageSecMgrViewModel._showActions == true)
            {
                return;
            }

            await OnUnreadMessageClick(messageSelectionId, SecMessengerFilterTab);

        }

        /// <summary>
        /// The ProcessIndicator scope covers only loading the replies and is disposed before
        /// navigation starts.
        /// </summary>
        private async Task OnUnreadMessageClick(Guid messageSelectionId, SecureMsgrFilterTab SecMessengerFilterTab)
        {
            using (new ProcessIndicator()) { 
                await ManageSecMgrViewModel.ViewMessageReplies(messageSelectionId, SecMessengerFilterTab);
            }
            NavigationManager.NavigateTo("/viewmessagemobile");
        }
    }
}
