/*
 * Renders the /settings page of the mobile app by building its Blazor render tree by hand from an
 * injected AppSettingsViewModel. The page has a back link to the root, checkbox toggles for hiding
 * recent files, always-offline mode and dark theme, and two menu entries that turn into upgrade
 * prompts when their feature flags are off. Each toggle reads its checked state from the view
 * model and writes user changes back to it, while clicks call view-model methods. The component
 * subscribes to the view model's OnUpdateViewState event on initialization, re-renders through
 * InvokeAsync whenever that event fires, and unsubscribes on Dispose.
 */
using CyveZo.App.Shared.Mobile.Components.Main;
using CyveZo.App.Shared.Mobile.Components.PopupDialog;
using CyveZo.App.Shared.Mobile.ViewModels;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace CyveZo.App.Shared.Mobile.Components.Header;
/// <summary>
/// A routable page component; it implements IDisposable so it can detach the event handler that
/// OnInitialized adds.
/// </summary>
[Route("/settings")]
public class SettingsComponent : ComponentBase, IDisposable
{
    /// <summary>
    /// Used only by SwitchTheme, to call the page-side setTheme function.
    /// </summary>
    [Inject]
    private IJSRuntime JSRuntime { get; set; } = null!;

    /// <summary>
    /// Holds the state for every toggle and feature flag on the page. Rendering and the event
    /// handlers read and write it directly, so the component keeps no copies of its own.
    /// </summary>
    [Inject]
    private AppSettingsViewModel AppSettingsViewModel { get; set; } = null!;

    /// <summary>
    /// Each sequence number is tied to its place in the source, and the Blazor diff uses them to
    /// match frames between renders, so they must stay constant and unique. The if/else branches
    /// use separate numbers, so a flag change replaces that markup instead of patching it. Every
    /// Open call needs its matching Close, in nesting order.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        CyveZo.App.Shared.Mobile.UI.Utility.Utility.GetCurrentDeviceIdiom();

        // The inline style gives the dark-mode slider knob a sun image when unchecked and a moon
        // on black when checked. It applies only inside the dark-mode-switch-menu container built
        // further down.
        builder.AddMarkupContent(0, "<style>\r\n    .dark-mode-switch-menu .slider:before {\r\n        background-image: url(/images/sun.svg);\r\n        background-repeat: no-repeat;\r\n        background-size: contain;\r\n    }\r\n\r\n    .dark-mode-switch-menu input:checked + .slider:before {\r\n        background: black url(/images/moon.svg) no-repeat;\r\n        background-size: cover;\r\n    }\r\n</style>\r\n\r\n");
        builder.OpenElement(1, "div");
        builder.AddAttribute(2, "class", "padding-size");

        builder.OpenElement(3, "div");
        builder.OpenComponent<NavLink>(4);
        builder.AddComponentParameter(5, "class", "mb-title");
        builder.AddComponentParameter(6, "href", "/");
        builder.AddComponentParameter(7, "style", "display: flex;justify-content:flex-start;");
        // NavLink receives its content as a RenderFragment and renders it later with a builder of
        // its own, which is why the lambda writes to childBuilder and not to builder.
        builder.AddAttribute(8, "ChildContent", (RenderFragment)(childBuilder =>
        {
            childBuilder.AddMarkupContent(9, "<img class=\"main-back-arrow\" src alt=\"go-back-img\">\r\n            ");
            childBuilder.OpenElement(10, "span");
            childBuilder.AddAttribute(11, "class", "goback-text");
            childBuilder.AddContent(12, Resource.SettingsPageTitle);
            childBuilder.CloseElement();
        }));
        builder.CloseComponent();
        builder.CloseElement();

        builder.AddMarkupContent(13, "\r\n    ");
        builder.OpenElement(14, "div");
        builder.AddAttribute(15, "class", "manage-acc-sec left-align");

        builder.OpenElement(16, "div");
        builder.AddAttribute(17, "class", "center-column");
        builder.AddAttribute(18, "style", "margin:-7px 0px;");
        builder.OpenElement(19, "div");
        builder.AddMarkupContent(20, "<img class=\"IcoEye\" src=\"images/default/IcoEye.svg\" alt=\"IcoEye\">\r\n                ");
        builder.OpenElement(21, "span");
        builder.AddContent(22, Resource.OptionsHideRecentFilesToolStripMenuItemText);
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(23, "\r\n            ");
        builder.OpenElement(24, "div");
        builder.AddAttribute(25, "style", "float:right");
        builder.OpenElement(26, "label");
        builder.AddAttribute(27, "class", "toggle");
        builder.OpenElement(28, "input");
        builder.AddAttribute(29, "type", "checkbox");
        // A click runs ToggleHideRecentFiles with the mouse event, and the onchange binder writes
        // the checkbox's new boolean into HideRecentFiles. Both callbacks name this component as
        // receiver, so Blazor re-renders it after each one.
        builder.AddAttribute(30, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, AppSettingsViewModel.ToggleHideRecentFiles));
        builder.AddAttribute(31, "checked", BindConverter.FormatValue(AppSettingsViewModel.HideRecentFiles));
        builder.AddAttribute(32, "onchange", EventCallback.Factory.CreateBinder(this, value => AppSettingsViewModel.HideRecentFiles = value, AppSettingsViewModel.HideRecentFiles));
        // Tells the renderer that the onchange handler keeps the checked attribute current, so the
        // DOM checkbox and the bound property stay in sync across renders.
        builder.SetUpdatesAttributeName("checked");
        builder.CloseElement();
        builder.AddMarkupContent(33, "\r\n                    ");
        builder.OpenElement(34, "span");
        builder.AddAttribute(35, "class", "slider round");
        // Both labels are always emitted and one is hidden with display:none. For example,
        // HideRecentFiles true shows ON and hides OFF, and false does the reverse.
        if (AppSettingsViewModel.HideRecentFiles)
        {
            builder.AddMarkupContent(36, "<span class=\"on-off-text on-text\">ON</span>\r\n                            ");
            builder.AddMarkupContent(37, "<span class=\"on-off-text off-text\" style=\"display:none;\">OFF</span>");
        }
        else
        {
            builder.AddMarkupContent(38, "<span class=\"on-off-text on-text\" style=\"display:none;\">ON</span>\r\n                            ");
            builder.AddMarkupContent(39, "<span class=\"on-off-text off-text\">OFF</span>");
        }
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        builder.AddMarkupContent(40, "\r\n        <hr>\r\n        ");
        builder.OpenElement(41, "div");
        builder.AddAttribute(42, "class", "center-column");
        builder.AddAttribute(43, "style", "margin:-7px 0px;");
        builder.OpenElement(44, "div");
        builder.AddMarkupContent(45, "<img class src=\"images/default/IcoOffln1.svg\" alt=\"go-back-img\">\r\n                ");
        builder.OpenElement(46, "span");
        builder.AddContent(47, Resource.AlwaysOffline);
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(48, "\r\n            ");
        builder.OpenElement(49, "div");
        builder.AddAttribute(50, "style", "float:right; padding-left:15px;");
        builder.OpenElement(51, "label");
        builder.AddAttribute(52, "class", "toggle");
        builder.OpenElement(53, "input");
        builder.AddAttribute(54, "type", "checkbox");
        // Follows the same pattern as the recent-files toggle: ToggleAlwaysOffline handles the
        // click and the binder writes AlwaysOffline.
        builder.AddAttribute(55, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => AppSettingsViewModel.ToggleAlwaysOffline(e)));
        builder.AddAttribute(56, "checked", BindConverter.FormatValue(AppSettingsViewModel.AlwaysOffline));
        builder.AddAttribute(57, "onchange", EventCallback.Factory.CreateBinder(this, value => AppSettingsViewModel.AlwaysOffline = value, AppSettingsViewModel.AlwaysOffline));
        builder.SetUpdatesAttributeName("checked");
        builder.CloseElement();
        builder.AddMarkupContent(58, "\r\n                    ");
        builder.OpenElement(59, "span");
        builder.AddAttribute(60, "class", "slider round");
        if (AppSettingsViewModel.AlwaysOffline)
        {
            builder.AddMarkupContent(61, "<span class=\"on-off-text on-text\">ON</span>\r\n                            ");
            builder.AddMarkupContent(62, "<span class=\"on-off-text off-text\" style=\"display:none;\">OFF</span>");
        }
        else
        {
            builder.AddMarkupContent(63, "<span class=\"on-off-text on-text\" style=\"display:none;\">ON</span>\r\n                            ");
            builder.AddMarkupContent(64, "<span class=\"on-off-text off-text\">OFF</span>");
        }
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        builder.AddMarkupContent(65, "\r\n        <hr>");
        // When encryption file properties are enabled, the entry is a NavLink to
        // fileencryptionproperty. Otherwise it is a wrapper div whose click opens the upgrade
        // popup; the div holds a NavLink built from NavLinkAttributes3, with its label styled as
        // subscription required.
        if (AppSettingsViewModel.EnableEncryptionFileProperties)
        {
            builder.OpenComponent<NavLink>(66);
            builder.AddComponentParameter(67, "class", "settings-menu-item-container");
            builder.AddComponentParameter(68, "href", "fileencryptionproperty");
            builder.AddComponentParameter(69, "id", "encryption-file-property-button-action");
            builder.AddAttribute(70, "ChildContent", (RenderFragment)(childBuilder =>
            {
                childBuilder.AddMarkupContent(71, "<img class=\"IcoEncrptSttgs\" src=\"images/default/IcoFltr.svg\" alt=\"IcoEncrptSttgs\">\r\n                ");
                childBuilder.OpenElement(72, "span");
                childBuilder.AddContent(73, Resource.FilePropertiesToolStripMenuItemText);
                childBuilder.CloseElement();
            }));
            builder.CloseComponent();
        }
        else
        {
            builder.OpenElement(74, "div");
            builder.AddAttribute(75, "class", "settings-menu-item-container");
            builder.AddAttribute(76, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, AppSettingsViewModel.ShowUpgradePopup));
            builder.OpenComponent<NavLink>(77);
            builder.AddMultipleAttributes(78, AppSettingsViewModel.NavLinkAttributes3());
            builder.AddAttribute(79, "ChildContent", (RenderFragment)(childBuilder =>
            {
                childBuilder.OpenElement(80, "span");
                childBuilder.AddAttribute(81, "class", "subs-required-text");
                childBuilder.AddContent(82, Resource.FilePropertiesToolStripMenuItemText);
                childBuilder.CloseElement();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        builder.AddMarkupContent(83, "<hr>");
        // The invite entry uses the same enabled/upgrade split as the entry above. When enabled,
        // the link has no href and its click calls InviteUser with the mouse event.
        if (AppSettingsViewModel.EnableInviteFriend)
        {
            builder.OpenComponent<NavLink>(84);
            builder.AddComponentParameter(85, "class", "nav-link");
            builder.AddComponentParameter(86, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => AppSettingsViewModel.InviteUser(e)));
            builder.AddAttribute(87, "ChildContent", (RenderFragment)(childBuilder =>
            {
                childBuilder.AddMarkupContent(88, "<img class=\"IcoInvtFrnd\" src=\"images/default/IcoInvtFrnd1.svg\" alt=\"IcoInvtFrnd\">\r\n                ");
                childBuilder.OpenElement(89, "span");
                childBuilder.AddContent(90, Resource.InviteUserToolStripMenuItemText);
                childBuilder.CloseElement();
            }));
            builder.CloseComponent();
        }
        else
        {
            builder.OpenElement(91, "div");
            builder.AddAttribute(92, "class", "settings-menu-item-container");
            builder.AddAttribute(93, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, AppSettingsViewModel.ShowUpgradePopup));
            builder.OpenComponent<NavLink>(94);
            builder.AddMultipleAttributes(95, AppSettingsViewModel.NavLinkAttributes3());
            builder.AddAttribute(96, "ChildContent", (RenderFragment)(childBuilder =>
            {
                childBuilder.OpenElement(97, "span");
                childBuilder.AddAttribute(98, "class", "subs-required-text");
                childBuilder.AddContent(99, Resource.InviteUserToolStripMenuItemText);
                childBuilder.CloseElement();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        builder.AddMarkupContent(100, "<hr>\r\n\r\n        ");
        builder.OpenElement(101, "div");
        builder.AddAttribute(102, "class", "center-column");
        builder.AddAttribute(103, "style", "margin:-7px 0px;");
        builder.OpenElement(104, "div");
        builder.AddMarkupContent(105, "<img class style=\"height:20px;\" src=\"images/default/IcoDkMd.svg\" alt=\"IcoDkMd\">");
        // The label names the action rather than the current state, so DarkTheme true yields
        // Switch to Light Mode.
        var themeSwitchText = AppSettingsViewModel.DarkTheme ? "Switch to Light Mode" : "Switch to Dark Mode";
        builder.OpenElement(106, "span");
        builder.AddContent(107, themeSwitchText);
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(108, "\r\n            ");
        builder.OpenElement(109, "div");
        builder.AddAttribute(110, "style", "float:right");
        builder.AddAttribute(111, "class", "dark-mode-switch-menu");
        builder.OpenElement(112, "label");
        builder.AddAttribute(113, "class", "toggle");
        builder.OpenElement(114, "input");
        builder.AddAttribute(115, "type", "checkbox");
        // A click runs SwitchTheme, which updates the view model and passes the theme to the page
        // script. The binder also writes the checkbox value into DarkTheme.
        builder.AddAttribute(116, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SwitchTheme));
        builder.AddAttribute(117, "checked", BindConverter.FormatValue(AppSettingsViewModel.DarkTheme));
        builder.AddAttribute(118, "onchange", EventCallback.Factory.CreateBinder(this, value => AppSettingsViewModel.DarkTheme = value, AppSettingsViewModel.DarkTheme));
        builder.SetUpdatesAttributeName("checked");
        builder.CloseElement();
        builder.AddMarkupContent(119, "\r\n                    <span class=\"slider round\"></span>");
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        builder.AddMarkupContent(120, "\r\n        <hr>");
        builder.CloseElement();
        builder.CloseElement();

        builder.AddMarkupContent(121, "\r\n\r\n");
        // InvitePopup and the footer are rendered on every pass, after the two settings containers
        // closed just above.
        builder.OpenComponent<InvitePopup>(122);
        builder.CloseComponent();
        builder.AddMarkupContent(123, "\r\n");
        builder.OpenElement(124, "footer");
        builder.OpenComponent<Footer>(125);
        builder.CloseComponent();
        builder.CloseElement();
    }

    protected override void OnInitialized()
    {
        // OnInitialized runs before the first BuildRenderTree, so the view model is set up before
        // any toggle reads it. Because subscribing happens afterwards, any update raised inside
        // Initialized does not reach UpdatePageState.
        AppSettingsViewModel.Initialized();
        AppSettingsViewModel.OnUpdateViewState += UpdatePageState;
        base.OnInitialized();
    }
    public void Dispose()
    {
        // Removes the handler so the view model no longer holds this component or asks it to
        // render after it has left the page.
        AppSettingsViewModel.OnUpdateViewState -= UpdatePageState;
    }
    private async Task SwitchTheme()
    {
        // DarkTheme is read after SwitchDarkMode, so setTheme receives "dark" for true and "light"
        // for false, matching what the view model now holds. InvokeVoidAsync throws a JSException
        // if the page defines no setTheme function.
        AppSettingsViewModel.SwitchDarkMode();
        var theme = AppSettingsViewModel.DarkTheme ? "dark" : "light";
        await JSRuntime.InvokeVoidAsync("setTheme", theme);
    }
    private void UpdatePageState()
    {
        // The event may be raised outside the renderer's synchronization context, so
        // StateHasChanged is dispatched through InvokeAsync. The returned task is not awaited, and
        // UpdatePageState returns at once.
        InvokeAsync(() =>
        {
            StateHasChanged();
        });
    }
}
