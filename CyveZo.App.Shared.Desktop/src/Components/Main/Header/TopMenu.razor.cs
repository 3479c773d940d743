/*
 * Renders the desktop app's top header bar: a language picker, a help icon, settings and
 * notification triggers, an update button and a profile icon, followed by the settings,
 * notification and profile option components. On initialization it prepares the injected view
 * model, loads the notification list and keeps its count for the badge. It then subscribes one
 * handler to subscription, UI-state and notification-update events. That handler recounts the
 * notifications and queues a re-render through InvokeAsync, so the render runs on the component's
 * dispatcher whichever thread raises the event, and Dispose removes the same three subscriptions.
 */
using CyveZo.Abstractions;
using CyveZo.App.Entitlement;
using CyveZo.App.Shared.Desktop.ViewModels;
using CyveZo.App.Shared.Models.Notification;
using CyveZo.App.Shared.Services;
using CyveZo.Content;
using CyveZo.Core.UI;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace CyveZo.App.Shared.Desktop.Components.Main.Header
{
    /// <summary>
    /// Implements IDisposable so the handlers attached in OnInitializedAsync are detached when the
    /// component is removed; otherwise the view model and notification service would keep calling
    /// into a discarded component.
    /// </summary>
    public class TopMenu : ComponentBase, IDisposable
    {
        [Inject]
        private NavigationManager? Navigation { get; set; }

        [Inject]
        private IJSRuntime? JSRuntime { get; set; }

        [Inject]
        private TopMenuViewModel? ViewModel { get; set; }

        [Inject]
        private UserNotificationService? notificationService { get; set; }

        /// <summary>
        /// Badge value, zero until the first notification load finishes; it is written only in
        /// OnInitializedAsync and UpdatePageState.
        /// </summary>
        private int NotificationCount = 0;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Each integer passed to the builder is a sequence number the renderer uses to match
            // output between renders, so these stay fixed literals in increasing order rather than
            // computed values.
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "top-menu");
            builder.OpenComponent<LanguagesComponent>(2);
            builder.CloseComponent();
            builder.AddMarkupContent(3, "\n    ");

            builder.OpenComponent<NavLink>(4);
            builder.AddComponentParameter(5, "class", "app-top-menu");
            // Built with this component as receiver, so after ShowHelpOverlay completes the
            // framework re-renders this component.
            builder.AddComponentParameter(6, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(ShowHelpOverlay)));
            builder.AddComponentParameter(7, "title", "Show get-started tips");
            builder.AddAttribute(8, "ChildContent", (RenderFragment)(content =>
            {
                content.AddMarkupContent(9, "<img class=\"idea-icon padding\" src=\"/images/IcoIdea.svg\" alt=\"Idea-icon\">");
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(10, "\n    ");

            builder.OpenComponent<NavLink>(11);
            builder.AddComponentParameter(12, "id", "settings-dropdown-click-action");
            builder.AddComponentParameter(13, "class", "app-top-menu");
            builder.AddComponentParameter(14, "title", "App settings");
            builder.AddAttribute(15, "ChildContent", (RenderFragment)(content =>
            {
                content.AddMarkupContent(16, "<img id=\"help-settings\" class=\"sttng-icon padding\" src=\"/images/default/IcoExtrFtr.svg\" alt=\"settings-icon\">");
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(17, "\n    ");

            builder.OpenComponent<NavLink>(18);
            builder.AddComponentParameter(19, "id", "notification-dropdown-click-action");
            builder.AddComponentParameter(20, "class", "app-top-menu");
            builder.AddComponentParameter(21, "title", "Recent notification(s)");
            builder.AddAttribute(22, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenElement(23, "span");
                content.AddAttribute(24, "class", "notification-badge");
                // Shows the count as of the last render; it changes on screen only after
                // UpdatePageState requests a new render.
                content.AddContent(25, NotificationCount);
                content.CloseElement();
                content.AddMarkupContent(26, "\n        <img class=\"notif-icon padding\" src=\"/images/default/IcoNtfctns.svg\" alt=\"notify-icon\">");
            }));
            builder.CloseComponent();

            // When no update is available the button is still rendered and clickable; it only gets
            // an extra class.
            string updateButtonClass = ViewModel!.ShowUpdate ? "update-btn" : "update-btn no-upd-avilbl";
            builder.OpenComponent<NavLink>(27);
            builder.AddComponentParameter(28, "class", updateButtonClass);
            builder.AddComponentParameter(29, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<MouseEventArgs, Task>(ViewModel.CheckCyveZoVersionAsync)));
            builder.AddComponentParameter(30, "title", ViewModel.VersionHoverText);
            builder.AddAttribute(31, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(32, Resource.UpdateText);
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(33, "\n    ");

            builder.OpenComponent<NavLink>(34);
            builder.AddComponentParameter(35, "class", "mb-prfle");
            builder.AddComponentParameter(36, "id", "accounts-dropdown-click-action");
            builder.AddAttribute(37, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenElement(38, "img");
                content.AddAttribute(39, "id", "help-profile");
                content.AddAttribute(40, "style", "max-width:30px;width:30px;height:30px !important;");
                // Resolved on every render, so a subscription change followed by UpdatePageState
                // swaps the icon.
                content.AddAttribute(41, "src", SubscriptionIcon());
                content.AddAttribute(42, "alt", "subs-level icon");
                content.CloseElement();
            }));
            builder.CloseComponent();
            // Closes the top-menu div; the three components below are rendered as its siblings,
            // outside the bar.
            builder.CloseElement();
            builder.AddMarkupContent(43, "\n\n");

            builder.OpenComponent<AppSettingsComponent>(44);
            builder.CloseComponent();
            builder.AddMarkupContent(45, "\n");
            builder.OpenComponent<NotificationPopup>(46);
            builder.CloseComponent();
            builder.AddMarkupContent(47, "\n");
            builder.OpenComponent<ProfileOptionComponent>(48);
            builder.CloseComponent();
        }

        protected override async Task OnInitializedAsync()
        {
            // Must run before the await: Blazor renders once when this method first yields, and
            // that render already reads ShowUpdate and VersionHoverText from the view model.
            ViewModel!.Initialize();
            await notificationService!.LoadNotificationListAsync();
            NotificationCount = notificationService.NotificationModel.Notifications.Count();
            // Handlers are attached only after loading; events raised during the load are missed,
            // but the count was just taken from the loaded list.
            ViewModel.LogOnViewModel.OnSubscriptionChanged += UpdatePageState;
            notificationService.OnUpdateViewState += UpdatePageState;
            ViewModel.LogOnViewModel.OnUIStateChanged += UpdatePageState;
        }

        public void Dispose()
        {
            // Removing a handler that was never added is a no-op, so this is harmless if the
            // component is disposed before initialization subscribed.
            ViewModel!.LogOnViewModel.OnSubscriptionChanged -= UpdatePageState;
            notificationService!.OnUpdateViewState -= UpdatePageState;
            ViewModel.LogOnViewModel.OnUIStateChanged -= UpdatePageState;
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
        }

        private string SubscriptionIcon()
        {
            // Matches the level's string form; any value other than the three listed, such as a
            // free level, falls to the viewer icon.
            switch (ViewModel!.LogOnViewModel.SubscriptionLevel.ToString())
            {
                case "PasswordManager":
                    return "/images/PasswordManager/icoPM.svg";
                case "Premium":
                    return "/images/Premium/IcoPrm.svg";
                case "Business":
                    return "/images/Business/IcoBus.svg";
                default:
                    return "/images/free/IcoVwr.svg";
            }
        }

        private async Task ShowHelpOverlay()
        {
            // For the app root this yields an empty string, while a page at "settings" under the
            // base path yields "settings" and takes the branch below.
            string relativeUrl = Navigation!.ToBaseRelativePath(Navigation.Uri);
            if (relativeUrl != "" && relativeUrl != "/")
            {
                // Off the home page it clears the startup-help flag on the UserSettings from
                // TypeResolve and navigates to the root without a full reload, returning before
                // the script call, which runs only when already at home.
                TypeResolve.New<UserSettings>().HasSeenStartupHelp = false;
                Navigation.NavigateTo("/", forceLoad: false, false);
                return;
            }

            // Passes the level lowercased, for example "premium", to the page script function
            // startHomeHelp.
            await JSRuntime!.InvokeVoidAsync("startHomeHelp", ViewModel!.LogOnViewModel.SubscriptionLevel.ToString().ToLower());
        }

        private void UpdatePageState()
        {
            // The recount runs on the thread that raised the event; only StateHasChanged is
            // dispatched, and the returned task is not awaited.
            NotificationCount = notificationService!.NotificationModel.Notifications.Count();
            InvokeAsync(() =>
            {
                StateHasChanged();
            });
        }
    }
}
