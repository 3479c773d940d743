/*
 * Renders a composer panel for a new secured message by building its render tree by hand from an
 * injected view model that holds the whole draft: recipients, visibility, body, parent id and
 * sending state. Typed addresses become recipient chips when the user presses Enter, types a
 * trailing comma, moves focus out of the input or clicks Send. Each commit checks the address,
 * rejects case-insensitive duplicates and rewrites both ReceiverList and the comma-joined
 * ReceiverEmails so the two stay in step. The component subscribes to the model's
 * OnUpdateViewState in OnInitialized, unsubscribes in Dispose, and rerenders through InvokeAsync
 * whenever the model raises it. Send passes the model to its own SentMessageAsync and copies back
 * any error; Discard clears the draft and hides the panel.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.Desktop.Components.Shared;
using CyveZo.App.Shared.Desktop.Models;
using CyveZo.App.Shared.ViewModels.SecuredMessenger;
using CyveZo.Core;
using CyveZo.Core.UI;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CyveZo.App.Shared.Desktop.Components.SecuredMessenger;

/// <summary>
/// IDisposable is implemented only to detach the handler from the view model's event; Blazor calls
/// Dispose when the component leaves the render tree.
/// </summary>
public class New : ComponentBase, IDisposable
{
    [Inject] private IJSRuntime jsRuntime { get; set; } = null!;
    /// <summary>
    /// Holds every draft field the markup reads and writes; the component itself keeps only the
    /// error text and the input reference.
    /// </summary>
    [Inject] private NewSecMsgrViewModel newSecMsgrViewModel { get; set; } = null!;

    /// <summary>
    /// The alert box renders only when this is non-empty. AddEmail sets it for invalid or duplicate
    /// addresses, SendAsync copies it from the view model, and a successful add or any view-model
    /// update clears it.
    /// </summary>
    private string ErrorMessage { get; set; } = null!;

    /// <summary>Source for the "0 / 100,000" counter shown above the textarea.</summary>
    private string CharCount
    {
        get
        {
            // A null body counts as 0. The N0 format uses the current culture's group separator,
            // so 12345 characters shows as 12,345 under an English culture.
            var len = newSecMsgrViewModel.EncryptedMessage?.Length ?? 0;
            return len.ToString("N0");
        }
    }

    /// <summary>True when there's enough to send (≥1 recipient and a body) and we're not already in-flight.</summary>
    private bool CanSend =>
        !newSecMsgrViewModel.IsSending
        && newSecMsgrViewModel.ReceiverList!.Any()
        && !string.IsNullOrWhiteSpace(newSecMsgrViewModel.EncryptedMessage);

    /// <summary>
    /// Sequence numbers are constants tied to source position, and they repeat inside loops, so
    /// diffing matches chips and options by position. When editing, keep each number unique and in
    /// increasing source order.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Returning before any element is opened renders nothing, which is how hiding the draft
        // closes the panel.
        if (!newSecMsgrViewModel.IsVisible)
            return;

        builder.OpenElement(0, "section");
        builder.AddAttribute(1, "class", "ncm");
        builder.AddAttribute(2, "id", "new-message-section");
        builder.AddAttribute(3, "aria-label", "New secured message");

        // Header
        builder.OpenElement(4, "header");
        builder.AddAttribute(5, "class", "ncm-head");
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "ncm-head-text");
        builder.OpenElement(8, "h2");
        builder.AddAttribute(9, "class", "ncm-title");
        builder.AddMarkupContent(10, "<svg class=\"ncm-title-icon\" width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" aria-hidden=\"true\"><rect x=\"3\" y=\"11\" width=\"18\" height=\"11\" rx=\"2\"></rect>\r\n                        <path d=\"M7 11V7a5 5 0 0110 0v4\"></path></svg>\r\n                    ");
        builder.AddContent(11, Content.Resource.NewMessageText);
        builder.CloseElement();
        builder.AddMarkupContent(12, "\r\n                ");
        builder.OpenElement(13, "p");
        builder.AddAttribute(14, "class", "ncm-sub");
        builder.AddContent(15, Content.Resource.EndToEndEncryptionDescription);
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(16, "\r\n            ");
        builder.OpenElement(17, "button");
        builder.AddAttribute(18, "type", "button");
        builder.AddAttribute(19, "class", "ncm-x");
        // The header cross runs DeleteDraftMessage, so closing the panel also throws away the
        // draft.
        builder.AddAttribute(20, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, DeleteDraftMessage));
        builder.AddAttribute(21, "title", "Discard draft");
        builder.AddAttribute(22, "aria-label", "Close");
        builder.AddMarkupContent(23, "×");
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(24, "\r\n\r\n        ");

        // Body
        builder.OpenElement(25, "div");
        builder.AddAttribute(26, "class", "ncm-body");
        builder.OpenElement(27, "div");
        builder.AddAttribute(28, "class", "ncm-row");

        // Recipients
        builder.OpenElement(29, "div");
        builder.AddAttribute(30, "class", "ncm-field ncm-field--grow");
        builder.OpenElement(31, "label");
        builder.AddAttribute(32, "class", "ncm-label");
        builder.AddAttribute(33, "for", "ncm-to-input");
        builder.AddContent(34, Content.Resource.ToText);
        builder.CloseElement();
        builder.AddMarkupContent(35, "\r\n                    ");
        builder.OpenElement(36, "div");
        builder.AddAttribute(37, "class", "ncm-chips");
        // A click on empty space in the chip area moves focus into the text input through the
        // captured reference.
        builder.AddAttribute(38, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, FocusToInput));
        // Each lambda below captures this iteration's receiver, so every chip's handlers act on
        // that chip's own address.
        foreach (var receiver in newSecMsgrViewModel.ReceiverList!)
        {
            builder.OpenElement(39, "span");
            builder.AddAttribute(40, "class", "ncm-chip");
            builder.AddAttribute(41, "title", "Click to edit — " + receiver.EmailAddress);
            builder.AddAttribute(42, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => EditEmail(receiver.EmailAddress)));
            // Keeps a chip click from bubbling to the chip area's FocusToInput handler. EditEmail
            // already focuses the input.
            builder.AddEventStopPropagationAttribute(43, "onclick", true);
            builder.AddAttribute(44, "style", "cursor:pointer");
            builder.OpenElement(45, "span");
            builder.AddAttribute(46, "class", "ncm-chip-text");
            builder.AddContent(47, receiver.EmailAddress);
            builder.CloseElement();
            builder.AddMarkupContent(48, "\r\n                                ");
            builder.OpenElement(49, "button");
            builder.AddAttribute(50, "type", "button");
            builder.AddAttribute(51, "class", "ncm-chip-x");
            builder.AddAttribute(52, "title", "Remove");
            builder.AddAttribute(53, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => RemoveEmail(receiver.EmailAddress)));
            // Without this, clicking the remove button would bubble to the chip span and run
            // EditEmail, which would put the removed address back into the input.
            builder.AddEventStopPropagationAttribute(54, "onclick", true);
            builder.AddMarkupContent(55, "×");
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.OpenElement(56, "input");
        builder.AddAttribute(57, "id", "ncm-to-input");
        builder.AddAttribute(58, "type", "email");
        builder.AddAttribute(59, "class", "ncm-chip-input");
        // The placeholder changes as soon as one chip exists.
        builder.AddAttribute(60, "placeholder", newSecMsgrViewModel.ReceiverList!.Any() ? "Add another…" : Content.Resource.BusinessSubscriptionEmailPlaceholder);
        builder.AddAttribute(61, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, HandleKeyPress));
        builder.AddAttribute(62, "onfocusout", EventCallback.Factory.Create<FocusEventArgs>(this, HandleFocusOut));
        builder.AddAttribute(63, "value", BindConverter.FormatValue(newSecMsgrViewModel.UserEmail));
        // Every keystroke goes through HandleToInput rather than a plain setter, so that a
        // trailing comma can commit a chip. SetUpdatesAttributeName then tells the renderer that
        // the browser changes value itself.
        builder.AddAttribute(64, "oninput", EventCallback.Factory.CreateBinder(this, (string value) => HandleToInput(value), newSecMsgrViewModel.UserEmail));
        builder.SetUpdatesAttributeName("value");
        // The reference is valid only after the first render. FocusToInput and EditEmail both
        // ignore a failed focus.
        builder.AddElementReferenceCapture(65, value => _toInputRef = value);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(66, "\r\n                ");

        // Visibility
        builder.OpenElement(67, "div");
        builder.AddAttribute(68, "class", "ncm-field ncm-field--visibility");
        builder.OpenElement(69, "label");
        builder.AddAttribute(70, "class", "ncm-label");
        builder.AddAttribute(71, "for", "ncm-visibility");
        builder.AddContent(72, Content.Resource.VisibilityText);
        builder.CloseElement();
        builder.AddMarkupContent(73, "\r\n                    ");
        builder.OpenElement(74, "div");
        builder.AddAttribute(75, "class", "ncm-select-wrap");
        builder.OpenElement(76, "select");
        builder.AddAttribute(77, "id", "ncm-visibility");
        builder.AddAttribute(78, "class", "ncm-select");
        builder.AddAttribute(79, "value", BindConverter.FormatValue(newSecMsgrViewModel.Visibility));
        // The options are strings from MessageVisibilityList, while the binding converts to and
        // from the SecureMsgrVisibility enum. Each option string therefore has to parse as that
        // enum for a chosen option to reach the model.
        builder.AddAttribute(80, "onchange", EventCallback.Factory.CreateBinder<SecureMsgrVisibility>(this, value => newSecMsgrViewModel.Visibility = value, newSecMsgrViewModel.Visibility));
        builder.SetUpdatesAttributeName("value");
        foreach (string visibility in newSecMsgrViewModel.MessageVisibilityList)
        {
            builder.OpenElement(81, "option");
            builder.AddAttribute(82, "value", visibility);
            builder.AddContent(83, visibility);
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.AddMarkupContent(84, "\r\n                        ");
        builder.AddMarkupContent(85, "<svg class=\"ncm-select-chev\" width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\" aria-hidden=\"true\"><polyline points=\"6 9 12 15 18 9\"></polyline></svg>");
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(86, "\r\n\r\n            ");

        builder.OpenElement(87, "p");
        builder.AddAttribute(88, "class", "ncm-hint ncm-recipient-hint");
        // The cast renders the hint resource as raw markup, so any HTML tags in the resource
        // appear as elements instead of text.
        builder.AddContent(89, (MarkupString)Content.Resource.RecipientInputHint);
        builder.CloseElement();

        if (!string.IsNullOrEmpty(ErrorMessage))
        {
            builder.OpenElement(90, "div");
            builder.AddAttribute(91, "class", "ncm-error");
            builder.AddAttribute(92, "role", "alert");
            builder.AddMarkupContent(93, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.2\"><circle cx=\"12\" cy=\"12\" r=\"10\"></circle>\r\n                        <line x1=\"12\" y1=\"8\" x2=\"12\" y2=\"12\"></line>\r\n                        <line x1=\"12\" y1=\"16\" x2=\"12.01\" y2=\"16\"></line></svg>\r\n                    ");
            builder.OpenElement(94, "span");
            builder.AddContent(95, ErrorMessage);
            builder.CloseElement();
            builder.CloseElement();
        }

        // Message
        builder.OpenElement(96, "div");
        builder.AddAttribute(97, "class", "ncm-field ncm-field--grow ncm-field--message");
        builder.OpenElement(98, "div");
        builder.AddAttribute(99, "class", "ncm-message-head");
        builder.OpenElement(100, "label");
        builder.AddAttribute(101, "class", "ncm-label");
        builder.AddAttribute(102, "for", "ncm-body");
        builder.AddContent(103, Content.Resource.MessageLabel);
        builder.CloseElement();
        builder.AddMarkupContent(104, "\r\n                    ");
        builder.OpenElement(105, "span");
        builder.AddAttribute(106, "class", "ncm-char-count");
        builder.AddContent(107, CharCount);
        // The limit text is fixed and matches the textarea's maxlength below. The browser enforces
        // that limit, so CharCount never exceeds 100,000 for typed input.
        builder.AddContent(108, " / 100,000");
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(109, "\r\n                ");
        builder.OpenElement(110, "textarea");
        builder.AddAttribute(111, "id", "ncm-body");
        builder.AddAttribute(112, "class", "ncm-textarea");
        builder.AddAttribute(113, "maxlength", "100000");
        builder.AddAttribute(114, "autofocus");
        builder.AddAttribute(115, "placeholder", Content.Resource.TypeYourMessageHerePlaceHolderText);
        builder.AddAttribute(116, "value", BindConverter.FormatValue(newSecMsgrViewModel.EncryptedMessage));
        // Binding on oninput rather than onchange updates EncryptedMessage, and therefore
        // CharCount and CanSend, after every keystroke instead of on blur.
        builder.AddAttribute(117, "oninput", EventCallback.Factory.CreateBinder(this, (string value) => newSecMsgrViewModel.EncryptedMessage = value, newSecMsgrViewModel.EncryptedMessage));
        builder.SetUpdatesAttributeName("value");
        builder.CloseElement();
        builder.CloseElement();

        // The license policy is resolved again on every render; the info icon appears only when
        // the license has the checked capability.
        if (IsBusinessUser())
        {
            builder.AddMarkupContent(118, "<div class=\"ncm-info\"><svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" aria-hidden=\"true\"><circle cx=\"12\" cy=\"12\" r=\"10\"></circle>\r\n                        <line x1=\"12\" y1=\"16\" x2=\"12\" y2=\"12\"></line>\r\n                        <line x1=\"12\" y1=\"8\" x2=\"12.01\" y2=\"8\"></line></svg></div>");
        }

        // Hidden fields
        builder.OpenElement(119, "input");
        builder.AddAttribute(120, "type", "hidden");
        builder.AddAttribute(121, "id", "reply-message-id-hidden");
        builder.AddAttribute(122, "name", "messengerId");
        // These hidden inputs expose ParentId and ReceiverEmails under fixed ids and names. A user
        // can't edit a hidden input, so their change binders run only when something dispatches a
        // change event on them.
        builder.AddAttribute(123, "value", BindConverter.FormatValue(newSecMsgrViewModel.ParentId));
        builder.AddAttribute(124, "onchange", EventCallback.Factory.CreateBinder<Guid>(this, value => newSecMsgrViewModel.ParentId = value, newSecMsgrViewModel.ParentId));
        builder.SetUpdatesAttributeName("value");
        builder.CloseElement();
        builder.AddMarkupContent(125, "\r\n            ");
        builder.OpenElement(126, "input");
        builder.AddAttribute(127, "type", "hidden");
        builder.AddAttribute(128, "id", "new-member-email-hidden");
        builder.AddAttribute(129, "name", "ReceiverEmails");
        builder.AddAttribute(130, "value", BindConverter.FormatValue(newSecMsgrViewModel.ReceiverEmails));
        builder.AddAttribute(131, "onchange", EventCallback.Factory.CreateBinder(this, (string value) => newSecMsgrViewModel.ReceiverEmails = value, newSecMsgrViewModel.ReceiverEmails));
        builder.SetUpdatesAttributeName("value");
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(132, "\r\n\r\n        ");

        // Footer
        builder.OpenElement(133, "footer");
        builder.AddAttribute(134, "class", "ncm-foot");
        builder.OpenElement(135, "span");
        builder.AddAttribute(136, "class", "ncm-foot-meta");
        if (newSecMsgrViewModel.ReceiverList!.Any())
        {
            // With one receiver the pill reads "1 recipient"; with three it reads "3 recipients".
            // With no receivers the meta span stays empty.
            var count = newSecMsgrViewModel.ReceiverList!.Count();
            builder.OpenElement(137, "span");
            builder.AddAttribute(138, "class", "ncm-foot-pill");
            builder.AddMarkupContent(139, "<svg width=\"12\" height=\"12\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\" aria-hidden=\"true\"><path d=\"M20 21v-2a4 4 0 00-3-3.87\"></path>\r\n                            <path d=\"M4 21v-2a4 4 0 014-4h4a4 4 0 014 4v2\"></path>\r\n                            <circle cx=\"9\" cy=\"7\" r=\"4\"></circle></svg>\r\n                        ");
            builder.AddContent(140, count);
            builder.AddContent(141, " recipient");
            builder.AddContent(142, count == 1 ? "" : "s");
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.AddMarkupContent(143, "\r\n            <span class=\"ncm-foot-spacer\"></span>\r\n            ");
        builder.OpenElement(144, "button");
        builder.AddAttribute(145, "type", "button");
        builder.AddAttribute(146, "class", "ncm-btn ncm-btn--ghost");
        builder.AddAttribute(147, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, DeleteDraftMessage));
        // Discard is disabled while a send is in flight, so the draft can't be cleared under
        // SentMessageAsync.
        builder.AddAttribute(148, "disabled", newSecMsgrViewModel.IsSending);
        builder.AddContent(149, Content.Resource.DiscardButton);
        builder.CloseElement();
        builder.AddMarkupContent(150, "\r\n            ");
        builder.OpenElement(151, "button");
        builder.AddAttribute(152, "type", "button");
        builder.AddAttribute(153, "class", "ncm-btn ncm-btn--primary");
        // Passes the injected model as an argument; SendAsync's parameter has the same name and
        // hides the property inside that method.
        builder.AddAttribute(154, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SendAsync(newSecMsgrViewModel)));
        // Send needs at least one chip and a body that isn't only whitespace. For example, three
        // spaces keep the button disabled even when recipients exist.
        builder.AddAttribute(155, "disabled", !CanSend);
        builder.AddMarkupContent(156, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\" aria-hidden=\"true\"><line x1=\"22\" y1=\"2\" x2=\"11\" y2=\"13\"></line>\r\n                    <polygon points=\"22 2 15 22 11 13 2 9 22 2\"></polygon></svg>\r\n                ");
        builder.AddContent(157, Content.Resource.SendSecurelyButton);
        builder.CloseElement();
        builder.CloseElement();

        // While IsSending is true, an overlay with a loader covers the panel.
        if (newSecMsgrViewModel.IsSending)
        {
            builder.OpenElement(158, "div");
            builder.AddAttribute(159, "class", "ncm-send-popup");
            builder.OpenElement(160, "div");
            builder.AddAttribute(161, "class", "ncm-send-popup-card");
            builder.OpenComponent<AxLoader>(162);
            builder.AddComponentParameter(163, "Mode", LoaderMode.Body);
            builder.AddComponentParameter(164, "Message", "Sending your secured message…");
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        builder.CloseElement();
    }

    protected override void OnInitialized()
    {
        // After this subscription, any change the model announces clears the error and rerenders
        // this component.
        newSecMsgrViewModel.OnUpdateViewState += UpdateState;
        base.OnInitialized();
    }

    /// <summary>
    /// Without this removal, the view model's event would keep referencing this instance and keep
    /// calling it after it leaves the tree.
    /// </summary>
    public void Dispose() => newSecMsgrViewModel.OnUpdateViewState -= UpdateState;

    /// <summary>
    /// Element reference for the chip-input so the chip-wrap div's click handler can
    /// focus it directly.
    /// </summary>
    private ElementReference _toInputRef;

    /// <summary>Click anywhere in the chip-wrap → move focus into the new-recipient input.</summary>
    private async Task FocusToInput()
    {
        // FocusAsync throws when the reference hasn't been captured or interop fails. The empty
        // catch leaves focus where it was and keeps the click from faulting.
        try { await _toInputRef.FocusAsync(); }
        catch { }
    }

    /// <summary>Enter commits the typed address as a chip. A typed comma is handled in HandleToInput.</summary>
    private void HandleKeyPress(KeyboardEventArgs e)
    {
        // Other keys do nothing here; ordinary typing reaches the model through the oninput
        // binder.
        if (e.Key == "Enter")
        {
            if (!string.IsNullOrWhiteSpace(newSecMsgrViewModel.UserEmail))
            {
                var typedEmail = newSecMsgrViewModel.UserEmail.Trim();
                // If the address is rejected, UserEmail keeps the text so the user can correct it,
                // and an error is shown.
                AddEmail(typedEmail);
            }
        }
    }

    /// <summary>Input text ending in a comma commits the text before it as a chip.</summary>
    private void HandleToInput(string value)
    {
        if (value != null && value.EndsWith(","))
        {
            newSecMsgrViewModel.UserEmail = value.TrimEnd(',');
            if (!string.IsNullOrWhiteSpace(newSecMsgrViewModel.UserEmail))
                AddEmail(newSecMsgrViewModel.UserEmail.Trim());
            // Returning here keeps the comma-stripped text from being overwritten by the raw value
            // below.
            return;
        }
        // An ordinary keystroke only stores the text; nothing is validated until a commit.
        newSecMsgrViewModel.UserEmail = value!;
    }

    /// <summary>Auto-commit any typed-but-not-yet-Enter'd address when the input loses focus (so the recipient's chip carries the email by the time Send is hit).</summary>
    private void HandleFocusOut()
    {
        // Because EditEmail moves a chip's address into the input, clicking a chip and then
        // clicking elsewhere adds the address back through this path.
        if (!string.IsNullOrWhiteSpace(newSecMsgrViewModel.UserEmail))
            AddEmail(newSecMsgrViewModel.UserEmail.Trim());
    }

    /// <summary>Click a chip → move its address into the input for editing.</summary>
    private async Task EditEmail(string email)
    {
        // Removing the chip first means the duplicate check won't reject the address when it is
        // recommitted after editing.
        RemoveEmail(email);
        newSecMsgrViewModel.UserEmail = email;
        try { await _toInputRef.FocusAsync(); }
        catch { }
    }

    private void RemoveEmail(string email)
    {
        // The comparison ignores case through ToLower on both sides. With no match, both lists are
        // left untouched.
        if (!newSecMsgrViewModel.ReceiverList!.Any(su => su.EmailAddress.ToLower() == email.ToLower()))
            return;

        newSecMsgrViewModel.ReceiverList = newSecMsgrViewModel.ReceiverList!.Where(su => su.EmailAddress.ToLower() != email.ToLower()).ToList();
        newSecMsgrViewModel.ReceiverEmails = string.Join(",", newSecMsgrViewModel.ReceiverList.Select(su => su.EmailAddress));
    }

    private void AddEmail(string email)
    {
        // On a failed parse, the error is set and both lists and UserEmail stay as they were.
        if (!EmailAddress.TryParse(email, out var _))
        {
            ErrorMessage = Content.Resource.ValidEmailAddressText;
            return;
        }

        if (newSecMsgrViewModel.ReceiverList!.Any(su => su.EmailAddress.ToLower() == email.ToLower()))
        {
            ErrorMessage = Content.Resource.EmailAlreadyAddedText.Replace("${0}", email);
            return;
        }

        // Unlike RemoveEmail, this adds to the existing list in place. Each new receiver gets
        // DateTime.MinValue for Read.
        newSecMsgrViewModel.ReceiverList.Add(new MessengerReceiver { EmailAddress = email, Read = DateTime.MinValue });
        newSecMsgrViewModel.ReceiverEmails = string.Join(",", newSecMsgrViewModel.ReceiverList.Select(su => su.EmailAddress));
        // Clearing the input and the error last means both are cleared only when an address was
        // actually added.
        newSecMsgrViewModel.UserEmail = "";
        ErrorMessage = "";
    }

    private async Task SendAsync(NewSecMsgrViewModel newSecMsgrViewModel)
    {
        // If the user typed an address but never hit Enter or comma to commit it as a
        // chip, commit it now so Send mirrors chip-add intent.
        if (!string.IsNullOrWhiteSpace(newSecMsgrViewModel.UserEmail))
        {
            AddEmail(newSecMsgrViewModel.UserEmail)
;
        }
        // Snapshot the committed recipient count before sending, since a successful
        // send resets the model.
        var recipients = newSecMsgrViewModel.ReceiverList?.Count ?? 0;
        // The model receives itself as the argument.
        await newSecMsgrViewModel.SentMessageAsync(newSecMsgrViewModel);
        // A message not sent keeps its draft, and the view model tells why.
        ErrorMessage = newSecMsgrViewModel.ErrorMessage;

        // Only count successful sends: the draft is hidden after a successful send.
        if (!newSecMsgrViewModel.IsVisible)
        {
            // Reports the count taken before sending, because by this point the model may no
            // longer hold the receivers.
            Desktop.Services.Telemetry.DesktopTelemetry.SecuredMessageSent(recipients);
        }
    }

    private void DeleteDraftMessage()
    {
        // Every draft field that the inputs show is reset; ParentId and Visibility are left as
        // they were.
        newSecMsgrViewModel.UserEmail = "";
        // A new empty list replaces the old one rather than clearing it in place.
        newSecMsgrViewModel.ReceiverList = new List<MessengerReceiver>();
        newSecMsgrViewModel.ReceiverEmails = "";
        newSecMsgrViewModel.EncryptedMessage = "";
        // Setting IsVisible to false makes BuildRenderTree return before emitting anything.
        newSecMsgrViewModel.IsVisible = false;
        // The fields are reset before this call, so whatever it triggers sees an empty, hidden
        // draft.
        newSecMsgrViewModel.UpdateViewState();
    }

    /// <summary>
    /// A LicensePolicy is resolved through TypeResolve on every call. The method returns true only
    /// when the capabilities include MaximumPowerPackSharingPermission.
    /// </summary>
    private bool IsBusinessUser() => TypeResolve.New<Core.Runtime.LicensePolicy>()
        .Capabilities.Has(Core.Runtime.LicenseCapability.MaximumPowerPackSharingPermission);
    private void OpenGroupCreationPage() => BrowseUtility.RedirectToAccountWebUrl("{0}Group/Index");
    private void OpenGroupPage() => BrowseUtility.RedirectTo("https://vendor.example/information/group/");

    private void UpdateState()
    {
        // Any model update clears the component's error, so an alert lasts only until the model
        // next raises the event.
        ErrorMessage = "";
        // InvokeAsync runs StateHasChanged on the renderer's dispatcher, because the event may
        // fire from another context. The returned task is discarded, so the handler doesn't wait
        // for the rerender.
        _ = InvokeAsync(StateHasChanged);
    }
}
