/*
 * Renders the application's left sidebar as a hand-built Blazor render tree. It draws a brand
 * header with collapse and expand buttons, a navigation list taken from
 * navPageService.SideMenuNavPages, an extra Business section for business subscribers, a free-plan
 * usage bar, and a footer with the user profile plus either an upgrade link or the current plan
 * name. On initialization it loads the profile, derives a relative path from the current URL, and
 * passes it to the file-drop service, the nav page service and the sidebar view model. It then
 * subscribes to location, popup and user change events, each of which re-renders through
 * UpdatePageState, and Dispose removes all three handlers.
 */
using CyveZo.Api.Model;
using CyveZo.App.Entitlement.Contracts;
using CyveZo.App.Shared.Desktop.Components.Shared;
using CyveZo.App.Shared.Desktop.Data;
using CyveZo.App.Shared.Desktop.Models;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.Desktop.ViewModels;
using CyveZo.App.Shared.Desktop.ViewModels.Main;
using CyveZo.App.Shared.Licensing;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using static CyveZo.App.Shared.Desktop.Models.NavPage;

namespace CyveZo.App.Shared.Desktop.Components.HomePage
{
    // The app layer's namespace CyveZo.App.Shared.Utility would otherwise take the name.
    using Utility = CyveZo.App.Shared.Desktop.Data.Utility;

    public class SideBar : ComponentBase, IDisposable
    {
        [Inject] private IJSRuntime JSRuntime { get; set; }
        /// <summary>
        /// Feature usage data is initialized lazily in OnInitializedAsync, and only while the
        /// provider still reports IsLoading.
        /// </summary>
        [Inject] private IFeatureUsageProvider usage { get; set; } = default!;
        [Inject] private SideBarViewModel sideBarVm { get; set; }
        [Inject] private PaidFeaturegateService paidFeaturegateService { get; set; }
        [Inject] private ProfileViewModel profileViewModel { get; set; }
        [Inject] private CyveZo.App.Shared.Services.FileDropService FileDropService { get; set; }
        [Inject] private NavPageService navPageService { get; set; }
        [Inject] private PopupService popupService { get; set; }
        [Inject] private CyveZo.App.Shared.Services.UserService userService { get; set; }
        [Inject] private AppSettingsViewModel AppSettingsViewModel { get; set; }
        [Inject] private CyveZo.App.Shared.ViewModels.LogOnViewModel LogOnViewModel { get; set; }

        [Inject] NavigationManager navigationManager { get; set; }

        // ----- Layout -----
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Every builder call carries a fixed sequence number that the renderer uses to match
            // frames between renders. The numbers belong to source positions, not to loop passes,
            // which is why each pass of the nav loop below reuses 20 to 26.
            builder.OpenElement(0, "aside");
            builder.AddAttribute(1, "class", "sidebar");

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "brand");
            builder.AddMarkupContent(4, "<div class=\"brand-icon\"><img src=\"images/default/CyveZo_Icon.svg\" width=\"32\" height=\"32\"></div>\r\n        ");
            builder.AddMarkupContent(5, "<span class=\"brand-name\">CyveZo</span>\r\n        ");
            builder.OpenElement(6, "button");
            builder.AddAttribute(7, "class", "toggle-btn");
            builder.AddAttribute(8, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Utility.ToggleMainMenu()));
            // The title is computed at render time from Utility.IsMainMenuHidden, so it only
            // changes when this component re-renders.
            builder.AddAttribute(9, "title", (Utility.IsMainMenuHidden ? "Expand" : "Collapse") + " sidebar");
            builder.AddContent(10, CollapseIcon);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(11, "\r\n\r\n    \r\n    ");

            // Both toggle buttons are emitted on every render and call the same ToggleMainMenu; no
            // condition in this markup chooses between them.
            builder.OpenElement(12, "button");
            builder.AddAttribute(13, "class", "toggle-btn-collapsed");
            builder.AddAttribute(14, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Utility.ToggleMainMenu()));
            builder.AddAttribute(15, "title", "Expand sidebar");
            builder.AddContent(16, ExpandIcon);
            builder.CloseElement();
            builder.AddMarkupContent(17, "\r\n\r\n    ");

            builder.OpenElement(18, "nav");
            builder.AddAttribute(19, "class", "nav-links");
            foreach (var navPage in navPageService.SideMenuNavPages)
            {
                // A locked page gets a void href, so clicking it does not navigate, and its class
                // is built from the view model's active-tab class. For Href "/vault" the class
                // becomes "nav-item nav-item--locked " + GetActiveTabClass("/vault"). An unlocked
                // page keeps plain "nav-item" and relies on NavLink to add nav-item--active when
                // the URL matches.
                bool isLocked = navPage.IsLocked;
                string itemClass = isLocked ? "nav-item nav-item--locked " + sideBarVm.GetActiveTabClass(navPage.Href) : "nav-item";
                string itemHref = isLocked ? "javascript:void(0);" : navPage.Href;

                // The fragment captures navPage and isLocked from this iteration. Because each
                // foreach pass gets a fresh variable, each link renders its own page's icon, label
                // and lock badge.
                RenderFragment itemContent = content =>
                {
                    content.OpenElement(27, "span");
                    content.AddAttribute(28, "class", "nav-icon " + navPage.StyleClass);
                    content.AddAttribute(29, "alt", navPage.StyleClass);
                    content.CloseElement();
                    content.AddMarkupContent(30, "\r\n                ");
                    content.OpenElement(31, "span");
                    content.AddAttribute(32, "class", "nav-label");
                    content.AddContent(33, navPage.Label);
                    content.CloseElement();
                    if (isLocked)
                    {
                        content.AddMarkupContent(34, "<span class=\"nav-lock-icon\" title=\"Locked! Upgrade to unlock\"><svg width=\"13\" height=\"13\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"#f59e0b\" stroke-width=\"2.5\"><rect x=\"3\" y=\"11\" width=\"18\" height=\"11\" rx=\"2\"></rect><path d=\"M7 11V7a5 5 0 0110 0v4\"></path></svg></span>");
                    }
                };

                builder.OpenComponent<NavLink>(20);
                builder.AddComponentParameter(21, "href", itemHref);
                builder.AddComponentParameter(22, "class", itemClass);
                builder.AddComponentParameter(23, "ActiveClass", "nav-item--active");
                builder.AddComponentParameter(24, "Match", navPage.Match);
                // The click still reaches OnClickNavMenu for locked pages, so the view model
                // decides what a locked item does. NavLink forwards this unmatched onclick
                // attribute to its anchor.
                builder.AddComponentParameter(25, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnClickNavMenu(navPage)));
                builder.AddAttribute(26, "ChildContent", itemContent);
                builder.CloseComponent();
            }

            // Re-evaluated on every render. userService.OnChange triggers that render, so the
            // section appears or disappears when the subscription level changes.
            if (userService.SubscriptionLevel == SubscriptionLevel.Business)
            {
                builder.AddMarkupContent(35, "<div class=\"nav-section-label\">Business</div>\r\n            ");

                RenderFragment dashboardContent = content =>
                {
                    content.AddMarkupContent(43, "<span class=\"nav-icon bc-nav-ico\" aria-hidden=\"true\"><svg width=\"18\" height=\"18\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"1.8\"><rect x=\"3\" y=\"3\" width=\"7\" height=\"9\" rx=\"1.5\"></rect><rect x=\"14\" y=\"3\" width=\"7\" height=\"5\" rx=\"1.5\"></rect><rect x=\"14\" y=\"12\" width=\"7\" height=\"9\" rx=\"1.5\"></rect><rect x=\"3\" y=\"16\" width=\"7\" height=\"5\" rx=\"1.5\"></rect></svg></span>\r\n                ");
                    content.AddMarkupContent(44, "<span class=\"nav-label\">Dashboard</span>");
                };

                builder.OpenComponent<NavLink>(36);
                builder.AddComponentParameter(37, "href", "/business");
                builder.AddComponentParameter(38, "class", "nav-item");
                builder.AddComponentParameter(39, "ActiveClass", "nav-item--active");
                // With NavLinkMatch.All, the dashboard is marked active only when the whole URL
                // matches "/business".
                builder.AddComponentParameter(40, "Match", NavLinkMatch.All);
                builder.AddComponentParameter(41, "title", "Dashboard");
                builder.AddAttribute(42, "ChildContent", dashboardContent);
                builder.CloseComponent();
                builder.AddMarkupContent(45, "\r\n            ");

                RenderFragment toolsContent = content =>
                {
                    content.AddMarkupContent(53, "<span class=\"nav-icon bc-nav-ico\" aria-hidden=\"true\"><svg width=\"18\" height=\"18\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"1.8\"><path d=\"M21 2l-2 2m-7.6 7.6a5.5 5.5 0 11-7.8 7.8 5.5 5.5 0 017.8-7.8zm0 0L15.5 7.5m0 0l3 3L22 7l-3-3\"></path></svg></span>\r\n                ");
                    content.AddMarkupContent(54, "<span class=\"nav-label\">Groups &amp; Master Key</span>");
                };

                builder.OpenComponent<NavLink>(46);
                builder.AddComponentParameter(47, "href", "/businesstools");
                builder.AddComponentParameter(48, "class", "nav-item");
                builder.AddComponentParameter(49, "ActiveClass", "nav-item--active");
                // Prefix matching keeps the tools link active on pages below "/businesstools" as
                // well.
                builder.AddComponentParameter(50, "Match", NavLinkMatch.Prefix);
                builder.AddComponentParameter(51, "title", "Groups & Master Key");
                builder.AddAttribute(52, "ChildContent", toolsContent);
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.AddMarkupContent(55, "\r\n\r\n    ");

            // The usage bar for the Encryption feature is rendered for every tier; this component
            // passes it no tier information.
            builder.OpenComponent<FreePlanLimitBar>(56);
            builder.AddComponentParameter(57, "Feature", FeatureKey.Encryption);
            builder.CloseComponent();
            builder.AddMarkupContent(58, "\r\n\r\n    ");

            builder.OpenElement(59, "div");
            builder.AddAttribute(60, "class", "sidebar-footer");
            builder.OpenComponent<UserProfile>(61);
            builder.CloseComponent();
            // Free-tier users get a link to "/planAndPay" with the clock icon and the UpgradeText
            // resource. Every other tier gets a button showing FeatureAccess.PlanName with no
            // click handler attached.
            if (userService.IsFreeTier)
            {
                RenderFragment upgradeContent = content =>
                {
                    content.AddContent(66, ClockIcon);
                    content.AddMarkupContent(67, "\r\n                ");
                    content.OpenElement(68, "span");
                    content.AddAttribute(69, "class", "upgrade-label");
                    content.AddContent(70, CyveZo.Content.Resource.UpgradeText);
                    content.CloseElement();
                };

                builder.OpenComponent<NavLink>(62);
                builder.AddComponentParameter(63, "class", "upgrade-btn");
                builder.AddComponentParameter(64, "href", "/planAndPay");
                builder.AddAttribute(65, "ChildContent", upgradeContent);
                builder.CloseComponent();
            }
            else
            {
                builder.OpenElement(71, "button");
                builder.AddAttribute(72, "class", "upgrade-btn");
                builder.AddMarkupContent(73, "<span class=\"upgrade-ico\" alt=\"subscription-ico\"></span>\r\n                ");
                builder.OpenElement(74, "span");
                builder.AddAttribute(75, "class", "upgrade-label");
                builder.AddContent(76, FeatureAccess.PlanName);
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();

            builder.CloseElement();
        }

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            // The profile is loaded before any state or event wiring, so the first render with
            // subscriptions sees initialized profile data.
            await profileViewModel.InitializeAsync();

            // set initial active tab based on current URL
            var path = navigationManager.Uri.Replace(navigationManager.BaseUri, "/");
            FileDropService.CurrentPage = path;
            // Only this initial path is passed to SetActivePage. Later navigation in
            // OnLocationChanged updates just the view model and FileDropService.
            navPageService.SetActivePage(path);
            sideBarVm.UpdateActiveTabForPath(path);
            // Handlers are attached after the initial state is set, so the first navigation event
            // starts from the current page.
            navigationManager.LocationChanged += OnLocationChanged;

            popupService.OnChange += UpdatePageState; // Subscribe to popup state changes
            userService.OnChange += UpdatePageState; // Subscribe to user state changes

            // Usage is initialized only when the provider is still loading and a non-blank email
            // is known. Otherwise this step is skipped and nothing else here triggers it.
            if (usage.IsLoading && !string.IsNullOrWhiteSpace(userService.UserEmail))
            {
                await usage.InitializeAsync(userService.UserEmail, userService.SubscriptionLevel);
            }
        }

        /// <summary>
        /// The path is rebuilt from navigationManager.Uri rather than from the event arguments,
        /// using the same replacement as initialization so both produce the same form.
        /// </summary>
        private void OnLocationChanged(object? sender, LocationChangedEventArgs e)
        {
            var path = navigationManager.Uri.Replace(navigationManager.BaseUri, "/");
            sideBarVm.UpdateActiveTabForPath(path);
            FileDropService.CurrentPage = path;
            UpdatePageState();
        }

        private void UpdatePageState()
        {
            // InvokeAsync runs StateHasChanged on the renderer's dispatcher, because the popup,
            // user and location events may be raised outside it.
            _ = InvokeAsync(StateHasChanged);
        }

        public void Dispose()
        {
            // The same three handlers are removed that OnInitializedAsync added. Otherwise the
            // services would keep referencing this component after disposal and keep requesting
            // renders on it.
            navigationManager.LocationChanged -= OnLocationChanged;
            popupService.OnChange -= UpdatePageState;
            userService.OnChange -= UpdatePageState;
        }

        // ----- Navigation -----
        private void OnClickNavMenu(NavPage navPage)
        {
            // Both locked and unlocked items go through the view model, which is the single place
            // that reacts to a nav click.
            sideBarVm.HandleNavMenuClick(navPage);
        }

        // ----- SVG fragments -----
        private RenderFragment ClockIcon => builder2 =>
        {
            // Each icon property builds its own fragment whose sequence number applies within that
            // fragment, so 77 to 79 do not clash with the numbers of the enclosing tree.
            builder2.AddMarkupContent(77, @"<svg width=""13"" height=""13"" viewBox=""0 0 24 24"" fill=""none"" stroke=""currentColor"" stroke-width=""2""><circle cx=""12"" cy=""12"" r=""10""></circle><polyline points=""12 6 12 12 16 14""></polyline></svg>");
        };

        private RenderFragment CollapseIcon => builder2 =>
        {
            builder2.AddMarkupContent(78, @"<svg width=""15"" height=""15"" viewBox=""0 0 24 24"" fill=""none"" stroke=""currentColor"" stroke-width=""2.5""><polyline points=""15 18 9 12 15 6""></polyline></svg>");
        };

        private RenderFragment ExpandIcon => builder2 =>
        {
            builder2.AddMarkupContent(79, @"<svg width=""15"" height=""15"" viewBox=""0 0 24 24"" fill=""none"" stroke=""currentColor"" stroke-width=""2.5""><polyline points=""9 18 15 12 9 6""></polyline></svg>");
        };
    }
}
