/*
 * Renders a recipient-management panel for sharing the current secret and routes its input to a
 * per-component ShareSecretViewModel. That view model holds the email being typed, the suggestion
 * list, the chosen access duration and the recipients, and raises OnUpdateViewState to trigger a
 * re-render. Typing and focus run searches and open a suggestion popup. Script code closes the
 * popup on an outside click through HideSuggestions. Submitting the form adds a recipient, and
 * Apply saves the list, records a usage count and shows a success alert. A shared _isApplying flag
 * disables the controls and ignores their clicks while the save is in progress.
 */
using System.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using CyveZo.App.Entitlement.Services;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Shared.ViewModels.Secret;
using AccountStatusViewModel = CyveZo.App.Shared.ViewModels.AccountStatusViewModel;
using CyveZo.Abstractions;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Content;

namespace CyveZo.App.Shared.Desktop.Components.Home;

/// <summary>
/// Blazor <c>SharePasswordComponent</c>. Initialises a <see cref="ShareSecretViewModel"/>,
/// wires change notifications, and renders the Add Share panel with
/// inline-field autocomplete suggestions.
/// </summary>
public class SharePasswordComponent : ComponentBase, IDisposable
{
    /// <summary>
    /// Created in OnInitialized and unsubscribed in Dispose. While it is null, BuildRenderTree
    /// emits nothing, and every other member assumes it has been set.
    /// </summary>
    private ShareSecretViewModel? _vm;
    /// <summary>
    /// Refreshed by the element reference capture on each render, and passed to the
    /// registerOutsideClick script so the input itself is not treated as an outside click.
    /// </summary>
    private ElementReference _inputRef;

    /// <summary>True when the currently selected secret was shared with the current user by its owner.</summary>
    private bool _isSharedView;

    [Inject]
    private IJSRuntime JSRuntime { get; set; } = default!;

    [Inject]
    private IStatusAlertService StatusAlertService { get; set; } = default!;

    /// <summary>
    /// Injected shared view model that supplies the business-subscription flag, the two banner link
    /// handlers and the current user's email used for the shared-view check.
    /// </summary>
    [Inject]
    private ViewSecretViewModel ViewSecretViewModel { get; set; } = default!;

    [Inject]
    private SecretService SecretService { get; set; } = default!;

    /// <summary>
    /// Builds the markup by hand. Each sequence number is a fixed constant tied to its position in
    /// this method rather than a running counter, so Blazor's diff can match elements across
    /// renders, including elements emitted inside the loops and conditional branches.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Recipients of someone else's secret get no panel at all, since _isSharedView is set once
        // at initialisation.
        if (_vm is null || _isSharedView) return;

        builder.OpenElement(0, "div");
        // The modifier class follows the subscription. With a business subscription the class
        // string becomes "spd-panel spd-panel--business", otherwise "spd-panel
        // spd-panel--premium".
        builder.AddAttribute(1, "class", "spd-panel " + (ViewSecretViewModel.HasBusinessSubscription ? "spd-panel--business" : "spd-panel--premium"));

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "spd-panel-header");
        builder.AddMarkupContent(4, "<div class=\"spd-panel-icon\" aria-hidden=\"true\"><svg width=\"18\" height=\"18\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\"><rect x=\"3\" y=\"11\" width=\"18\" height=\"11\" rx=\"2\" ry=\"2\"></rect>\r\n                    <path d=\"M7 11V7a5 5 0 0110 0v4\"></path></svg></div>\r\n            ");
        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "spd-panel-header-content");
        builder.OpenElement(7, "h3");
        builder.AddAttribute(8, "class", "spd-panel-title");
        builder.AddContent(9, Resource.ShareAccessTitle);
        builder.CloseElement();
        // The subtitle paragraph is emitted only for a non-empty title, so an empty or null title
        // leaves no blank line under the heading.
        if (!string.IsNullOrEmpty(_vm.SharedSecretTitle))
        {
            builder.OpenElement(10, "p");
            builder.AddAttribute(11, "class", "spd-panel-sub spd-panel-sub--clamped");
            builder.AddContent(12, _vm.SharedSecretTitle);
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();

        // Business subscribers see a banner with the learn-more and create-group buttons. Everyone
        // else sees a single information paragraph instead.
        if (ViewSecretViewModel.HasBusinessSubscription)
        {
            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "skd-biz-banner spd-biz-banner");
            builder.AddAttribute(15, "role", "note");
            builder.AddMarkupContent(16, "<svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" aria-hidden=\"true\"><circle cx=\"9\" cy=\"7\" r=\"3\"></circle>\r\n                    <path d=\"M3 21v-2a4 4 0 014-4h4a4 4 0 014 4v2\"></path>\r\n                    <circle cx=\"17\" cy=\"6\" r=\"2\"></circle>\r\n                    <path d=\"M21 21v-2a4 4 0 00-3-3.86\"></path></svg>\r\n                ");
            builder.OpenElement(17, "span");
            builder.AddAttribute(18, "class", "skd-biz-banner-text");
            builder.AddContent(19, Resource.GroupInfoText);
            builder.AddContent(20, " ");
            builder.OpenElement(21, "strong");
            builder.AddContent(22, Resource.GroupFeatureText);
            builder.CloseElement();
            builder.AddContent(23, " ");
            builder.AddContent(24, Resource.YetText);
            builder.AddMarkupContent(25, "\r\n                    ");
            builder.OpenElement(26, "button");
            builder.AddAttribute(27, "type", "button");
            builder.AddAttribute(28, "class", "skd-link");
            // Creating the callback with this as receiver means the component re-renders after the
            // handler runs.
            builder.AddAttribute(29, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ViewSecretViewModel.GoToLearmoreLink));
            builder.AddContent(30, Resource.LearnMoreLinkLabel);
            builder.CloseElement();
            builder.AddMarkupContent(31, "\r\n                    ");
            builder.AddContent(32, Resource.GroupInfoText1);
            builder.AddMarkupContent(33, "\r\n                    ");
            builder.OpenElement(34, "button");
            builder.AddAttribute(35, "type", "button");
            builder.AddAttribute(36, "class", "skd-link");
            builder.AddAttribute(37, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ViewSecretViewModel.GoToCreateGroupLink));
            builder.AddContent(38, Resource.CreateGroupInfoTexts);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(39, "p");
            builder.AddAttribute(40, "class", "spd-info-text");
            builder.AddContent(41, Resource.ShareSecretInformationText);
            builder.CloseElement();
        }

        // The alert block appears only while the view model holds a non-empty error message.
        if (!string.IsNullOrEmpty(_vm.ErrorMessage))
        {
            builder.OpenElement(42, "div");
            builder.AddAttribute(43, "class", "skd-error");
            builder.AddAttribute(44, "role", "alert");
            builder.AddMarkupContent(45, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" aria-hidden=\"true\"><circle cx=\"12\" cy=\"12\" r=\"10\"></circle>\r\n                    <line x1=\"12\" y1=\"8\" x2=\"12\" y2=\"12\"></line>\r\n                    <line x1=\"12\" y1=\"16\" x2=\"12.01\" y2=\"16\"></line></svg>\r\n                ");
            builder.OpenElement(46, "span");
            builder.AddContent(47, _vm.ErrorMessage);
            builder.CloseElement();
            builder.CloseElement();
        }

        // Because the Add button below is type submit, pressing Enter in the email input also runs
        // AddUser through this onsubmit handler.
        builder.OpenElement(48, "form");
        builder.AddAttribute(49, "class", "spd-add-row");
        builder.AddAttribute(50, "onsubmit", EventCallback.Factory.Create<EventArgs>(this, AddUser));

        builder.OpenElement(51, "div");
        builder.AddAttribute(52, "class", "skd-input-wrap spd-input-wrap");
        builder.AddMarkupContent(53, "<svg class=\"skd-input-icon\" width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" aria-hidden=\"true\"><path d=\"M4 4h16a2 2 0 012 2v12a2 2 0 01-2 2H4a2 2 0 01-2-2V6a2 2 0 012-2z\"></path>\r\n                    <polyline points=\"22 6 12 13 2 6\"></polyline></svg>\r\n                ");
        builder.OpenElement(54, "input");
        builder.AddAttribute(55, "id", "spd-email-input");
        builder.AddAttribute(56, "type", "text");
        builder.AddAttribute(57, "class", "skd-input");
        builder.AddAttribute(58, "autocomplete", "off");
        builder.AddAttribute(59, "placeholder", "someone@example.com");
        // Each keystroke runs SuggestUsersAsync, and focusing the input runs ShowSuggestionsAsync,
        // which also registers the outside-click script.
        builder.AddAttribute(60, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, SuggestUsersAsync));
        builder.AddAttribute(61, "onfocus", EventCallback.Factory.Create<FocusEventArgs>(this, ShowSuggestionsAsync));
        // The input is locked when the view model disallows a new entry or while Apply is running.
        builder.AddAttribute(63, "disabled", !_vm.CanEnableNewShareSecretUserEntry || _isApplying);
        builder.AddAttribute(64, "value", BindConverter.FormatValue(_vm.SecretSharingUserEmail));
        // The two-way binding writes SecretSharingUserEmail only on the change event, not on each
        // keystroke. SetUpdatesAttributeName marks value as browser-updated so the diff reconciles
        // it with what the user typed.
        builder.AddAttribute(65, "onchange", EventCallback.Factory.CreateBinder(this, value => _vm.SecretSharingUserEmail = value, _vm.SecretSharingUserEmail));
        builder.SetUpdatesAttributeName("value");
        builder.AddElementReferenceCapture(66, reference => _inputRef = reference);
        builder.CloseElement();

        // A null suggestion list counts as empty, so the popup needs both the show flag and at
        // least one entry.
        if (_vm.ShowUserSuggestion && (_vm.SuggestedUnSharedUsers?.Any() ?? false))
        {
            builder.OpenElement(67, "ul");
            builder.AddAttribute(68, "class", "skd-suggestions");
            builder.AddAttribute(69, "id", "spd-suggestion-popup");
            builder.AddAttribute(70, "role", "listbox");
            foreach (SecretSharedUserViewModel suggestion in _vm.SuggestedUnSharedUsers)
            {
                // An entry with a group name is shown as a group. Otherwise its email address is
                // used, or an empty string when there is no email.
                bool isGroup = !string.IsNullOrEmpty(suggestion.GroupName);
                string displayName = isGroup ? suggestion.GroupName : suggestion.UserEmail?.Address ?? "";
                builder.OpenElement(71, "li");
                builder.AddAttribute(72, "class", "skd-suggestion");
                builder.AddAttribute(73, "role", "option");
                // The lambda captures the loop variable for this entry. Clicks are ignored while
                // applying, and null names are passed as empty strings.
                builder.AddAttribute(74, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                {
                    if (!_isApplying)
                        _vm.SelectSuggestion(suggestion.GroupName ?? string.Empty, suggestion.UserEmail?.Address ?? string.Empty);
                }));
                builder.OpenElement(75, "span");
                // Users get a letter avatar from InitialOf, for example "bob@mail" gives "B".
                // Groups get an icon and the extra group modifier class.
                builder.AddAttribute(76, "class", "skd-suggestion-avatar " + (isGroup ? "skd-suggestion-avatar--group" : ""));
                if (isGroup)
                    builder.AddMarkupContent(77, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" aria-hidden=\"true\"><circle cx=\"9\" cy=\"7\" r=\"3\"></circle>\r\n                                            <path d=\"M3 21v-2a4 4 0 014-4h4a4 4 0 014 4v2\"></path>\r\n                                            <circle cx=\"17\" cy=\"6\" r=\"2\"></circle>\r\n                                            <path d=\"M21 21v-2a4 4 0 00-3-3.86\"></path></svg>");
                else
                    builder.AddContent(78, InitialOf(displayName));
                builder.CloseElement();
                builder.AddMarkupContent(79, "\r\n                                ");
                builder.OpenElement(80, "span");
                builder.AddAttribute(81, "class", "skd-suggestion-text");
                builder.AddContent(82, displayName);
                builder.CloseElement();
                if (isGroup)
                    builder.AddMarkupContent(83, "<span class=\"skd-suggestion-tag\">Group</span>");
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        builder.CloseElement();

        builder.AddMarkupContent(84, "\r\n\r\n            ");
        builder.OpenElement(85, "div");
        builder.AddAttribute(86, "class", "spd-visibility-wrap");
        // The select is bound to VisibilityType on change, and its options come from
        // VisibilityTypeList. A null list renders a select with no options.
        builder.OpenElement(87, "select");
        builder.AddAttribute(88, "class", "spd-visibility-select");
        builder.AddAttribute(89, "title", "Access duration");
        builder.AddAttribute(90, "disabled", _isApplying);
        builder.AddAttribute(91, "value", BindConverter.FormatValue(_vm.VisibilityType));
        builder.AddAttribute(92, "onchange", EventCallback.Factory.CreateBinder(this, value => _vm.VisibilityType = value, _vm.VisibilityType));
        builder.SetUpdatesAttributeName("value");
        foreach (string visibility in _vm.VisibilityTypeList ?? Enumerable.Empty<string>())
        {
            builder.OpenElement(93, "option");
            builder.AddAttribute(94, "value", visibility);
            builder.AddContent(95, visibility);
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.AddMarkupContent(96, "\r\n                ");
        builder.AddMarkupContent(97, "<svg class=\"spd-select-caret\" width=\"12\" height=\"12\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\" aria-hidden=\"true\"><polyline points=\"6 9 12 15 18 9\"></polyline></svg>");
        builder.CloseElement();

        builder.AddMarkupContent(98, "\r\n\r\n            ");
        builder.OpenElement(99, "button");
        builder.AddAttribute(100, "type", "submit");
        builder.AddAttribute(101, "class", "skd-btn skd-btn--primary");
        // Add is enabled only when the view model allows it and no Apply is in flight.
        builder.AddAttribute(102, "disabled", !_vm.CanEnableAddShareSecret || _isApplying);
        builder.AddContent(103, Resource.AddPromptText);
        builder.CloseElement();
        builder.CloseElement();

        builder.AddMarkupContent(104, "\r\n\r\n        ");
        builder.OpenElement(105, "div");
        builder.AddAttribute(106, "class", "spd-list-head");
        builder.OpenElement(107, "span");
        builder.AddAttribute(108, "class", "skd-list-title");
        builder.AddContent(109, Resource.AddedUsersAccessText);
        builder.AddContent(110, " (");
        // A null recipient list shows a count of 0, matching the empty-state branch below.
        builder.AddContent(111, _vm.ShareSecretUserList?.Count ?? 0);
        builder.AddMarkupContent(112, ")\r\n            ");
        builder.CloseElement();
        builder.CloseElement();

        // Any recipients give the list. A null or empty list gives the empty-state block instead.
        if (_vm.ShareSecretUserList != null && _vm.ShareSecretUserList.Any())
        {
            builder.OpenElement(113, "div");
            builder.AddAttribute(114, "class", "spd-list-wrap");
            builder.OpenElement(115, "ul");
            builder.AddAttribute(116, "class", "skd-recipient-list spd-recipient-list");
            foreach (SecretSharedUserViewModel user in _vm.ShareSecretUserList)
            {
                string displayName = !string.IsNullOrEmpty(user.GroupName) ? user.GroupName : user.UserEmail?.Address ?? "";
                // The row menu is open for a row only when the view model's menu flag is set and
                // its stored email equals this row's UserEmail.
                bool isMenuOpen = _vm.CanContextMenuOpened && _vm.UserEmailForContextMenuAction == user.UserEmail;
                builder.OpenElement(117, "li");
                builder.AddAttribute(118, "class", "skd-recipient spd-recipient " + (isMenuOpen ? "spd-recipient--active" : ""));
                builder.OpenElement(119, "span");
                builder.AddAttribute(120, "class", "skd-recipient-avatar");
                builder.AddAttribute(121, "aria-hidden", "true");
                builder.AddContent(122, InitialOf(displayName));
                builder.CloseElement();
                builder.AddMarkupContent(123, "\r\n                            ");
                builder.OpenElement(124, "span");
                builder.AddAttribute(125, "class", "skd-recipient-name");
                builder.AddContent(126, displayName);
                builder.CloseElement();
                builder.AddMarkupContent(127, "\r\n                            ");
                builder.OpenElement(128, "span");
                builder.AddAttribute(129, "class", "spd-visibility-badge");
                builder.AddContent(130, (object)user.Visibility);
                builder.CloseElement();
                builder.AddMarkupContent(131, "\r\n                            ");
                builder.OpenElement(132, "button");
                builder.AddAttribute(133, "type", "button");
                builder.AddAttribute(134, "class", "skd-recipient-menu-btn");
                builder.AddAttribute(135, "aria-label", "Recipient options");
                builder.AddAttribute(136, "disabled", _isApplying);
                // Selecting the row hands it to UpdatedSelectedUser, which decides whether the
                // menu opens for it. Clicks are ignored while applying.
                builder.AddAttribute(137, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                {
                    if (!_isApplying)
                        _vm.UpdatedSelectedUser(user);
                }));
                // Stopping propagation keeps this click from reaching onclick handlers on ancestor
                // elements.
                builder.AddEventStopPropagationAttribute(138, "onclick", true);
                builder.AddMarkupContent(139, "<svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"currentColor\" aria-hidden=\"true\"><circle cx=\"5\" cy=\"12\" r=\"1.6\"></circle>\r\n                                    <circle cx=\"12\" cy=\"12\" r=\"1.6\"></circle>\r\n                                    <circle cx=\"19\" cy=\"12\" r=\"1.6\"></circle></svg>");
                builder.CloseElement();
                if (isMenuOpen)
                {
                    builder.OpenElement(140, "div");
                    builder.AddAttribute(141, "class", "spd-row-menu");
                    builder.AddAttribute(142, "role", "menu");
                    // The open menu also stops propagation, so clicks inside it do not reach
                    // ancestor handlers.
                    builder.AddEventStopPropagationAttribute(143, "onclick", true);
                    builder.OpenElement(144, "button");
                    builder.AddAttribute(145, "type", "button");
                    builder.AddAttribute(146, "class", "skd-context-item skd-context-item--danger spd-row-menu-item");
                    builder.AddAttribute(147, "role", "menuitem");
                    builder.AddAttribute(148, "disabled", _isApplying);
                    // Removal acts on the user the view model recorded from the row's menu button,
                    // not on a value passed here.
                    builder.AddAttribute(149, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                    {
                        if (!_isApplying)
                            _vm.RemoveSelectedSharedUser();
                    }));
                    builder.AddMarkupContent(150, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" aria-hidden=\"true\"><polyline points=\"3 6 5 6 21 6\"></polyline>\r\n                                            <path d=\"M19 6l-1.5 14a2 2 0 01-2 2H8.5a2 2 0 01-2-2L5 6\"></path>\r\n                                            <path d=\"M10 11v6M14 11v6\"></path>\r\n                                            <path d=\"M9 6V4a2 2 0 012-2h2a2 2 0 012 2v2\"></path></svg>\r\n                                        ");
                    builder.OpenElement(151, "span");
                    builder.AddContent(152, Resource.UnSharePromptText);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(153, "div");
            builder.AddAttribute(154, "class", "skd-empty spd-empty");
            builder.AddMarkupContent(155, "<svg width=\"32\" height=\"32\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"1.6\" stroke-linecap=\"round\" stroke-linejoin=\"round\" aria-hidden=\"true\"><rect x=\"3\" y=\"11\" width=\"18\" height=\"11\" rx=\"2\" ry=\"2\"></rect>\r\n                    <path d=\"M7 11V7a5 5 0 0110 0v4\"></path></svg>\r\n                ");
            builder.OpenElement(156, "p");
            builder.AddAttribute(157, "class", "skd-empty-title");
            builder.AddContent(158, Resource.NoSharedUsersMessage);
            builder.CloseElement();
            builder.AddMarkupContent(159, "\r\n                ");
            builder.OpenElement(160, "p");
            builder.AddAttribute(161, "class", "skd-empty-sub");
            builder.AddContent(162, Resource.AddEmailHint);
            builder.CloseElement();
            builder.CloseElement();
        }

        builder.OpenElement(163, "div");
        builder.AddAttribute(164, "class", "spd-apply-row");
        builder.OpenElement(165, "button");
        builder.AddAttribute(166, "type", "button");
        // While applying, the button gets the loading class and shows a spinner with the applying
        // text instead of the apply label.
        builder.AddAttribute(167, "class", "skd-btn skd-btn--primary " + (_isApplying ? "spd-btn--loading" : ""));
        builder.AddAttribute(168, "disabled", !_vm.EnableApplyButton || _isApplying);
        builder.AddAttribute(169, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ApplyAsync));
        if (_isApplying)
        {
            builder.AddMarkupContent(170, "<span class=\"spd-spinner\" aria-hidden=\"true\"></span>\r\n                    ");
            builder.OpenElement(171, "span");
            builder.AddContent(172, Resource.ApplyingStatus);
            builder.CloseElement();
        }
        else
        {
            builder.AddContent(173, Resource.ApplyLabel);
        }
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();
    }

    /// <summary>
    /// Each component instance builds its own view model over the injected SecretService and
    /// subscribes before the first render. _isSharedView is true only when the current secret has a
    /// non-null SharedWith and its owner email differs from the current user's. A null
    /// CurrentSecret yields false.
    /// </summary>
    protected override void OnInitialized()
    {
        base.OnInitialized();
        _vm = new ShareSecretViewModel(SecretService);
        _vm.OnUpdateViewState += OnViewModelChanged;
        _isSharedView = SecretService.CurrentSecret?.SharedWith is not null &&
                        SecretService.CurrentSecret.OwnerEmail != ViewSecretViewModel.UserEmail;
    }

    /// <summary>
    /// Removing the handler stops the view model from re-rendering a component that has been
    /// disposed.
    /// </summary>
    public void Dispose()
    {
        if (_vm is not null)
            _vm.OnUpdateViewState -= OnViewModelChanged;
    }

    /// <summary>
    /// InvokeAsync moves the re-render onto the renderer's synchronization context, so the view
    /// model may raise its event from any thread.
    /// </summary>
    private void OnViewModelChanged() => InvokeAsync(StateHasChanged);

    /// <summary>
    /// Blocked while Apply runs. Otherwise the view model adds the typed entry to its recipient
    /// list.
    /// </summary>
    private void AddUser()
    {
        if (_isApplying) return;
        _vm!.AddUserToSharedList();
    }

    /// <summary>
    /// Set only for the duration of ApplyAsync. The render code reads it to disable controls, and
    /// the click lambdas and AddUser check it to ignore input.
    /// </summary>
    private bool _isApplying;

    /// <summary>
    /// Returns at once if a save is already running. Blazor re-renders at the first await, so the
    /// spinner and disabled controls appear during the save. Only a true result from
    /// ApplyShareSecret records a ShareKey usage at the current subscription level, shows the
    /// success alert and disables Apply. The finally block clears the flag even when a call throws,
    /// and the exception still propagates.
    /// </summary>
    private async Task ApplyAsync()
    {
        if (_isApplying) return;
        _isApplying = true;
        // The popup is closed before saving, so no suggestion stays open during the save.
        _vm!.HideUnSharedUsersSuggestionPopup();
        try
        {
            if (await _vm.ApplyShareSecret())
            {
                await TypeResolve.New<UserEntitlementService>()
                                 .InsertUserUsageCount(LimitedCapability.ShareKey,
                                                       TypeResolve.New<AccountStatusViewModel>()
                                                                  .SubscriptionLevel);
                StatusAlertService.Success("Share Key recipients updated successfully.");
                _vm.EnableApplyButton = false;
            }
        }
        finally
        {
            _isApplying = false;
        }
    }

    /// <summary>
    /// With text already typed, the search runs on that text. With no text, the popup opens with
    /// the unshared users. A new DotNetObjectReference to this component is then passed to the
    /// script so it can call HideSuggestions.
    /// </summary>
    private async Task ShowSuggestionsAsync()
    {
        if (!string.IsNullOrEmpty(_vm!.SecretSharingUserEmail))
            _vm.PerformSearch(_vm.SecretSharingUserEmail);
        else
            _vm.ShowUnSharedUsersSuggestionPopup();
        await JSRuntime.InvokeVoidAsync("registerOutsideClick", _inputRef, "spd-suggestion-popup", DotNetObjectReference.Create(this));
    }

    /// <summary>
    /// At this point the binder has not yet copied the new text, because it updates on change. So
    /// the first search inside ShowSuggestionsAsync sees the previous value, and the later search
    /// uses the event's current text in lower case, for example "Bob@Mail" becomes "bob@mail".
    /// </summary>
    private async Task SuggestUsersAsync(ChangeEventArgs e)
    {
        await ShowSuggestionsAsync();
        _vm!.PerformSearch(e.Value?.ToString()?.ToLower() ?? string.Empty);
    }

    /// <summary>
    /// Called from script after a click outside the input and the popup. StateHasChanged is called
    /// directly because a call from script does not re-render on its own.
    /// </summary>
    [JSInvokable]
    public void HideSuggestions()
    {
        _vm!.HideUnSharedUsersSuggestionPopup();
        StateHasChanged();
    }

    /// <summary>Returns the first non-whitespace character of <paramref name="text"/>, uppercased, or "?" if empty.</summary>
    private static string InitialOf(string? text)
    {
        if (string.IsNullOrWhiteSpace(text)) return "?";
        // Trimming first makes leading spaces irrelevant, for example "  bob" trims to "bob" and
        // yields "B".
        var trimmed = text.Trim();
        return trimmed.Substring(0, 1).ToUpperInvariant();
    }
}
