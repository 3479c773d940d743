/*
 * Renders an advanced-options popup as a hand-built Blazor render tree: a backdrop, a header with
 * a back button, navigation rows, diagnostic toggle rows and a footer with a done button. A
 * navigation row either opens a settings dialog or, when locked, closes the popup and passes the
 * item's label, description and perks to the paid feature gate service. Toggle rows are rebuilt
 * from AppSettingsViewModel and the telemetry flag on each render. Flipping a toggle forwards the
 * change to the matching view-model toggle or telemetry setting. The component subscribes to
 * LogOnViewModel's UI-state event in OnInitialized and unsubscribes in Dispose, so that event
 * triggers re-renders.
 */
using CyveZo.App.Shared.Desktop.ViewModels.Main;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.ViewModels;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using SecureApp.Models;

namespace CyveZo.App.Shared.Desktop.Components.HomePage;

public class AdvancedOptionsPopup : ComponentBase, IDisposable
{
    /// <summary>
    /// Toggle id for the anonymous usage-analytics opt-in.
    /// </summary>
    private const string AnalyticsToggleId = "usage-analytics";

    [Parameter]
    public bool IsOpen { get; set; }

    /// <summary>
    /// Raised by the back button, the done button and a backdrop click, and also before the paid
    /// gate is shown for a locked item.
    /// </summary>
    [Parameter]
    public EventCallback OnClose { get; set; }

    [Inject]
    private LogOnViewModel LogOnViewModel { get; set; } = null!;

    [Inject]
    private AppSettingsViewModel AppSettingsViewModel { get; set; } = null!;

    [Inject]
    private Services.PaidFeaturegateService paidFeaturegateService { get; set; } = null!;

    [Inject]
    private UserService userService { get; set; } = null!;

    [Inject]
    Desktop.ViewModels.Main.VaultSettingsViewModel VaultSettingsViewModel { get; set; } = null!;

    [Inject]
    NavigationManager Navigation { get; set; } = null!;

    /// <summary>
    /// Built once per component instance, so the resource labels are read when the component is
    /// constructed. The vault entry carries PaidPerks, which OnNavClick hands to the paid gate when
    /// that row is locked.
    /// </summary>
    private List<AdvancedNavItem> NavItems = new()
    {
        new AdvancedNavItem
        {
            Id = "app-config",
            Label = Content.Resource.AppConfigurationText,
            Route = "/settings/app",
            Description = Content.Resource.AppConfigurationDescription,
            IconBg = "#f5f3ff",
            IconSvg = """"
                <svg width='18' height='18' viewBox='0 0 24 24' fill='none' stroke='#7c3aed' stroke-width='2'>
                <circle cx='12' cy='12' r='3'/>
                <path d='M19.07 4.93l-1.41 1.41M5.34 18.66l-1.41 1.41M20 12h2M2 12h2M19.07 19.07l-1.41-1.41M5.34 5.34L3.93 3.93M12 20v2M12 2v2'/>
            </svg>
            """"
        },
        new AdvancedNavItem
        {
            Id = "vault-settings",
            Label = Content.Resource.VaultSettingsTitle,
            Route = "/settings/vault",
            Description = Content.Resource.VaultSettingsDescription,
            IconBg = "#fff7ed",
            IconSvg = """
                <svg width='18' height='18' viewBox='0 0 24 24' fill='none' stroke='#d97706' stroke-width='2'>
                <rect x='3' y='11' width='18' height='11' rx='2'/>
                <path d='M7 11V7a5 5 0 0110 0v4'/>
                <circle cx='12' cy='16' r='1' fill='#d97706'/>
            </svg>
            """,
            PaidPerks = [
                Content.Resource.SecureEncryptedVaultPopup,
                Content.Resource.AutolockOnInactivityPopup,
                Content.Resource.ScheduledVaultBackupsPopup,
                Content.Resource.UnlimitedVaultEntriesPopup
            ]
        }
    };

    /// <summary>
    /// Each sequence number is a fixed literal tied to its call site, and every loop iteration
    /// reuses the same numbers. Blazor's diff matches elements between renders by these numbers, so
    /// they should not be computed or reordered. Every OpenElement needs a matching CloseElement,
    /// or the tree nests wrongly.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Shared by locked navigation rows and locked toggle rows in place of their normal
        // trailing control.
        const string lockIconMarkup = "<span class=\"nav-lock-icon\" title=\"Locked — click to upgrade\" aria-hidden=\"true\"><svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"#f59e0b\" stroke-width=\"2.5\"><rect x=\"3\" y=\"11\" width=\"18\" height=\"11\" rx=\"2\"></rect>\r\n                                <path d=\"M7 11V7a5 5 0 0110 0v4\"></path></svg></span>";

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "adv-backdrop");
        // A click that reaches the backdrop closes the popup through HandleBackdropClick.
        builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleBackdropClick));

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "adv-panel");
        // Stops clicks inside the panel from bubbling to the backdrop, which would otherwise close
        // the popup on any click.
        builder.AddEventStopPropagationAttribute(5, "onclick", true);

        // Header
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "adv-header");
        builder.OpenElement(8, "button");
        builder.AddAttribute(9, "class", "adv-back-btn");
        builder.AddAttribute(10, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClose));
        builder.AddAttribute(11, "title", "Back to Settings");
        builder.AddMarkupContent(12, "<svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\"><polyline points=\"15 18 9 12 15 6\"></polyline></svg>");
        builder.CloseElement();
        builder.AddMarkupContent(13, "\r\n            ");
        builder.OpenElement(14, "div");
        builder.AddAttribute(15, "class", "adv-header-text");
        builder.OpenElement(16, "h2");
        builder.AddAttribute(17, "class", "adv-title");
        builder.AddContent(18, Content.Resource.AdvancedOptionsTitle);
        builder.CloseElement();
        builder.AddMarkupContent(19, "\r\n                ");
        builder.OpenElement(20, "p");
        builder.AddAttribute(21, "class", "adv-subtitle");
        builder.AddContent(22, Content.Resource.AdvancedOptionsSubTitle);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(23, "\r\n\r\n        \r\n        ");

        // Body
        builder.OpenElement(24, "div");
        builder.AddAttribute(25, "class", "adv-body");
        builder.OpenElement(26, "div");
        builder.AddAttribute(27, "class", "adv-section-label");
        builder.AddContent(28, Content.Resource.AdvancedOptionsConfiguration);
        builder.CloseElement();

        foreach (var nav in NavItems)
        {
            // IsLocked is read once, so the row class and the trailing icon agree within this
            // render.
            var navLocked = nav.IsLocked;

            builder.OpenElement(29, "button");
            // For a locked row the class is "adv-nav-row adv-nav-row--locked". For an unlocked row
            // it is "adv-nav-row " with a trailing space.
            builder.AddAttribute(30, "class", "adv-nav-row " + (navLocked ? "adv-nav-row--locked" : ""));
            // The foreach variable is a fresh variable on each iteration, so each row's handler
            // passes its own item to OnNavClick.
            builder.AddAttribute(31, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnNavClick(nav)));

            builder.OpenElement(32, "div");
            builder.AddAttribute(33, "class", "adv-nav-icon nam-icon-bg");
            // IconSvg is inserted as raw markup without encoding. Label and Description below are
            // added as encoded text.
            builder.AddContent(34, new MarkupString(nav.IconSvg));
            builder.CloseElement();
            builder.AddMarkupContent(35, "\r\n                    ");

            builder.OpenElement(36, "div");
            builder.AddAttribute(37, "class", "adv-nav-body");
            builder.OpenElement(38, "span");
            builder.AddAttribute(39, "class", "adv-nav-label");
            builder.AddContent(40, nav.Label);
            builder.CloseElement();
            builder.AddMarkupContent(41, "\r\n                        ");
            builder.OpenElement(42, "span");
            builder.AddAttribute(43, "class", "adv-nav-desc");
            builder.AddContent(44, nav.Description);
            builder.CloseElement();
            builder.CloseElement();

            // Locked rows show the shared lock icon. Unlocked rows show a chevron arrow.
            if (navLocked)
                builder.AddMarkupContent(45, lockIconMarkup);
            else
                builder.AddMarkupContent(46, "<svg width=\"15\" height=\"15\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"#9ca3af\" stroke-width=\"2\" class=\"adv-nav-arrow\"><polyline points=\"9 18 15 12 9 6\"></polyline></svg>");

            builder.CloseElement();
        }

        builder.AddMarkupContent(47, "<div class=\"adv-divider\"></div>\r\n\r\n            \r\n            ");
        builder.OpenElement(48, "div");
        builder.AddAttribute(49, "class", "adv-section-label");
        // The section label resource is rendered as markup, not as encoded text.
        builder.AddContent(50, new MarkupString(Content.Resource.AdvancedDiagnosticsText));
        builder.CloseElement();

        // Reading DiagnosticToggles builds a new list, so every render picks up the current
        // view-model and telemetry values.
        foreach (var tog in DiagnosticToggles)
        {
            var togLocked = tog.IsLocked;

            builder.OpenElement(51, "div");
            // The "on" class is suppressed while locked. For example, an unlocked item that is on
            // gets "adv-toggle-row adv-toggle-row--on ", and a locked one that is on gets
            // "adv-toggle-row  adv-toggle-row--locked".
            builder.AddAttribute(52, "class", "adv-toggle-row " + (tog.IsOn && !togLocked ? "adv-toggle-row--on" : "") + " " + (togLocked ? "adv-toggle-row--locked" : ""));
            builder.AddAttribute(53, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnToggleRowClick(tog)));

            builder.OpenElement(54, "div");
            builder.AddAttribute(55, "class", "adv-row-icon nam-icon-bg");
            builder.AddContent(56, new MarkupString(tog.IconSvg));
            builder.CloseElement();
            builder.AddMarkupContent(57, "\r\n                    ");

            builder.OpenElement(58, "div");
            builder.AddAttribute(59, "class", "adv-row-body");
            builder.OpenElement(60, "span");
            builder.AddAttribute(61, "class", "adv-row-label");
            builder.AddContent(62, tog.Label);
            builder.CloseElement();
            builder.AddMarkupContent(63, "\r\n                        ");
            builder.OpenElement(64, "span");
            builder.AddAttribute(65, "class", "adv-row-desc");
            builder.AddContent(66, tog.Description);
            builder.CloseElement();
            builder.CloseElement();

            // Locked rows get no switch button. A click anywhere on the row goes to
            // OnToggleRowClick, which shows the paid gate.
            if (togLocked)
            {
                builder.AddMarkupContent(67, lockIconMarkup);
            }
            else
            {
                builder.OpenElement(68, "button");
                builder.AddAttribute(69, "class", "adv-toggle " + (tog.IsOn ? "adv-toggle--on" : "") + " " + (togLocked ? "adv-toggle--locked" : ""));
                // Without this, the button click would also bubble to the row's onclick and call
                // ToggleItem a second time, undoing the flip.
                builder.AddEventStopPropagationAttribute(70, "onclick", !togLocked);
                builder.AddAttribute(71, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                {
                    if (togLocked)
                        return;

                    ToggleItem(tog);
                    // Requests a re-render, which rebuilds the toggle list from the updated
                    // settings.
                    InvokeAsync(StateHasChanged);
                }));
                builder.AddAttribute(72, "title", togLocked ? "Locked — click to upgrade" : tog.IsOn ? "Turn off" : "Turn on");
                // bool.ToString gives "True" or "False", and lowering it yields the "true" or
                // "false" that the ARIA attribute expects.
                builder.AddAttribute(73, "aria-pressed", tog.IsOn.ToString().ToLower());
                builder.AddMarkupContent(74, "<span class=\"adv-toggle-knob\"></span>\r\n                            ");
                builder.OpenElement(75, "span");
                builder.AddAttribute(76, "class", "adv-toggle-label");
                builder.AddAttribute(77, "aria-hidden", "true");
                builder.AddAttribute(78, "title", tog.IsOn ? Content.Resource.ONText : Content.Resource.OFFText);
                builder.AddContent(79, tog.IsOn ? "I" : "O");
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.CloseElement();

            // The warning appears only for items flagged with ShowWarning that are on and
            // unlocked. Among the standard toggles, only debug-mode sets that flag.
            if (tog.ShowWarning && tog.IsOn && !togLocked)
            {
                builder.OpenElement(80, "div");
                builder.AddAttribute(81, "class", "adv-warning-callout");
                builder.AddMarkupContent(82, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><path d=\"M10.29 3.86L1.82 18a2 2 0 001.71 3h16.94a2 2 0 001.71-3L13.71 3.86a2 2 0 00-3.42 0z\"></path>\r\n                            <line x1=\"12\" y1=\"9\" x2=\"12\" y2=\"13\"></line>\r\n                            <line x1=\"12\" y1=\"17\" x2=\"12.01\" y2=\"17\"></line></svg>\r\n                        ");
                builder.OpenElement(83, "span");
                builder.AddContent(84, Content.Resource.AdvancedDebugWarningText);
                builder.CloseElement();
                builder.CloseElement();
            }
        }

        // Closes the adv-body container opened before the navigation rows.
        builder.CloseElement();
        builder.AddMarkupContent(85, "\r\n\r\n        \r\n        ");

        // Footer
        builder.OpenElement(86, "div");
        builder.AddAttribute(87, "class", "adv-footer");
        builder.OpenElement(88, "span");
        builder.AddAttribute(89, "class", "adv-footer-hint");
        builder.AddContent(90, Content.Resource.AdvancedFooterHintText);
        builder.CloseElement();
        builder.AddMarkupContent(91, "\r\n            ");
        builder.OpenElement(92, "button");
        builder.AddAttribute(93, "class", "adv-done-btn");
        builder.AddAttribute(94, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClose));
        builder.AddContent(95, Content.Resource.DoneTitle);
        builder.CloseElement();
        builder.CloseElement();

        // Closes the panel and then the backdrop, the two outermost elements.
        builder.CloseElement();
        builder.CloseElement();
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();

        // Paired with the unsubscribe in Dispose, so the view model stops holding a reference to
        // this component once it is disposed.
        LogOnViewModel.OnUIStateChanged += OnAppUiStateChanged;
    }

    /// <summary>
    /// Marshals the re-render through InvokeAsync, because the event may be raised outside the
    /// renderer's synchronization context.
    /// </summary>
    private void OnAppUiStateChanged() => InvokeAsync(StateHasChanged);

    public void Dispose() => LogOnViewModel.OnUIStateChanged -= OnAppUiStateChanged;

    private void HandleBackdropClick() => OnClose.InvokeAsync();

    /// <summary>
    /// The local IsOn is flipped first, so the analytics branch passes the new value. For example,
    /// if it was true, SetCollectionEnabled(false) is called. Ids that match none of the branches
    /// only change the local item, and that change is lost when the list is rebuilt on the next
    /// render.
    /// </summary>
    private void ToggleItem(AdvancedToggleItem navItem)
    {
        navItem.IsOn = !navItem.IsOn;

        if (navItem.Id == "activity-logs")
            AppSettingsViewModel.ToggleUserActivity();

        if (navItem.Id == "find-files")
            AppSettingsViewModel.ToggleFindFiles();

        if (navItem.Id == "debug-mode")
            AppSettingsViewModel.ToggleDebug();

        if (navItem.Id == AnalyticsToggleId)
            Desktop.Services.Telemetry.DesktopTelemetry.SetCollectionEnabled(navItem.IsOn);
    }

    private async Task OnNavClick(AdvancedNavItem nav)
    {
        // For a locked item, the popup is closed and awaited before the paid gate is shown, and no
        // dialog opens.
        if (nav.IsLocked)
        {
            await OnClose.InvokeAsync();
            paidFeaturegateService.ShowPaidGate(nav.Label, nav.Description, nav.PaidPerks, null);
            return;
        }

        if (nav.Id is "vault-settings")
        {
            // The view model is resolved through AxCServiceProvider here, not through the injected
            // VaultSettingsViewModel property.
            AxCServiceProvider.GetService<Desktop.ViewModels.Main.VaultSettingsViewModel>().VaultSettingsDialog.Show();
            return;
        }

        if (nav.Id is "app-config")
        {
            // Opens the dialog exposed on the LogOnViewModel instance reached through
            // AxCServiceProviderExtension.
            AxCServiceProviderExtension.LogOnViewModel.AdvancedOptionsDialog.Show();
            return;
        }

        await Task.CompletedTask;
    }

    /// <summary>
    /// Clicking a diagnostic row toggles it; for locked items it shows the paid feature gate instead.
    /// </summary>
    private void OnToggleRowClick(AdvancedToggleItem item)
    {
        if (item.IsLocked)
        {
            // The close callback is started without being awaited, so the paid gate is requested
            // right away.
            OnClose.InvokeAsync();
            paidFeaturegateService.ShowPaidGate(item.Label, item.Description, item.PaidPerks, null);
            return;
        }
        ToggleItem(item);
    }

    /// <summary>
    /// This is a computed property, not a cached field. Each access calls ListDiagnosticToggles and
    /// returns new item instances.
    /// </summary>
    private List<AdvancedToggleItem> DiagnosticToggles => ListDiagnosticToggles();

    private List<AdvancedToggleItem> ListDiagnosticToggles()
    {
        var list = ListStandardDiagnosticToggles();

        // Anonymous usage analytics, offered only while the debug popup is enabled.
        if (AppSettingsViewModel.EnableDebugPopup)
        {
            list.Add(new AdvancedToggleItem
            {
                Id = AnalyticsToggleId,
                Label = "Usage analytics",
                Description = "Send anonymous usage statistics (Firebase Analytics). No file names, emails or content are sent.",
                IsOn = Desktop.Services.Telemetry.DesktopTelemetry.IsCollectionEnabled,
                IconBg = "#ecfdf5",
                IconSvg = """
                <svg width='18' height='18' viewBox='0 0 24 24' fill='none' stroke='#059669' stroke-width='2'>
                    <line x1='18' y1='20' x2='18' y2='10'/>
                    <line x1='12' y1='20' x2='12' y2='4'/>
                    <line x1='6' y1='20' x2='6' y2='14'/>
                </svg>
                """
            });
        }

        return list;
    }

    /// <summary>
    /// These ids must match the string literals checked in ToggleItem, or toggling a row changes no
    /// setting. Each IsOn is read from AppSettingsViewModel at the moment the list is built.
    /// </summary>
    private List<AdvancedToggleItem> ListStandardDiagnosticToggles() => [
        new AdvancedToggleItem
        {
            Id = "activity-logs",
            Label = Content.Resource.UserActivitiesText,
            IsOn = AppSettingsViewModel.EnableUserActivity,
            Description = Content.Resource.UserActivitiesDescription,
            IconBg = "#dbeafe",
            IconSvg = """
                <svg width='18' height='18' viewBox='0 0 24 24' fill='none' stroke='#2563eb' stroke-width='2'>
                    <path d='M20 21v-2a4 4 0 00-4-4H8a4 4 0 00-4 4v2'/>
                    <circle cx='12' cy='7' r='4'/>
                </svg>
                """
        },
        new AdvancedToggleItem
        {
            Id = "find-files",
            Label = Content.Resource.FindFileFeatureTitle,
            IsOn = AppSettingsViewModel.EnableFindFiles,
            Description = Content.Resource.FindFilesFeatureDescription,
            IconBg = "#dbeafe",
            IconSvg = "<img src='' class='ico-findencpt-files' width='18' height='18' title='ico-findencpt-files' style='object-fit:contain;' alt='find files ico'>",
            PaidPerks = [
                Content.Resource.FindEncryptedFilesQuicklyPopup, 
                Content.Resource.ViewAndManageFileReferencesPopup,
                Content.Resource.RenameDeleteOrDecryptFilesPopup ,
                Content.Resource.UnlockAdvancedFileManagementPopup
            ]
        },
        new AdvancedToggleItem
        {
            Id = "debug-mode",
            Label = Content.Resource.DebugModeTitle,
            IsOn = AppSettingsViewModel.EnableDebugPopup,
            ShowWarning = true,
            Description = Content.Resource.DebugModeDescription,
            IconBg = "#f5f3ff",
            IconSvg = """
                <svg width='18' height='18' viewBox='0 0 24 24' fill='none' stroke='#7c3aed' stroke-width='2'>
                    <polyline points='16 18 22 12 16 6'/>
                    <polyline points='8 6 2 12 8 18'/>
                </svg>
                """
        }
    ];

}
