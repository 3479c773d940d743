/*
 * Renders a modal for sharing encrypted text as a link, either to anyone or to a list of specific
 * email addresses. The receiver list, typed input, error message, expiry choice and resulting link
 * are all kept on the injected TextShareViewModel rather than on the component. Each render reads
 * that model, and clicks and input changes write back into it through event callbacks. The model's
 * OnUpdateViewState event is subscribed in OnInitialized and removed in Dispose, and it lets the
 * model trigger a re-render from outside. The Share button passes the current tab number to the
 * model's ApplyAsync, and once the model holds a shared link a copy-to-clipboard button appears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.App.Shared.Desktop.Code;
using CyveZo.App.Shared.Desktop.Components.Shared;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Common;
using CyveZo.Content;
using CyveZo.Core.UI;
using CyveZo.Abstractions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.TextEncryption
{
    public class _ShareEncryptedTextDialog : ComponentBase, IDisposable
    {
        /// <summary>
        /// Emitted as raw markup at the top of every render, even while the dialog is hidden, so
        /// the popup-small and popup-large classes chosen by tab are defined whenever the dialog
        /// shows.
        /// </summary>
        private const string DialogStyles = "<style>\n    .popup-small {\n        width: 397px !important;\n        height: 375px !important;\n        margin: auto;\n        background: white;\n        padding: 10px;\n        border-radius: 8px;\n    }\n\n    .popup-large {\n        width: 397px !important;\n        height: 472px !important;\n        margin: auto;\n        background: white;\n        padding: 20px;\n        border-radius: 8px;\n    }\n\n    .action-btn {\n        background-color: #96AD88;\n        color: #ffffff;\n        border-radius: 4px;\n        width: 182px;\n        height: 34px;\n        font-size: 14px;\n        text-align: center;\n    }\n</style>";

        private const string CopyLinkTitle = "Copy share link to clipboard";

        /// <summary>
        /// Cached once in OnInitialized and used only for the "choose up to" heading. AddEmail asks
        /// the model again for the limit it enforces, so the heading and the enforced limit can
        /// differ if the model's value changes later.
        /// </summary>
        private int MaxAllowedUsersToShare;

        [Inject]
        private IStatusAlertService _statusAlertService { get; set; }     

        [Inject]
        private CopyToClipboardUtility CopyToClipboardUtility { get; set; }

        [Inject]
        private TextShareViewModel ShareModel { get; set; }

        /// <summary>
        /// Held in a field so Dispose can unsubscribe the same delegate instance that OnInitialized
        /// attached; a new lambda would not match, and the subscription would stay.
        /// </summary>
        private Action? _onUpdateViewState;

        /// <summary>
        /// 1 is the "anyone" tab and 2 the "specific users" tab. It selects the popup size class
        /// and the active tab style, decides whether the email section renders, and is passed to
        /// ApplyAsync.
        /// </summary>
        private int TabIndex { get; set; } = 1;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, DialogStyles);
            // When the model is hidden only the style block is rendered, but the component stays
            // mounted and subscribed, so a model event can show the dialog again.
            if (!ShareModel.IsVisible)
            {
                return;
            }

            builder.OpenComponent<ProcessIndicatorComponent>(1);
            builder.CloseComponent();
            builder.AddMarkupContent(2, "\n    ");

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "id", "modal-dialog1");
            builder.AddAttribute(5, "class", "modalDialog");
            builder.AddAttribute(6, "style", "display: block;");

            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", TabIndex == 1 ? "popup-small" : "popup-large");
            builder.AddAttribute(9, "style", "margin-top:100px; height: fit-content !important;");

            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "close-img");
            // The close icon and the Cancel button both call the model's HideDialog. Neither
            // resets TabIndex, which lives on the component, so the last chosen tab is kept while
            // this instance lives.
            builder.AddAttribute(12, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShareModel.HideDialog));
            builder.CloseElement();
            builder.AddMarkupContent(13, "\n\n            ");

            builder.OpenElement(14, "h2");
            builder.AddAttribute(15, "style", "margin: 10px 0;text-align:center;color:#494949");
            builder.OpenElement(16, "b");
            builder.AddContent(17, Resource.ShareAsLinkActionText);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(18, "\n\n            ");

            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "action-tabs");
            builder.AddAttribute(21, "style", "margin: 20px auto;");

            builder.OpenElement(22, "div");
            builder.AddAttribute(23, "id", "anyone-tab");
            builder.AddAttribute(24, "class", "act-tab " + (TabIndex == 1 ? "active" : ""));
            // Tab clicks go through RefreshUIForTab, which clears the link, error and typed input
            // so results from the other tab are not carried over.
            builder.AddAttribute(25, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await RefreshUIForTab(1)));
            builder.OpenElement(26, "a");
            builder.AddAttribute(27, "href", "javascript:void(0);");
            builder.AddContent(28, Resource.AnyoneText);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(29, "\n                ");

            builder.OpenElement(30, "div");
            builder.AddAttribute(31, "id", "spcific-tab");
            builder.AddAttribute(32, "class", "act-tab " + (TabIndex == 2 ? "active" : ""));
            builder.AddAttribute(33, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await RefreshUIForTab(2)));
            builder.OpenElement(34, "a");
            builder.AddAttribute(35, "href", "javascript:void(0);");
            builder.AddContent(36, Resource.SpecificUsersText);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(37, "\n\n            ");

            builder.OpenElement(38, "div");
            builder.AddAttribute(39, "class", "parent-container");
            builder.AddAttribute(40, "style", "min-height: fit-content;");

            // The email entry, its error text and the receiver list exist only on the
            // specific-users tab.
            if (TabIndex == 2)
            {
                builder.OpenElement(41, "h5");
                builder.AddAttribute(42, "style", "margin: 10px 0; font-size:16px;");
                // The cached limit is passed as the single format argument of the localized
                // heading.
                builder.AddContent(43, string.Format(Resource.ChooseUpTo, MaxAllowedUsersToShare));
                builder.CloseElement();

                builder.OpenElement(44, "div");
                builder.AddAttribute(45, "class", "email-input-container");
                if (!string.IsNullOrEmpty(ShareModel.ErrorMessage))
                {
                    builder.OpenElement(46, "div");
                    builder.AddAttribute(47, "class", "error-message");
                    builder.AddAttribute(48, "style", "padding-bottom: 5px;");
                    builder.AddContent(49, ShareModel.ErrorMessage);
                    builder.CloseElement();
                }

                builder.OpenElement(50, "div");
                builder.AddAttribute(51, "style", "display: flex; justify-content: center;gap: 20px;");
                builder.OpenElement(52, "input");
                builder.AddAttribute(53, "type", "text");
                builder.AddAttribute(54, "maxlength", "150");
                builder.AddAttribute(55, "style", "width: 90%;");
                // The binding is done by hand: the value attribute shows UserInput, and onchange
                // writes the text back when the field commits. Clicking Add blurs the field first,
                // so AddEmail sees the latest text.
                builder.AddAttribute(56, "value", BindConverter.FormatValue(ShareModel.UserInput, null));
                builder.AddAttribute(57, "onchange", EventCallback.Factory.CreateBinder(this, value => ShareModel.UserInput = value, ShareModel.UserInput, null));
                // Tells the renderer that the browser changes "value" itself, so diffing keeps the
                // DOM value in step with UserInput.
                builder.SetUpdatesAttributeName("value");
                builder.CloseElement();
                builder.AddMarkupContent(58, "\n                            ");
                builder.OpenElement(59, "button");
                builder.AddAttribute(60, "class", "button success active");
                builder.AddAttribute(61, "style", "width: 75px;height: 40px;");
                builder.AddAttribute(62, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, AddEmail));
                builder.AddContent(63, Resource.AddPromptText);
                builder.CloseElement();
                builder.CloseElement();

                if (ShareModel.ReceiverList != null && ShareModel.ReceiverList.Any())
                {
                    builder.OpenElement(64, "h3");
                    builder.AddAttribute(65, "style", "margin: 10px 0; font-size:16px;");
                    // The count is wrapped in parentheses before formatting; three receivers pass
                    // "(3)" as the argument.
                    builder.AddContent(66, string.Format(Resource.UsersWithAccessText, "(" + ShareModel.ReceiverList.Count.ToString() + ")"));
                    builder.CloseElement();
                    builder.AddMarkupContent(67, "\n                            ");

                    builder.OpenElement(68, "table");
                    builder.AddAttribute(69, "style", "display: flex;gap: 10px;flex-wrap: wrap;");
                    // The sequence numbers 70 to 82 repeat for each receiver because they mark
                    // source positions, not item identity.
                    foreach (EmailAddress receiver in ShareModel.ReceiverList)
                    {
                        builder.OpenElement(70, "tr");
                        builder.OpenElement(71, "td");
                        builder.OpenElement(72, "span");
                        builder.AddAttribute(73, "class", "email-text-list");
                        builder.AddAttribute(74, "title", receiver.Address);
                        builder.AddContent(75, receiver.Address);
                        builder.CloseElement();
                        builder.CloseElement();
                        builder.AddMarkupContent(76, "\n                                        ");
                        builder.OpenElement(77, "td");
                        builder.OpenElement(78, "span");
                        builder.AddAttribute(79, "class", "remove-email");
                        builder.AddAttribute(80, "style", "padding-left:10px;");
                        // The lambda captures this iteration's receiver, so each "x" removes its
                        // own address, passed as a string that Remove parses back.
                        builder.AddAttribute(81, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Remove(receiver.Address)));
                        builder.AddContent(82, "x");
                        builder.CloseElement();
                        builder.CloseElement();
                        builder.CloseElement();
                    }
                    builder.CloseElement();
                }
                builder.CloseElement();
            }

            builder.OpenElement(83, "div");
            builder.AddAttribute(84, "style", "display:flex;justify-content:center;align-items: center;max-height: 40px;gap: 10px;margin-top: 15px;");
            builder.OpenElement(85, "label");
            builder.AddAttribute(86, "style", "font-size:16px;");
            builder.AddContent(87, Resource.ExpireInLabelFirstPart);
            builder.CloseElement();
            builder.AddMarkupContent(88, "\n\n                    ");

            builder.OpenElement(89, "select");
            builder.AddAttribute(90, "style", "width:128px;height:32px;font-size:16px;");
            // The selected expiry binds to ExpiresInOption by key: each option's value is a
            // dictionary key and its visible text is the matching value.
            builder.AddAttribute(91, "value", BindConverter.FormatValue(ShareModel.ExpiresInOption, null));
            builder.AddAttribute(92, "onchange", EventCallback.Factory.CreateBinder(this, value => ShareModel.ExpiresInOption = value, ShareModel.ExpiresInOption, null));
            builder.SetUpdatesAttributeName("value");
            foreach (KeyValuePair<string, string> option in ShareModel.ExpiryOptionsList)
            {
                builder.OpenElement(93, "option");
                builder.AddAttribute(94, "value", option.Key);
                builder.AddContent(95, option.Value);
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.AddMarkupContent(96, "\n\n                    ");

            builder.OpenElement(97, "div");
            builder.AddAttribute(98, "style", "position: relative;right:0;");
            builder.OpenElement(99, "img");
            builder.AddAttribute(100, "src", "/images/premium/IcoInfOld.svg");
            builder.AddAttribute(101, "alt", "info icon");
            builder.AddAttribute(102, "width", "16");
            builder.AddAttribute(103, "height", "16");
            // Hovering the icon calls ShowPopup with "open", and the help popup below renders only
            // while IsHovered is set and HoveredElement equals that same name; mouseout calls
            // HidePopup.
            builder.AddAttribute(104, "onmouseover", EventCallback.Factory.Create<MouseEventArgs>(this, () => ShareModel.ShowPopup("open")));
            builder.AddAttribute(105, "onmouseout", EventCallback.Factory.Create<MouseEventArgs>(this, () => ShareModel.HidePopup()));
            builder.CloseElement();
            if (ShareModel.IsHovered && ShareModel.HoveredElement == "open")
            {
                builder.OpenElement(106, "div");
                builder.AddAttribute(107, "class", "custom-password-help-hoverpopup text-center");
                builder.AddAttribute(108, "style", "background-color:#fff;right:0;");
                builder.OpenElement(109, "span");
                builder.AddAttribute(110, "class", "txt-clr font-medium");
                builder.AddContent(111, Resource.ShareEncryptedTextDialog);
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(112, "\n\n                ");

            builder.OpenElement(113, "div");
            builder.AddAttribute(114, "style", "display: flex; gap: 20px;justify-content: center;padding-top: 30px;");
            builder.OpenElement(115, "button");
            builder.AddAttribute(116, "class", "button success btn-large font-medium active");
            // TabIndex tells ApplyAsync which mode is active. Any link or error it sets appears on
            // the re-render that follows the callback, or on one raised through the model's update
            // event.
            builder.AddAttribute(117, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await ShareModel.ApplyAsync(TabIndex)));
            builder.AddContent(118, Resource.ShareLabel);
            builder.CloseElement();
            builder.AddMarkupContent(119, "\n                    ");
            builder.OpenElement(120, "button");
            builder.AddAttribute(121, "class", "button border btn-large font-medium btn-hide");
            builder.AddAttribute(122, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShareModel.HideDialog));
            builder.AddContent(123, Resource.ButtonCancelText);
            builder.CloseElement();
            builder.CloseElement();

            // The copy button appears only once a link exists; switching tabs clears SharedLink
            // and hides it again.
            if (ShareModel.SharedLink != null)
            {
                builder.OpenElement(124, "div");
                builder.AddAttribute(125, "style", "display: flex;justify-content: center;padding-top: 15px;");
                builder.OpenElement(126, "button");
                builder.AddAttribute(127, "class", "multi-actn-btn");
                builder.AddAttribute(128, "title", CopyLinkTitle);
                builder.AddAttribute(129, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await CopyToClipboardUtility.CopyToClipboard(ShareModel.SharedLink.ToString())));
                builder.AddMarkupContent(130, "<img class=\"copy-clipboard-ico\" alt=\"copy to clipboard ico\" title=\"" + CopyLinkTitle + "\" width=\"16\" height=\"16\">\n                            ");
                builder.AddContent(131, Resource.SecretsCopytoClipboard);
                builder.CloseElement();
                // The utility's confirmation text is shown beside the button only while it differs
                // from the empty string.
                if (CopyToClipboardUtility.CopiedInfoText != string.Empty)
                {
                    builder.OpenElement(132, "label");
                    builder.AddAttribute(133, "style", "margin: auto 10px;");
                    builder.AddContent(134, CopyToClipboardUtility.CopiedInfoText);
                    builder.CloseElement();
                }
                builder.CloseElement();
            }

            // These three close the parent container, the popup box and the modal overlay, in that
            // order.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            // Read once here for the heading text; AddEmail reads the limit again on each add.
            MaxAllowedUsersToShare = ShareModel.MaxAllowedUsersCountToShare();
            // Action returns void, so this async lambda runs as an async void delegate.
            // UpdateState routes StateHasChanged through InvokeAsync, so the model may raise the
            // event from a thread other than the renderer's.
            _onUpdateViewState = async () => { await UpdateState(); };
            ShareModel.OnUpdateViewState += _onUpdateViewState;

        }

        public void Dispose()
        {
            // Detaches the exact delegate stored in OnInitialized, so the model no longer calls
            // into this component after disposal.
            ShareModel.OnUpdateViewState -= _onUpdateViewState;
        }

        private async Task UpdateState()
        {
            await InvokeAsync(StateHasChanged);
        }

        /// <summary>
        /// The checks run in a fixed order: offline, empty input, parse, duplicate, then capacity.
        /// Each failure reports and returns, leaving the typed text in place for correction. For
        /// example, with a limit of 3 and three receivers, a fourth valid new address fails the
        /// capacity check and nothing is added.
        /// </summary>
        private void AddEmail()
        {
            // Offline is reported through the status alert rather than the inline error, and any
            // earlier inline error is left as it was.
            if (TypeResolve.New<CyveZoOnlineState>().IsOffline)
            {
                _statusAlertService.Error(Resource.NoInternetErrorMessage);
                return;
            }

            if (string.IsNullOrEmpty(ShareModel.UserInput))
            {
                ShareModel.ErrorMessage = Resource.ValidEmailAddressText;
                return;
            }

            // Cleared only after the empty check passes, so a later failure replaces the message
            // and a full success leaves it empty.
            ShareModel.ErrorMessage = "";

            if (!EmailAddress.TryParse(ShareModel.UserInput, out EmailAddress email))
            {
                ShareModel.ErrorMessage = Resource.ValidEmailAddressText;
                return;
            }

            // Duplicates are found with the == operator of EmailAddress, so whatever that operator
            // treats as equal counts as already added.
            if (ShareModel.ReceiverList.Any(su => su == email))
            {
                ShareModel.ErrorMessage = string.Format(Resource.EmailAlreadyAddedText, email.Address);
                return;
            }

            // The limit is read fresh here, and the >= check stops the list at exactly that many
            // entries; a limit of 0 blocks every add.
            var maxSharingCount = ShareModel.MaxAllowedUsersCountToShare();
            if (ShareModel.ReceiverList.Count >= maxSharingCount)
            {
                ShareModel.ErrorMessage = string.Format(Resource.MaxUsersCountText, maxSharingCount);
                return;
            }

            ShareModel.ReceiverList.Add(email);
            // Clearing the input after a successful add leaves the field ready for the next
            // address.
            ShareModel.UserInput = "";
        }

        private void Remove(string email)
        {
            // The string comes from an address already shown in the list. The Any check uses the
            // same == comparison as AddEmail, so removing an address that is no longer present
            // does nothing.
            var receiver = EmailAddress.Parse(email);
            if (ShareModel.ReceiverList.Any(su => su == receiver))
            {
                ShareModel.ReceiverList.Remove(receiver);
            }            
        }

        private async Task CopyToClipBoard(string copyText)
        {
            await CopyToClipboardUtility.CopyToClipboard(copyText);
            _statusAlertService.Error(Resource.NoInternetErrorMessage);
        }

        /// <summary>
        /// Only resets state; the re-render comes from the event callback that invoked this method,
        /// once the handler completes.
        /// </summary>
        private async Task RefreshUIForTab(int tab)
        {
            TabIndex = tab;
            ShareModel.SharedLink = null;
            ShareModel.ErrorMessage = string.Empty;
            ShareModel.UserInput = string.Empty;
        }
    }
}
