/*
 * Renders the application's top bar as a hand-built Blazor render tree: the current page's title
 * and subtitle, an update pill when an update is offered, global search, a notification button,
 * and a settings gear whose dropdown holds language, inactivity sign-out, privacy toggles and
 * buttons into the encryption and advanced settings popups. PopupService tracks whether the
 * settings menu is open. Three local flags decide which of this component's own popups BuildPopups
 * adds on each render. OnInitializedAsync subscribes to change events from the navigation, popup
 * and settings services, so changes made elsewhere re-render the bar through InvokeAsync. The
 * encrypt-password flow is a round trip: the encryption service raises PasswordUIRequested, the
 * component shows EncryptFilePasswordPopup, and the user's result, or null on cancel, goes back
 * through ResolveFromUI.
 */
using CyveZo.App.Shared.Desktop.Components.PopupDialog;
using CyveZo.App.Shared.Desktop.Components.Shared;
using CyveZo.App.Shared.Desktop.Models;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.Desktop.ViewModels;
using CyveZo.App.Shared.Desktop.ViewModels.Main;
using CyveZo.App.Shared.Models;
using CyveZo.App.Shared.Services;
using CyveZo.Content;
using static CyveZo.Core.Resolve;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace CyveZo.App.Shared.Desktop.Components.HomePage
{
    public partial class TopBar : ComponentBase, IDisposable
    {
        /// <summary>
        /// Raises PasswordUIRequested when an encryption run needs a password, and receives the
        /// answer through ResolveFromUI; the subscription is made in OnInitializedAsync and removed
        /// in Dispose.
        /// </summary>
        [Inject] private EncryptionOptionsService _encryptionOptionsService { get; set; } = default!;
        [Inject] private UserService userService { get; set; } = default!;
        [Inject] private PaidFeaturegateService paidFeaturegateService { get; set; } = default!;
        [Inject] private NavPageService navPageService { get; set; } = default!;
        [Inject] private PopupService popupService { get; set; } = default!;
        [Inject] private AppLocalizationOptions localizationOptions { get; set; } = default!;
        /// <summary>
        /// Used only for the "setTheme" and "setHtmlLang" JavaScript calls in the settings
        /// handlers.
        /// </summary>
        [Inject] private IJSRuntime JSRuntime { get; set; } = default!;
        /// <summary>
        /// Supplies the list of privacy toggles and decides what happens on row clicks, update
        /// clicks and the inactivity upgrade prompt.
        /// </summary>
        [Inject] private TopBarViewModel topBarVm { get; set; } = default!;
        [Inject] private TopMenuViewModel TopMenuViewModel { get; set; } = default!;
        /// <summary>
        /// Read and written by this component: language selection, theme, inactivity timeout and
        /// the busy state of the hide-recent-files toggle all live here.
        /// </summary>
        [Inject] private AppSettingsViewModel SettingsViewModel { get; set; } = default!;
        [Inject] private NavigationManager Navigation { get; set; } = default!;

        /// <summary>
        /// When set to false, BuildPopups leaves BatchOperationToast out of the tree; the default
        /// of true keeps it for hosts that never set the parameter.
        /// </summary>
        [Parameter] public bool ShowBatchToast { get; set; } = true;

        // ── State ─────────────────────────────────────────────────────────────

        private Action? _onSettingsUpdate;
        /// <summary>
        /// Each of these three flags, while true, makes BuildPopups add its popup component;
        /// setting one back to false removes that component on the next render.
        /// </summary>
        private bool _advOpen;
        private bool _encSettingsOpen;
        private bool _encFlowPwdOpen;
        /// <summary>
        /// Starts at 1 so the password popup has a count before any request arrives;
        /// OnEncryptPasswordRequested overwrites it with the request's RemainingFiles.
        /// </summary>
        private int _encFlowFileCount = 1;
        /// <summary>
        /// Never null: a null default password from a request is stored as an empty string before
        /// it is passed to the popup.
        /// </summary>
        private string _encFlowDefaultPassword = string.Empty;

        // ── Layout ────────────────────────────────────────────────────────────

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The integer first arguments are Blazor sequence numbers used to diff renders; the
            // helper methods continue the same numbering (10–24 pill, 27–33 bell, 41–147 menu,
            // 154–174 popups), so every call site keeps its own fixed, increasing number even
            // though the tree is split across methods.
            builder.OpenElement(0, "header");
            builder.AddAttribute(1, "class", "topbar");

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "topbar-left");
            builder.OpenElement(4, "h1");
            builder.AddAttribute(5, "class", "nav-page-title");
            // The title is read fresh on each render; navPageService.OnUpdateViewState triggers
            // that render when the active page changes.
            builder.AddContent(6, navPageService.CurrentPage.Title);
            builder.CloseElement();
            builder.CloseElement();
            // These markup strings only add whitespace text nodes between elements and carry no
            // content.
            builder.AddMarkupContent(7, "\r\n    ");

            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "topbar-right");
            // ShowUpdate is bound in OnInitializedAsync, so the pill appears or disappears as soon
            // as the view model raises a change for it.
            if (TopMenuViewModel.ShowUpdate)
            {
                BuildUpdatePill(builder);
            }
            builder.OpenComponent<GlobalSearchComponent>(25);
            builder.CloseComponent();
            builder.AddMarkupContent(26, "\r\n\r\n        \r\n\r\n        ");
            BuildNotificationButton(builder);
            builder.AddMarkupContent(33, "\r\n\r\n        \r\n        ");

            builder.OpenElement(34, "div");
            builder.AddAttribute(35, "class", "settings-wrapper");
            builder.OpenElement(36, "button");
            // When the menu is closed the class ends with a trailing space, which the browser
            // ignores.
            builder.AddAttribute(37, "class", "icon-btn " + (popupService.SettingsMenuOpen ? "icon-btn--active" : ""));
            // Only the service's open state is toggled here; the service's OnChange event
            // re-renders this component, which then adds or drops the menu block below.
            builder.AddAttribute(38, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, popupService.ToggleSettingsMenu));
            builder.AddAttribute(39, "title", "Settings");
            builder.AddMarkupContent(40, "<img src=\"images/default/IcoExtrFtrs1.svg\" alt=\"settings gear img\">");
            builder.CloseElement();
            // The menu is rendered inside settings-wrapper, as a sibling of the gear button.
            if (popupService.SettingsMenuOpen)
            {
                BuildSettingsMenu(builder);
            }
            builder.CloseElement();
            // This closes topbar-right; the header itself stays open so the subtitle block below
            // is placed inside it.
            builder.CloseElement();

            builder.AddMarkupContent(148, "\r\n    ");
            builder.OpenElement(149, "div");
            builder.AddAttribute(150, "class", "topbar-subtitle");
            builder.OpenElement(151, "p");
            builder.AddAttribute(152, "class", "page-subtitle");
            builder.AddContent(153, navPageService.CurrentPage.Subtitle);
            builder.CloseElement();
            builder.CloseElement();
            // Closes the header element opened at the top of this method.
            builder.CloseElement();

            // The popups are rendered after the header as its siblings, not inside it.
            BuildPopups(builder);
        }

        private void BuildUpdatePill(RenderTreeBuilder builder)
        {
            // The mandatory flag picks the class, tooltip, icon and label. For example, a
            // mandatory update gives "update-pill update-pill--mandatory" with the fixed security
            // tooltip. A normal one uses VersionHoverText, or ClickToDownloadText only when that
            // text is null; an empty hover text is used as is.
            bool mandatory = TopMenuViewModel.IsMandatoryUpdate;
            string pillClass = mandatory ? "update-pill--mandatory" : "update-pill--normal";
            string pillTitle = mandatory
                ? "Required security update — install now"
                : TopMenuViewModel.VersionHoverText ?? Resource.ClickToDownloadText;

            builder.OpenElement(10, "button");
            builder.AddAttribute(11, "class", "update-pill " + pillClass);
            builder.AddAttribute(12, "title", pillTitle);
            builder.AddAttribute(13, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnUpdateClick));
            if (mandatory)
            {
                builder.AddMarkupContent(14, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\"><circle cx=\"12\" cy=\"12\" r=\"10\"></circle>\r\n                        <line x1=\"12\" y1=\"8\" x2=\"12\" y2=\"12\"></line>\r\n                        <line x1=\"12\" y1=\"16\" x2=\"12.01\" y2=\"16\"></line></svg>\r\n                    ");
                builder.OpenElement(15, "span");
                builder.AddAttribute(16, "class", "update-pill-label");
                builder.AddContent(17, Resource.UpdateRequiredText);
                builder.CloseElement();
            }
            else
            {
                builder.AddMarkupContent(18, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><polyline points=\"8 12 12 16 16 12\"></polyline>\r\n                        <line x1=\"12\" y1=\"3\" x2=\"12\" y2=\"16\"></line>\r\n                        <path d=\"M5 19h14\"></path></svg>\r\n                    ");
                builder.OpenElement(19, "span");
                builder.AddAttribute(20, "class", "update-pill-label");
                builder.AddContent(21, Resource.UpdateAvailableTitle);
                builder.CloseElement();
            }
            // The version span is added only when the label has text, so a null or empty label
            // leaves the pill with just the icon and the title label.
            if (!string.IsNullOrEmpty(TopMenuViewModel.AvailableVersionLabel))
            {
                builder.OpenElement(22, "span");
                builder.AddAttribute(23, "class", "update-pill-version");
                builder.AddContent(24, TopMenuViewModel.AvailableVersionLabel);
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        private void BuildNotificationButton(RenderTreeBuilder builder)
        {
            builder.OpenElement(27, "button");
            builder.AddAttribute(28, "class", "icon-btn notif-bell-btn");
            builder.AddAttribute(29, "title", Resource.PromptNotificationsText);
            builder.AddAttribute(30, "aria-label", Resource.PromptNotificationsText);
            // Shared popups are closed before navigating, so an open settings menu does not stay
            // over the new page.
            builder.AddAttribute(31, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
            {
                popupService.CloseAllPopups();
                // forceLoad false routes inside the app without reloading, and replace false adds
                // a history entry so Back returns to the previous page.
                Navigation.NavigateTo("/notification", forceLoad: false, replace: false);
                // Marking the page active in the nav service is what moves the title and subtitle
                // to the notification page.
                navPageService.SetActivePage("/notification");
            }));
            builder.AddMarkupContent(32, "<svg width=\"17\" height=\"17\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><path d=\"M18 8A6 6 0 006 8c0 7-3 9-3 9h18s-3-2-3-9M13.73 21a2 2 0 01-3.46 0\"></path></svg>");
            builder.CloseElement();
        }

        private void BuildSettingsMenu(RenderTreeBuilder builder)
        {
            builder.OpenElement(41, "div");
            builder.AddAttribute(42, "class", "settings-menu");
            // Stops clicks inside the menu from bubbling to click handlers on enclosing elements;
            // the menu's own buttons still receive them.
            builder.AddEventStopPropagationAttribute(43, "onclick", true);

            builder.OpenElement(44, "div");
            builder.AddAttribute(45, "class", "sm-header");
            builder.OpenElement(46, "span");
            builder.AddAttribute(47, "class", "sm-title");
            builder.AddContent(48, Resource.SettingsPageTitle);
            builder.CloseElement();
            builder.AddMarkupContent(49, "\r\n                        ");
            builder.OpenElement(50, "button");
            builder.AddAttribute(51, "class", "sm-close");
            // Closes every popup the service tracks rather than toggling the menu, so the menu
            // cannot be reopened by this button.
            builder.AddAttribute(52, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, popupService.CloseAllPopups));
            builder.AddMarkupContent(53, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\"><line x1=\"18\" y1=\"6\" x2=\"6\" y2=\"18\"></line>\r\n                                <line x1=\"6\" y1=\"6\" x2=\"18\" y2=\"18\"></line></svg>");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(54, "\r\n\r\n                    \r\n                    ");

            // Language
            builder.OpenElement(55, "div");
            builder.AddAttribute(56, "class", "sm-section");
            builder.OpenElement(57, "div");
            builder.AddAttribute(58, "class", "sm-section-label");
            builder.AddMarkupContent(59, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><circle cx=\"12\" cy=\"12\" r=\"10\"></circle>\r\n                                <line x1=\"2\" y1=\"12\" x2=\"22\" y2=\"12\"></line>\r\n                                <path d=\"M12 2a15.3 15.3 0 014 10 15.3 15.3 0 01-4 10 15.3 15.3 0 01-4-10 15.3 15.3 0 014-10z\"></path></svg>\r\n                            ");
            builder.AddContent(60, Resource.OptionsLanguageToolStripMenuItemText);
            builder.CloseElement();
            builder.AddMarkupContent(61, "\r\n                        ");
            builder.OpenElement(62, "div");
            builder.AddAttribute(63, "class", "sm-select-wrap");
            builder.OpenElement(64, "select");
            builder.AddAttribute(65, "class", "sm-select");
            // Shows the current culture as selected; OnInitializedAsync fills SelectedLanguage
            // from UserSettings.CultureName when that culture is in the supported list.
            builder.AddAttribute(66, "value", SettingsViewModel.SelectedLanguage);
            // A plain onchange handler is used instead of binding, because changing the language
            // does more than store a value: it also updates the page language and reloads.
            builder.AddAttribute(67, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, OnLanguageChangedAsync));
            // One option per supported culture, in list order; the culture's Name is the submitted
            // value and its DisplayName the visible text.
            foreach (CultureOption culture in localizationOptions.SupportedCultures)
            {
                builder.OpenElement(68, "option");
                builder.AddAttribute(69, "value", culture.Name);
                builder.AddContent(70, culture.DisplayName);
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.AddMarkupContent(71, "\r\n                            ");
            builder.AddMarkupContent(72, "<svg class=\"sm-select-chevron\" width=\"12\" height=\"12\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\"><polyline points=\"6 9 12 15 18 9\"></polyline></svg>");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(73, "\r\n\r\n                    <div class=\"sm-divider\"></div>\r\n\r\n                    \r\n                    ");

            // Occupies sequence numbers 74–97, between the language section and the privacy
            // section.
            BuildInactivitySection(builder);
            builder.AddMarkupContent(98, "\r\n\r\n                    <div class=\"sm-divider\"></div>\r\n\r\n                    \r\n                    ");

            // Privacy & security toggles
            builder.OpenElement(99, "div");
            builder.AddAttribute(100, "class", "sm-section");
            builder.OpenElement(101, "div");
            builder.AddAttribute(102, "class", "sm-section-label");
            builder.AddMarkupContent(103, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><path d=\"M12 2L4 6v6c0 5 3.5 10 8 11.35C16.5 22 20 17 20 12V6L12 2z\"></path></svg>\r\n                            ");
            // The cast to MarkupString inserts the resource text as raw HTML instead of
            // HTML-encoding it.
            builder.AddContent(104, (MarkupString)Resource.TopBarPrivacySecurity);
            builder.CloseElement();
            // The toggle list is rebuilt on each render, so each row reflects the view model's
            // state at that moment. ToggleThemeAsync is passed in so the theme toggle also runs
            // the JavaScript theme switch and the re-render here.
            foreach (SettingToggle tog in topBarVm.BuildSettingToggles(ToggleThemeAsync))
            {
                BuildSettingToggleRow(builder, tog);
            }
            builder.CloseElement();
            builder.AddMarkupContent(134, "\r\n\r\n                    <div class=\"sm-divider\"></div>\r\n\r\n                    \r\n                    ");

            // Encryption settings
            builder.OpenElement(135, "button");
            builder.AddAttribute(136, "class", "sm-advanced-btn");
            // OpenEncryptionSettingsPopup closes the service's popups, which include this menu,
            // before raising the local flag.
            builder.AddAttribute(137, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OpenEncryptionSettingsPopup));
            builder.AddMarkupContent(138, "<svg width=\"15\" height=\"15\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" style=\"flex-shrink:0;\"><rect x=\"3\" y=\"11\" width=\"18\" height=\"11\" rx=\"2\"></rect>\r\n                            <path d=\"M7 11V7a5 5 0 0110 0v4\"></path></svg>\r\n                        Encryption Settings\r\n                        ");
            builder.AddMarkupContent(139, "<svg class=\"sm-adv-arrow\" width=\"13\" height=\"13\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><polyline points=\"9 18 15 12 9 6\"></polyline></svg>");
            builder.CloseElement();
            builder.AddMarkupContent(140, "\r\n\r\n                    \r\n                    ");

            // Advanced settings
            builder.OpenElement(141, "button");
            builder.AddAttribute(142, "class", "sm-advanced-btn");
            // Like the encryption button, this first closes the settings menu through the service
            // and then opens the advanced popup.
            builder.AddAttribute(143, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OpenAdvancedPopup));
            builder.AddMarkupContent(144, "<img src class=\"Ico-advsd-setts\">\r\n                        ");
            builder.AddContent(145, Resource.AdvancedSettingsText);
            builder.AddMarkupContent(146, "\r\n                        ");
            builder.AddMarkupContent(147, "<svg class=\"sm-adv-arrow\" width=\"13\" height=\"13\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><polyline points=\"9 18 15 12 9 6\"></polyline></svg>");
            builder.CloseElement();

            builder.CloseElement();
        }

        private void BuildInactivitySection(RenderTreeBuilder builder)
        {
            builder.OpenElement(74, "div");
            builder.AddAttribute(75, "class", "sm-section");
            builder.OpenElement(76, "div");
            builder.AddAttribute(77, "class", "sm-section-label");
            builder.AddMarkupContent(78, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><circle cx=\"12\" cy=\"12\" r=\"10\"></circle>\r\n                                <polyline points=\"12 6 12 12 16 14\"></polyline></svg>\r\n                            ");
            builder.AddContent(79, Resource.IdleSignOutToolStripMenuItemText);
            // When inactivity sign-out is not enabled, a lock icon is added next to the label, and
            // clicking it opens the upgrade popup through topBarVm.
            if (!SettingsViewModel.EnableInActivitySignOut)
            {
                builder.OpenElement(80, "span");
                builder.AddAttribute(81, "class", "nav-lock-icon");
                builder.AddAttribute(82, "title", "Locked! Upgrade to unlock");
                builder.AddAttribute(83, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, topBarVm.ShowInactivitySignOutUpgradePopup));
                builder.AddMarkupContent(84, "<svg width=\"13\" height=\"13\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"#f59e0b\" stroke-width=\"2.5\"><rect x=\"3\" y=\"11\" width=\"18\" height=\"11\" rx=\"2\"></rect><path d=\"M7 11V7a5 5 0 0110 0v4\"></path></svg>");
                builder.CloseElement();
            }
            builder.CloseElement();

            // The radio options are rendered only when the feature is enabled; otherwise the
            // section shows nothing but the label and the lock.
            if (SettingsViewModel.EnableInActivitySignOut)
            {
                builder.OpenElement(85, "div");
                builder.AddAttribute(86, "class", "sm-radio-group");
                foreach (int opt in SettingsViewModel.InactivityTimeoutOptions)
                {
                    // Exactly the option equal to the current timeout is marked: if
                    // InactivitySignOut is 15 and 15 is among the options, only that label gets
                    // the active class and only its input is checked.
                    bool selected = SettingsViewModel.InactivitySignOut == opt;
                    builder.OpenElement(87, "label");
                    builder.AddAttribute(88, "class", "sm-radio-item " + (selected ? "sm-radio-item--active" : ""));
                    builder.OpenElement(89, "input");
                    builder.AddAttribute(90, "type", "radio");
                    // A shared name groups the inputs, so the browser keeps at most one of them
                    // checked.
                    builder.AddAttribute(91, "name", "inactivity");
                    builder.AddAttribute(92, "value", opt);
                    builder.AddAttribute(93, "checked", selected);
                    // The foreach variable is fresh on each iteration, so each handler captures
                    // and passes its own option value.
                    builder.AddAttribute(94, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, async e => await SettingsViewModel.OnInactivityContextMenu(opt, e)));
                    builder.CloseElement();
                    builder.AddMarkupContent(95, "\r\n                                        <span class=\"sm-radio-dot\"></span>\r\n                                        ");
                    // Visible text is the number followed by " mins", for example "15 mins".
                    builder.AddContent(96, opt);
                    builder.AddMarkupContent(97, " mins\r\n                                    ");
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        private void BuildSettingToggleRow(RenderTreeBuilder builder, SettingToggle tog)
        {
            // A row is locked when its toggle is not enabled. Only a locked row gets role "button"
            // and tabindex 0, which makes it keyboard-focusable. An enabled row gets tabindex -1,
            // which keeps it out of the tab order.
            bool locked = !tog.IsEnable;
            builder.OpenElement(105, "div");
            builder.AddAttribute(106, "class", "sm-toggle-row settings-menu-item-container " + (locked ? "sm-toggle-row--locked" : ""));
            // Row clicks go to OnSettingToggleRowClick for every row, locked or not; the view
            // model decides what a click means.
            builder.AddAttribute(107, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnSettingToggleRowClick(tog)));
            builder.AddAttribute(108, "role", locked ? "button" : "");
            builder.AddAttribute(109, "tabindex", locked ? 0 : -1);
            builder.OpenElement(110, "img");
            builder.AddAttribute(111, "class", tog.ImageClass);
            builder.AddAttribute(112, "alt", tog.ImageClass);
            builder.CloseElement();
            builder.AddMarkupContent(113, "\r\n                                ");
            builder.OpenElement(114, "div");
            builder.AddAttribute(115, "class", "sm-toggle-info");
            builder.OpenElement(116, "span");
            builder.AddAttribute(117, "class", "sm-toggle-label");
            builder.AddContent(118, tog.Label);
            builder.CloseElement();
            builder.AddMarkupContent(119, "\r\n                                    ");
            builder.OpenElement(120, "span");
            builder.AddAttribute(121, "class", "sm-toggle-desc");
            builder.AddContent(122, tog.Description);
            builder.CloseElement();
            builder.CloseElement();

            // Enabled rows get an on/off switch; locked rows get only the lock icon in the else
            // branch.
            if (tog.IsEnable)
            {
                // Only the hide-recent-files row can be busy, and it is matched by comparing its
                // label with the resource text, so renaming that resource changes which row this
                // applies to.
                bool busy = tog.Label == Resource.OptionsHideRecentFilesToolStripMenuItemText && SettingsViewModel.IsHideRecentFilesBusy;
                builder.OpenElement(123, "button");
                builder.AddAttribute(124, "class", "toggle-switch " + (tog.IsOn ? "toggle-switch--on" : "") + " " + (!tog.IsEnable ? "toggle-switch--locked" : ""));
                // A null style or a false disabled value makes Blazor leave the attribute out
                // entirely, so an idle switch carries neither attribute.
                builder.AddAttribute(125, "style", busy ? "opacity:.55;cursor:progress;" : null);
                builder.AddAttribute(126, "disabled", busy);
                // bool.ToString gives "True" or "False", so it is lowercased to the "true"/"false"
                // form that ARIA attributes expect.
                builder.AddAttribute(127, "aria-busy", busy.ToString().ToLower());
                // Stops the switch click from reaching the row's own click handler, so toggling
                // does not also run OnSettingToggleRowClick.
                builder.AddEventStopPropagationAttribute(128, "onclick", tog.IsEnable);
                builder.AddAttribute(129, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () =>
                {
                    if (tog.IsEnable)
                    {
                        // The toggle's own action runs first, then the component re-renders so the
                        // switch shows the new state.
                        await tog.OnClickFunc();
                        await RefreshComponentAsync();
                    }
                }));
                // Busy wins over everything else; otherwise the tooltip offers the opposite of the
                // current state, for example "Turn off" when IsOn is true.
                builder.AddAttribute(130, "title", busy ? "Loading recent files…" : tog.IsEnable ? (tog.IsOn ? "Turn off" : "Turn on") : "Locked — click to upgrade");
                builder.AddAttribute(131, "aria-pressed", tog.IsOn.ToString().ToLower());
                builder.AddMarkupContent(132, "<span class=\"toggle-thumb\"></span>");
                builder.CloseElement();
            }
            else
            {
                builder.AddMarkupContent(133, "<span class=\"nav-lock-icon\" title=\"Locked — click to upgrade\" aria-hidden=\"true\"><svg width=\"13\" height=\"13\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"#f59e0b\" stroke-width=\"2.5\"><rect x=\"3\" y=\"11\" width=\"18\" height=\"11\" rx=\"2\"></rect><path d=\"M7 11V7a5 5 0 0110 0v4\"></path></svg></span>");
            }
            builder.CloseElement();
        }

        private void BuildPopups(RenderTreeBuilder builder)
        {
            // These three popups exist in the tree only while their flags are true, so each
            // opening creates a fresh component and each closing removes it; the components
            // rendered further down are always present.
            if (_advOpen)
            {
                builder.OpenComponent<AdvancedOptionsPopup>(154);
                builder.AddComponentParameter(155, "IsOpen", _advOpen);
                builder.AddComponentParameter(156, "OnClose", EventCallback.Factory.Create(this, CloseAdvancedPopup));
                builder.CloseComponent();
            }
            if (_encSettingsOpen)
            {
                builder.OpenComponent<EncryptionSettingsPopup>(157);
                builder.AddComponentParameter(158, "IsOpen", _encSettingsOpen);
                builder.AddComponentParameter(159, "OnClose", EventCallback.Factory.Create(this, CloseEncryptionSettingsPopup));
                builder.CloseComponent();
            }
            if (_encFlowPwdOpen)
            {
                builder.OpenComponent<EncryptFilePasswordPopup>(160);
                builder.AddComponentParameter(161, "IsOpen", _encFlowPwdOpen);
                builder.AddComponentParameter(162, "FileCount", _encFlowFileCount);
                builder.AddComponentParameter(163, "DefaultPassword", _encFlowDefaultPassword);
                builder.AddComponentParameter(164, "OnClose", EventCallback.Factory.Create(this, CancelEncryptFlowPassword));
                // The typed callback hands the popup's FilePasswordResult to
                // HandleEncryptFlowPassword, while OnClose routes to the cancel path.
                builder.AddComponentParameter(165, "OnPasswordSet", EventCallback.Factory.Create<FilePasswordResult>(this, HandleEncryptFlowPassword));
                builder.CloseComponent();
            }
            builder.OpenComponent<HelpOverlay>(166);
            builder.CloseComponent();
            builder.AddMarkupContent(167, "\r\n");
            builder.OpenComponent<AppConfigurationDialog>(168);
            builder.CloseComponent();
            builder.AddMarkupContent(169, "\r\n");
            builder.OpenComponent<VaultSettingsPopup>(170);
            builder.CloseComponent();
            builder.AddMarkupContent(171, "\r\n\r\n");
            builder.OpenComponent<ProgressBar>(172);
            builder.CloseComponent();
            if (ShowBatchToast)
            {
                builder.OpenComponent<BatchOperationToast>(173);
                builder.CloseComponent();
            }
            builder.OpenComponent<ErrorReportPopup>(174);
            builder.CloseComponent();
        }

        // ── Lifecycle ──────────────────────────────────────────────────────────

        protected override async Task OnInitializedAsync()
        {
            // Handlers from services may fire outside the renderer's context, so each one
            // re-renders through InvokeAsync instead of calling StateHasChanged directly.
            await base.OnInitializedAsync();
            navPageService.OnUpdateViewState += () => InvokeAsync(StateHasChanged);
            popupService.OnChange += () => InvokeAsync(StateHasChanged);
            // The settings handler is kept in a field so that the same delegate instance can be
            // removed in Dispose; a new lambda would not match the subscribed one.
            _onSettingsUpdate = () => InvokeAsync(() => RefreshComponentAsync());
            SettingsViewModel.OnUpdateViewState += _onSettingsUpdate;
            _encryptionOptionsService.PasswordUIRequested += OnEncryptPasswordRequested;
            // The settings view model is initialized before the stored culture is matched against
            // the supported list.
            SettingsViewModel.Initialized();
            // If the stored culture is not in the supported list, or localizationOptions is null,
            // the language fields are left as the view model set them.
            string? currentCulture = UserSettings.CultureName;
            var option = localizationOptions?.SupportedCultures
                         .FirstOrDefault(c => c.Name == currentCulture);
            if (option is not null)
            {
                SettingsViewModel.SelectedLanguage = option.Name;
                SettingsViewModel.SelectedLanguageImageUrl = option.ImageUrl;
                SettingsViewModel.SelectedLanguageDisplayName = option.DisplayName;
            }
            // The update view model is initialized before its ShowUpdate and IsMandatoryUpdate
            // changes are bound to re-render this component.
            TopMenuViewModel.Initialize();
            TopMenuViewModel.BindPropertyChanged<bool>(nameof(TopMenuViewModel.ShowUpdate), _ => InvokeAsync(StateHasChanged));
            TopMenuViewModel.BindPropertyChanged<bool>(nameof(TopMenuViewModel.IsMandatoryUpdate), _ => InvokeAsync(StateHasChanged));
        }

        /// <summary>
        /// The settings-view-model handler, whose delegate is stored, and the password request
        /// handler are detached here.
        /// </summary>
        public void Dispose()
        {
            // Clearing the field after unsubscribing means a second Dispose call skips this step.
            if (_onSettingsUpdate is not null)
            {
                SettingsViewModel.OnUpdateViewState -= _onSettingsUpdate;
                _onSettingsUpdate = null;
            }
            _encryptionOptionsService.PasswordUIRequested -= OnEncryptPasswordRequested;
        }

        // ── Settings handlers ─────────────────────────────────────────────────

        private async Task ToggleThemeAsync()
        {
            // The mode is switched first, so DarkTheme is read after the change: switching from
            // light makes DarkTheme true and sends "dark" to setTheme.
            SettingsViewModel.SwitchDarkMode();
            await JSRuntime.InvokeVoidAsync("setTheme", SettingsViewModel.DarkTheme ? "dark" : "light");
            await RefreshComponentAsync();
        }

        private async Task OnLanguageChangedAsync(ChangeEventArgs e)
        {
            // An empty value, a missing localizationOptions or a culture not in the supported list
            // ends the handler with no change.
            string? cultureName = e.Value?.ToString();
            if (string.IsNullOrEmpty(cultureName) || localizationOptions is null) return;

            var option = localizationOptions.SupportedCultures
                         .FirstOrDefault(c => c.Name == cultureName);
            if (option is null) return;

            SettingsViewModel.SelectedLanguage = option.Name;
            SettingsViewModel.SelectedLanguageImageUrl = option.ImageUrl;
            SettingsViewModel.SelectedLanguageDisplayName = option.DisplayName;
            // The view model fields are set before SetLanguage is called. setHtmlLang then reads
            // UserSettings.CultureName after that call, so it gets the culture as stored by
            // SetLanguage.
            SettingsViewModel.SetLanguage(option.Name);

            await JSRuntime.InvokeVoidAsync("setHtmlLang", UserSettings.CultureName);
            // forceLoad true reloads the current URI from the server instead of routing inside the
            // app, so the whole page renders again under the new language.
            Navigation.NavigateTo(Navigation.Uri, forceLoad: true);
        }

        private void OnSettingToggleRowClick(SettingToggle tog)
        {
            // The view model returns a flag for each row click; when it returns false, all popups
            // are closed, which includes this settings menu.
            if (!topBarVm.HandleSettingToggleRowClick(tog))
                popupService.CloseAllPopups();
        }

        // ── Update pill ───────────────────────────────────────────────────────

        private void OnUpdateClick() => topBarVm.HandleUpdateClick();

        // ── Popup open/close ──────────────────────────────────────────────────

        private void OpenAdvancedPopup() { popupService.CloseAllPopups(); _advOpen = true; }
        /// <summary>
        /// Clearing the flag is enough to hide the popup: an EventCallback created with this
        /// component as receiver re-renders it after the call. The same applies to the encryption
        /// settings close below.
        /// </summary>
        private void CloseAdvancedPopup() => _advOpen = false;

        /// <summary>
        /// The local flag is separate from PopupService, so the CloseAllPopups call here closes the
        /// menu without resetting the popup being opened.
        /// </summary>
        private void OpenEncryptionSettingsPopup() { popupService.CloseAllPopups(); _encSettingsOpen = true; }
        private void CloseEncryptionSettingsPopup() => _encSettingsOpen = false;

        // ── Encrypt password flow ─────────────────────────────────────────────

        /// <summary>Called by <see cref="EncryptionOptionsService"/> when it needs the UI to ask for a password.</summary>
        private void OnEncryptPasswordRequested(EncryptPasswordRequest req)
        {
            // The request's RemainingFiles becomes the popup's FileCount parameter.
            _encFlowFileCount = req.RemainingFiles;
            _encFlowDefaultPassword = req.DefaultPassword ?? string.Empty;
            _encFlowPwdOpen = true;
            // The request can arrive outside the renderer's context, so the re-render is queued
            // through InvokeAsync and not awaited.
            InvokeAsync(StateHasChanged);
        }

        private void HandleEncryptFlowPassword(FilePasswordResult result)
        {
            // The popup flag is cleared before the result goes back, so the popup is gone by the
            // next render whatever the service then does.
            _encFlowPwdOpen = false;
            _encryptionOptionsService.ResolveFromUI(result);
            InvokeAsync(StateHasChanged);
        }

        private void CancelEncryptFlowPassword()
        {
            _encFlowPwdOpen = false;
            // A null result is how the service learns that the user cancelled the password prompt.
            _encryptionOptionsService.ResolveFromUI(null);
            InvokeAsync(StateHasChanged);
        }

        // ── SVG helpers ───────────────────────────────────────────────────────

        private RenderFragment SearchSvg => builder =>
        {
            builder.AddMarkupContent(175, "<svg width=\"15\" height=\"15\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><circle cx=\"11\" cy=\"11\" r=\"8\"></circle><line x1=\"21\" y1=\"21\" x2=\"16.65\" y2=\"16.65\"></line></svg>");
        };

        private RenderFragment GearSvg => builder =>
        {
            builder.AddMarkupContent(176, "<svg width=\"18\" height=\"18\" viewBox=\"0 0 24 24\"><images href=\"images/default/IcoExtrFtr.svg\"></images></svg>");
        };

        private RenderFragment MicSvg => builder =>
        {
            builder.AddMarkupContent(177, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><path d=\"M12 1a3 3 0 00-3 3v8a3 3 0 006 0V4a3 3 0 00-3-3z\"></path><path d=\"M19 10v2a7 7 0 01-14 0v-2M12 19v4M8 23h8\"></path></svg>");
        };

        // ── Helpers ───────────────────────────────────────────────────────────

        private async Task RefreshComponentAsync() => await InvokeAsync(StateHasChanged);
    }
}
