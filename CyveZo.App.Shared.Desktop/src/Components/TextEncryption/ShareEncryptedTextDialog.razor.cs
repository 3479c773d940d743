/*
 * Renders a modal dialog that collects sharing settings (one of two tabs, a list of recipient
 * email addresses on the second tab, and an expiry option) and then shows the resulting link with
 * a copy button. All dialog state except the selected tab and the recipient limit shown in the
 * label lives on the injected TextShareViewModel. BuildRenderTree reads that state, and the event
 * handlers write back to it. AddEmail validates typed addresses before appending them to the
 * model's ReceiverList, and the Share button passes the current tab to ApplyAsync. OnInitialized
 * subscribes to the model's OnUpdateViewState event so that changes made outside the component
 * trigger a re-render, and Dispose removes that subscription.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.Desktop.Code;
using CyveZo.App.Shared.Desktop.Components.Shared;
using CyveZo.App.Shared.Desktop.Models;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Common;
using CyveZo.Content;
using CyveZo.Core.UI;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CyveZo.App.Shared.Desktop.Components.TextEncryption
{
    /// <summary>
    /// Builds its markup in code rather than in Razor. Each hard-coded sequence number marks a
    /// fixed source position that Blazor's diff uses, so numbers must stay unique and unchanged
    /// when elements are edited or reordered.
    /// </summary>
    public class ShareEncryptedTextDialog : ComponentBase, IDisposable
    {
        /// <summary>
        /// Starts at 1, so the dialog opens on the first tab, where no recipient section is
        /// rendered. RefreshUIForTab changes it to 1 or 2, and ApplyAsync receives it as is.
        /// </summary>
        private int TabIndex { get; set; } = 1;
        /// <summary>
        /// Read once in OnInitialized and used only for the "choose up to" label. AddEmail asks the
        /// model again on every add, so the label and the enforced limit can differ if the model's
        /// answer changes.
        /// </summary>
        int MaxAllowedUsersToShare;

        /// <summary>
        /// Holds the exact delegate that was added to OnUpdateViewState, so Dispose can remove the
        /// same instance.
        /// </summary>
        private Action _onUpdateViewState;

        [Inject]
        private IStatusAlertService _statusAlertService { get; set; }
        [Inject]
        private CopyToClipboardUtility CopyToClipboardUtility { get; set; }
        [Inject]
        private TextShareViewModel ShareModel { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // A hidden dialog renders nothing, but the component stays initialized and subscribed.
            // A later OnUpdateViewState event re-runs this method and draws the dialog once
            // IsVisible is true.
            if (!ShareModel.IsVisible)
            {
                return;
            }

            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "skd-backdrop");
            // A click on the dimmed backdrop closes the dialog through the model.
            builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShareModel.HideDialog));

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "skd-modal tsd-modal");
            builder.AddAttribute(5, "role", "dialog");
            builder.AddAttribute(6, "aria-modal", "true");
            builder.AddAttribute(7, "aria-labelledby", "tsd-title");
            // Stops clicks inside the modal from bubbling to the backdrop, whose onclick would
            // otherwise hide the dialog on any click in its content.
            builder.AddEventStopPropagationAttribute(8, "onclick", true);

            builder.OpenElement(9, "header");
            builder.AddAttribute(10, "class", "skd-header");
            builder.AddMarkupContent(11, "<div class=\"skd-header-icon tsd-header-icon\" aria-hidden=\"true\"><svg width=\"22\" height=\"22\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\"><path d=\"M10 13a5 5 0 007.54.54l3-3a5 5 0 00-7.07-7.07l-1.72 1.71\"></path>\r\n                        <path d=\"M14 11a5 5 0 00-7.54-.54l-3 3a5 5 0 007.07 7.07l1.71-1.71\"></path></svg></div>\r\n                ");
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "skd-header-text");
            builder.OpenElement(14, "h2");
            builder.AddAttribute(15, "id", "tsd-title");
            builder.AddAttribute(16, "class", "skd-title");
            // The h2 id matches the modal's aria-labelledby value, so screen readers announce this
            // title as the dialog's name.
            builder.AddContent(17, CyveZo.Content.Resource.ShareAsLinkActionText);
            builder.CloseElement();
            builder.AddMarkupContent(18, "\r\n                    ");
            builder.OpenElement(19, "p");
            builder.AddAttribute(20, "class", "skd-sub");
            builder.AddContent(21, CyveZo.Content.Resource.SecureMessageShareDescription);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(22, "\r\n                ");
            builder.OpenElement(23, "button");
            builder.AddAttribute(24, "type", "button");
            builder.AddAttribute(25, "class", "skd-close");
            builder.AddAttribute(26, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShareModel.HideDialog));
            builder.AddAttribute(27, "aria-label", "Close");
            builder.AddMarkupContent(28, "×");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(29, "\r\n\r\n            ");

            builder.OpenElement(30, "div");
            builder.AddAttribute(31, "class", "skd-body");

            builder.OpenElement(32, "div");
            builder.AddAttribute(33, "class", "tsd-tabs");
            builder.AddAttribute(34, "role", "tablist");
            builder.OpenElement(35, "button");
            builder.AddAttribute(36, "type", "button");
            builder.AddAttribute(37, "role", "tab");
            // The active class and aria-selected are derived from TabIndex on every render, so the
            // styling and the accessibility state always agree with the selected tab.
            builder.AddAttribute(38, "class", "tsd-tab " + (TabIndex == 1 ? "tsd-tab--active" : ""));
            builder.AddAttribute(39, "aria-selected", TabIndex == 1 ? "true" : "false");
            // Each tab button calls RefreshUIForTab with its fixed index. That call also clears
            // the link, the error and the typed input, which happens even if the already-active
            // tab is clicked again.
            builder.AddAttribute(40, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await RefreshUIForTab(1)));
            builder.AddContent(41, CyveZo.Content.Resource.AnyoneText);
            builder.CloseElement();
            builder.AddMarkupContent(42, "\r\n                    ");
            builder.OpenElement(43, "button");
            builder.AddAttribute(44, "type", "button");
            builder.AddAttribute(45, "role", "tab");
            builder.AddAttribute(46, "class", "tsd-tab " + (TabIndex == 2 ? "tsd-tab--active" : ""));
            builder.AddAttribute(47, "aria-selected", TabIndex == 2 ? "true" : "false");
            builder.AddAttribute(48, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await RefreshUIForTab(2)));
            builder.AddContent(49, CyveZo.Content.Resource.SpecificUsersText);
            builder.CloseElement();
            builder.CloseElement();

            // The recipient input, its error line and the recipient list exist only on tab 2. On
            // tab 1, only the expiry selector, the link callout and the footer are rendered inside
            // the modal.
            if (TabIndex == 2)
            {
                builder.OpenElement(50, "section");
                builder.AddAttribute(51, "class", "skd-section");
                builder.OpenElement(52, "label");
                builder.AddAttribute(53, "class", "skd-label");
                // ChooseUpTo is a format string whose {0} receives the count captured at
                // initialization. For example, a limit of 5 fills {0} with 5.
                builder.AddContent(54, string.Format(CyveZo.Content.Resource.ChooseUpTo, MaxAllowedUsersToShare));
                builder.CloseElement();

                // AddEmail sets ErrorMessage, and RefreshUIForTab or a later valid AddEmail clears
                // it. Because the message is drawn only inside this tab-2 block, it is never
                // visible on tab 1.
                if (!string.IsNullOrEmpty(ShareModel.ErrorMessage))
                {
                    builder.OpenElement(55, "div");
                    builder.AddAttribute(56, "class", "skd-error");
                    builder.AddAttribute(57, "role", "alert");
                    builder.AddMarkupContent(58, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" aria-hidden=\"true\"><circle cx=\"12\" cy=\"12\" r=\"10\"></circle>\r\n                                    <line x1=\"12\" y1=\"8\" x2=\"12\" y2=\"12\"></line>\r\n                                    <line x1=\"12\" y1=\"16\" x2=\"12.01\" y2=\"16\"></line></svg>\r\n                                ");
                    builder.OpenElement(59, "span");
                    builder.AddContent(60, ShareModel.ErrorMessage);
                    builder.CloseElement();
                    builder.CloseElement();
                }

                builder.OpenElement(61, "div");
                builder.AddAttribute(62, "class", "skd-add-row");
                builder.OpenElement(63, "div");
                builder.AddAttribute(64, "class", "skd-input-wrap");
                builder.AddMarkupContent(65, "<svg class=\"skd-input-icon\" width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" aria-hidden=\"true\"><path d=\"M4 4h16a2 2 0 012 2v12a2 2 0 01-2 2H4a2 2 0 01-2-2V6a2 2 0 012-2z\"></path>\r\n                                    <polyline points=\"22 6 12 13 2 6\"></polyline></svg>\r\n                                ");
                builder.OpenElement(66, "input");
                builder.AddAttribute(67, "type", "text");
                builder.AddAttribute(68, "class", "skd-input");
                // The browser stops typing at 150 characters. AddEmail applies no length check of
                // its own.
                builder.AddAttribute(69, "maxlength", "150");
                builder.AddAttribute(70, "placeholder", "someone@example.com");
                builder.AddAttribute(71, "autocomplete", "off");
                // Enter adds the address without a button click. It reads ShareModel.UserInput,
                // which the oninput binder below has already updated for the text just typed.
                builder.AddAttribute(72, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnEmailKeyDown));
                builder.AddAttribute(73, "value", BindConverter.FormatValue(ShareModel.UserInput));
                // Bound on oninput rather than onchange, so the model receives the value on each
                // keystroke, before an Enter keydown reads it.
                builder.AddAttribute(74, "oninput", EventCallback.Factory.CreateBinder(this, value => ShareModel.UserInput = value, ShareModel.UserInput));
                // Tells the renderer that the oninput binder writes back to the value attribute.
                // Blazor can then track the browser's live value during diffing instead of
                // treating it as stale.
                builder.SetUpdatesAttributeName("value");
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(75, "\r\n                            ");
                builder.OpenElement(76, "button");
                builder.AddAttribute(77, "type", "button");
                builder.AddAttribute(78, "class", "skd-btn skd-btn--primary");
                builder.AddAttribute(79, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, AddEmail));
                builder.AddContent(80, CyveZo.Content.Resource.AddPromptText);
                builder.CloseElement();
                builder.CloseElement();

                // A null list and an empty list both fall through to the empty-state block, so the
                // model may leave ReceiverList null without this render failing.
                if (ShareModel.ReceiverList != null && ShareModel.ReceiverList.Any())
                {
                    builder.OpenElement(81, "div");
                    builder.AddAttribute(82, "class", "skd-list-head");
                    builder.OpenElement(83, "h3");
                    builder.AddAttribute(84, "class", "skd-list-title");
                    // The count is passed in already wrapped in parentheses. For example, three
                    // recipients fill the format's {0} with "(3)".
                    builder.AddContent(85, string.Format(CyveZo.Content.Resource.UsersWithAccessText, $"({ShareModel.ReceiverList.Count})"));
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(86, "\r\n                            ");
                    builder.OpenElement(87, "ul");
                    builder.AddAttribute(88, "class", "skd-recipient-list");
                    foreach (EmailAddress receiver in ShareModel.ReceiverList)
                    {
                        // The address string is taken once per row. The avatar, the visible name,
                        // the remove button's label and that button's Remove lambda all use this
                        // same value, so each button removes its own row.
                        string addr = receiver.Address;
                        builder.OpenElement(89, "li");
                        builder.AddAttribute(90, "class", "skd-recipient");
                        builder.OpenElement(91, "span");
                        builder.AddAttribute(92, "class", "skd-recipient-avatar");
                        builder.AddAttribute(93, "aria-hidden", "true");
                        builder.AddContent(94, InitialOf(addr));
                        builder.CloseElement();
                        builder.AddMarkupContent(95, "\r\n                                        ");
                        builder.OpenElement(96, "span");
                        builder.AddAttribute(97, "class", "skd-recipient-name");
                        builder.AddContent(98, addr);
                        builder.CloseElement();
                        builder.AddMarkupContent(99, "\r\n                                        ");
                        builder.OpenElement(100, "button");
                        builder.AddAttribute(101, "type", "button");
                        builder.AddAttribute(102, "class", "tsd-remove-btn");
                        builder.AddAttribute(103, "aria-label", "Remove " + addr);
                        // Removal is by address string, which Remove parses back into an
                        // EmailAddress and matches against the list by equality.
                        builder.AddAttribute(104, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Remove(addr)));
                        // Marks this click as not bubbling past the button, in addition to the
                        // modal-level stopPropagation.
                        builder.AddEventStopPropagationAttribute(105, "onclick", true);
                        builder.AddMarkupContent(106, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\" stroke-linecap=\"round\" aria-hidden=\"true\"><line x1=\"18\" y1=\"6\" x2=\"6\" y2=\"18\"></line>\r\n                                                <line x1=\"6\" y1=\"6\" x2=\"18\" y2=\"18\"></line></svg>");
                        builder.CloseElement();
                        builder.CloseElement();
                    }
                    builder.CloseElement();
                }
                else
                {
                    builder.OpenElement(107, "div");
                    builder.AddAttribute(108, "class", "skd-empty");
                    builder.AddMarkupContent(109, "<svg width=\"32\" height=\"32\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"1.6\" stroke-linecap=\"round\" stroke-linejoin=\"round\" aria-hidden=\"true\"><circle cx=\"12\" cy=\"8\" r=\"4\"></circle>\r\n                                    <path d=\"M4 21v-1a6 6 0 016-6h4a6 6 0 016 6v1\"></path></svg>\r\n                                ");
                    builder.OpenElement(110, "p");
                    builder.AddAttribute(111, "class", "skd-empty-title");
                    builder.AddContent(112, CyveZo.Content.Resource.NoRecipientsTitle);
                    builder.CloseElement();
                    builder.AddMarkupContent(113, "\r\n                                ");
                    builder.OpenElement(114, "p");
                    builder.AddAttribute(115, "class", "skd-empty-sub");
                    builder.AddContent(116, CyveZo.Content.Resource.AddEmailHint);
                    builder.CloseElement();
                    builder.CloseElement();
                }
                builder.CloseElement();
            }

            builder.OpenElement(117, "section");
            builder.AddAttribute(118, "class", "skd-section tsd-expiry-section");
            builder.OpenElement(119, "label");
            builder.AddAttribute(120, "class", "skd-label");
            builder.AddAttribute(121, "for", "tsd-expiry");
            builder.AddContent(122, CyveZo.Content.Resource.ExpireInLabelFirstPart);
            builder.CloseElement();
            builder.AddMarkupContent(123, "\r\n                    ");
            builder.OpenElement(124, "div");
            builder.AddAttribute(125, "class", "tsd-expiry-row");
            builder.OpenElement(126, "div");
            builder.AddAttribute(127, "class", "tsd-select-wrap");
            builder.OpenElement(128, "select");
            builder.AddAttribute(129, "id", "tsd-expiry");
            builder.AddAttribute(130, "class", "tsd-select");
            // The select holds an option key. On change, the binder stores the chosen key in
            // ExpiresInOption, and the value attribute reselects that key on later renders.
            builder.AddAttribute(131, "value", BindConverter.FormatValue(ShareModel.ExpiresInOption));
            builder.AddAttribute(132, "onchange", EventCallback.Factory.CreateBinder(this, value => ShareModel.ExpiresInOption = value, ShareModel.ExpiresInOption));
            builder.SetUpdatesAttributeName("value");
            // Each option's value is the dictionary key and its visible text is the dictionary
            // value. The order shown follows the dictionary's enumeration order.
            foreach (KeyValuePair<string, string> option in ShareModel.ExpiryOptionsList)
            {
                builder.OpenElement(133, "option");
                builder.AddAttribute(134, "value", option.Key);
                builder.AddContent(135, option.Value);
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.AddMarkupContent(136, "\r\n                            ");
            builder.AddMarkupContent(137, "<svg class=\"tsd-select-caret\" width=\"12\" height=\"12\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\" aria-hidden=\"true\"><polyline points=\"6 9 12 15 18 9\"></polyline></svg>");
            builder.CloseElement();
            builder.AddMarkupContent(138, "\r\n\r\n                        ");
            builder.OpenElement(139, "div");
            builder.AddAttribute(140, "class", "tsd-info-wrap");
            // Hover passes the marker "open" to ShowPopup. The tooltip below is drawn only when
            // IsHovered is true and HoveredElement equals that same string, so the two literals
            // must match.
            builder.AddAttribute(141, "onmouseover", EventCallback.Factory.Create<MouseEventArgs>(this, () => ShareModel.ShowPopup("open")));
            builder.AddAttribute(142, "onmouseout", EventCallback.Factory.Create<MouseEventArgs>(this, ShareModel.HidePopup));
            builder.AddMarkupContent(143, "<svg width=\"15\" height=\"15\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" class=\"tsd-info-icon\" aria-label=\"Expiry information\"><circle cx=\"12\" cy=\"12\" r=\"10\"></circle>\r\n                                <line x1=\"12\" y1=\"8\" x2=\"12\" y2=\"8\"></line>\r\n                                <line x1=\"12\" y1=\"12\" x2=\"12\" y2=\"16\"></line></svg>");
            if (ShareModel.IsHovered && ShareModel.HoveredElement == "open")
            {
                builder.OpenElement(144, "div");
                builder.AddAttribute(145, "class", "tsd-tooltip");
                builder.AddAttribute(146, "role", "tooltip");
                builder.AddContent(147, CyveZo.Content.Resource.ShareEncryptedTextDialog);
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // The link callout appears only while SharedLink is non-null. RefreshUIForTab sets it
            // back to null on a tab click, which hides the callout.
            if (ShareModel.SharedLink != null)
            {
                // The copy button is treated as already copied whenever CopiedInfoText is anything
                // other than the empty string. This switches its CSS class, icon and label
                // together.
                bool copied = CopyToClipboardUtility.CopiedInfoText != string.Empty;

                builder.OpenElement(148, "div");
                builder.AddAttribute(149, "class", "tsd-link-callout");
                builder.AddAttribute(150, "role", "status");
                builder.AddMarkupContent(151, "<svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"#16a34a\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" aria-hidden=\"true\"><polyline points=\"20 6 9 17 4 12\"></polyline></svg>\r\n                        ");
                builder.OpenElement(152, "div");
                builder.AddAttribute(153, "class", "tsd-link-body");
                builder.OpenElement(154, "span");
                builder.AddAttribute(155, "class", "tsd-link-label");
                builder.AddContent(156, CyveZo.Content.Resource.LinkReadyMessage);
                builder.CloseElement();
                builder.AddMarkupContent(157, "\r\n                            ");
                builder.OpenElement(158, "span");
                builder.AddAttribute(159, "class", "tsd-link-url");
                builder.AddContent(160, ShareModel.SharedLink);
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(161, "\r\n                        ");
                builder.OpenElement(162, "button");
                builder.AddAttribute(163, "type", "button");
                builder.AddAttribute(164, "class", "tsd-copy-btn " + (copied ? "tsd-copy-btn--copied" : ""));
                builder.AddAttribute(165, "title", CyveZo.Content.Resource.SecretsCopytoClipboard);
                // The link's string form is handed to the clipboard utility. The copied state
                // drawn above comes from that utility's CopiedInfoText, not from this component.
                builder.AddAttribute(166, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await CopyToClipboardUtility.CopyToClipboard(ShareModel.SharedLink.ToString())));
                if (copied)
                {
                    builder.AddMarkupContent(167, "<svg width=\"13\" height=\"13\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\" aria-hidden=\"true\"><polyline points=\"20 6 9 17 4 12\"></polyline></svg>\r\n                                ");
                    builder.OpenElement(168, "span");
                    builder.AddContent(169, CyveZo.Content.Resource.CopiedMessage);
                    builder.CloseElement();
                }
                else
                {
                    builder.AddMarkupContent(170, "<svg width=\"13\" height=\"13\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" aria-hidden=\"true\"><rect x=\"9\" y=\"9\" width=\"13\" height=\"13\" rx=\"2\" ry=\"2\"></rect>\r\n                                    <path d=\"M5 15H4a2 2 0 01-2-2V4a2 2 0 012-2h9a2 2 0 012 2v1\"></path></svg>\r\n                                ");
                    builder.OpenElement(171, "span");
                    builder.AddContent(172, CyveZo.Content.Resource.SecretsCopytoClipboard);
                    builder.CloseElement();
                }
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.AddMarkupContent(173, "\r\n\r\n            ");

            builder.OpenElement(174, "footer");
            builder.AddAttribute(175, "class", "skd-footer");
            builder.OpenElement(176, "button");
            builder.AddAttribute(177, "type", "button");
            builder.AddAttribute(178, "class", "skd-btn skd-btn--ghost");
            builder.AddAttribute(179, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShareModel.HideDialog));
            builder.AddContent(180, CyveZo.Content.Resource.ButtonCancelText);
            builder.CloseElement();
            builder.AddMarkupContent(181, "\r\n                ");
            builder.OpenElement(182, "button");
            builder.AddAttribute(183, "type", "button");
            builder.AddAttribute(184, "class", "skd-btn skd-btn--primary");
            // Disabling the button while IsApplying is true blocks a second click during an
            // in-flight ApplyAsync.
            builder.AddAttribute(185, "disabled", ShareModel.IsApplying);
            // ApplyAsync receives the tab index (1 or 2). It is not given the recipients or the
            // expiry directly; those are already on the model.
            builder.AddAttribute(186, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await ShareModel.ApplyAsync(TabIndex)));
            builder.AddContent(187, CyveZo.Content.Resource.ShareLabel);
            builder.CloseElement();
            builder.CloseElement();

            // While applying, an overlay with the body-mode loader and loading text is drawn over
            // the modal content.
            if (ShareModel.IsApplying)
            {
                builder.OpenElement(188, "div");
                builder.AddAttribute(189, "class", "tsd-apply-overlay");
                builder.OpenComponent<AxLoader>(190);
                builder.AddComponentParameter(191, "Mode", LoaderMode.Body);
                builder.AddComponentParameter(192, "Message", CyveZo.Content.Resource.LoadingText);
                builder.CloseComponent();
                builder.CloseElement();
            }

            // These two closes end the modal and then the backdrop, matching the two elements
            // opened at the top.
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Subscribes with a new lambda each time it initializes, and Dispose removes it, so the
        /// view model does not keep a dialog that has left the page.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
            // The count is fetched here for the label only. See the field comment for how it
            // relates to the limit enforced in AddEmail.
            MaxAllowedUsersToShare = ShareModel.MaxAllowedUsersCountToShare();
            // The lambda is stored in a field rather than added inline. Removing a newly created
            // lambda in Dispose would not match this one, and the view model would keep a
            // reference to this component.
            _onUpdateViewState = async () => await UpdateState();
            ShareModel.OnUpdateViewState += _onUpdateViewState;
        }

        public void Dispose()
        {
            ShareModel.OnUpdateViewState -= _onUpdateViewState;
        }

        private async Task UpdateState()
        {
            // InvokeAsync runs StateHasChanged on the renderer's dispatcher. This matters when the
            // model raises OnUpdateViewState from code that is not on that context.
            await InvokeAsync(StateHasChanged);
        }

        private void AddEmail()
        {
            // The connectivity check comes first and reports through the status alert service
            // rather than the inline error. The input, the list and ErrorMessage are left
            // untouched.
            if (TypeResolve.New<CyveZoOnlineState>().IsOffline)
            {
                _statusAlertService.Error(CyveZo.Content.Resource.NoInternetErrorMessage);
                return;
            }

            // Empty input gets the same message as an invalid address. Any other input first
            // clears the previous error, so a stale message does not survive a later successful
            // add.
            if (string.IsNullOrEmpty(ShareModel.UserInput))
            {
                ShareModel.ErrorMessage = CyveZo.Content.Resource.ValidEmailAddressText;
                return;
            }
            else
            {
                ShareModel.ErrorMessage = "";
            }

            // The checks run in order: parse, then duplicate, then limit, and each failure sets
            // ErrorMessage and stops. For example, with a limit of 5 and five recipients listed, a
            // valid new address gets MaxUsersCountText with 5 and is not added.
            if (!EmailAddress.TryParse(ShareModel.UserInput, out EmailAddress emailAddress))
            {
                ShareModel.ErrorMessage = CyveZo.Content.Resource.ValidEmailAddressText;
                return;
            }
            else if (ShareModel.ReceiverList.Any(su => su == emailAddress))
            {
                ShareModel.ErrorMessage = string.Format(CyveZo.Content.Resource.EmailAlreadyAddedText, emailAddress.Address);
                return;
            }
            else
            {
                // The limit is re-read on every add instead of using the value captured for the
                // label.
                int maxAllowedUsers = ShareModel.MaxAllowedUsersCountToShare();
                if (ShareModel.ReceiverList.Count >= maxAllowedUsers)
                {
                    ShareModel.ErrorMessage = string.Format(CyveZo.Content.Resource.MaxUsersCountText, maxAllowedUsers);
                    return;
                }
                else
                {
                    // On success, the parsed address is appended and the input is cleared. On the
                    // next render, the bound value attribute empties the text box.
                    ShareModel.ReceiverList.Add(emailAddress);
                    ShareModel.UserInput = "";
                }
            }
        }

        private void Remove(string email)
        {
            // The string comes from an address already in the list, so it is parsed back and
            // removed only if an equal entry is present. Otherwise the list is left unchanged.
            var emailAddress = EmailAddress.Parse(email);
            if (ShareModel.ReceiverList.Any(su => su == emailAddress))
            {
                ShareModel.ReceiverList.Remove(emailAddress);
            }
        }

        void OnEmailKeyDown(KeyboardEventArgs e)
        {
            // Only the Enter key triggers an add, and every other key is ignored here. Because the
            // input binds on oninput, ShareModel.UserInput already holds the typed text.
            if (e.Key == "Enter")
            {
                AddEmail();
            }
        }

        private async Task RefreshUIForTab(int tab)
        {
            // Switching tabs resets the link, the error and the typed input. ReceiverList and
            // ExpiresInOption are kept, so recipients added earlier reappear when tab 2 is shown
            // again.
            TabIndex = tab;
            ShareModel.SharedLink = null;
            ShareModel.ErrorMessage = string.Empty;
            ShareModel.UserInput = string.Empty;
        }

        private static string InitialOf(string text)
        {
            if (!string.IsNullOrWhiteSpace(text))
            {
                return text.Trim().Substring(0, 1).ToUpperInvariant();
            }
            return "?";
        }
    }
}
