/*
 * Renders the notification list at /notification using the injected UserNotificationService. On
 * initialization the injected view model is replaced by the service's NotificationModel, so the
 * page reads the object the service exposes. After the first render the list is loaded, the page
 * re-renders, and a JavaScript function is called to attach swipe handlers. Deleting an item goes
 * through the service and then reloads the whole page at the same route. While the app reports
 * offline, a fixed message replaces the list.
 */
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Mobile.Components.Main;
using CyveZo.App.Shared.Mobile.Components.Shared;
using CyveZo.App.Shared.Models.Notification;
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.ViewModels.Notification;
using CyveZo.Common;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace CyveZo.App.Shared.Mobile.Components.Header
{
    [Route("/notification")]
    public class NotificationComponent : ComponentBase
    {
        [Inject]
        private IJSRuntime JSRuntime { get; set; } = default!;

        [Inject]
        private NavigationManager navigation { get; set; } = default!;

        [Inject]
        private UserNotificationService notificationService { get; set; } = default!;

        [Inject]
        private NotificationViewModel model { get; set; } = default!;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "padding-size");

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "style", "margin-top:20px;");
            builder.OpenElement(4, "h1");
            builder.OpenComponent<NavLink>(5);
            builder.AddComponentParameter(6, "class", "mb-title flex-start");
            builder.AddComponentParameter(7, "href", "/");
            builder.AddAttribute(8, "ChildContent", (RenderFragment)(title =>
            {
                title.AddMarkupContent(9, "<img class=\"main-back-arrow\" src alt=\"go-back-img\">\r\n                ");
                title.OpenElement(10, "span");
                title.AddAttribute(11, "style", "padding-left: 20px;");
                title.AddContent(12, CyveZo.Content.Resource.PromptNotificationsText);
                title.CloseElement();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(13, "\r\n\r\n    ");

            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "body-max-height");

            builder.OpenElement(16, "div");
            builder.AddAttribute(17, "style", "padding-top:15px; display: flex;");
            builder.OpenElement(18, "div");
            builder.AddAttribute(19, "style", "flex-grow: 1");
            builder.OpenElement(20, "b");
            builder.AddContent(21, CyveZo.Content.Resource.RecentLabel);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(22, "\r\n\r\n        ");

            builder.OpenElement(23, "div");
            builder.AddAttribute(24, "style", "padding-top:8px; margin-bottom: 15px;");
            // Checked on every render, so the list or the offline message follows whatever state
            // is current when the page re-renders.
            if (TypeResolve.New<CyveZoOnlineState>().IsOffline)
            {
                builder.AddMarkupContent(25, "<div class=\"error-message\">You’re offline. Disable Always Offline mode or connect to the internet to continue.</div>");
            }
            else
            {
                builder.OpenComponent<ProcessIndicatorComponent>(26);
                builder.CloseComponent();

                // Each item reuses sequence numbers 27 to 54 on every pass, as loops in a render
                // tree do.
                foreach (NotificationItemViewModel notification in model.Notifications)
                {
                    // A null or empty EventType falls back to the notif-def-icon class; otherwise
                    // the EventType itself becomes the image's CSS class.
                    string iconClass = !string.IsNullOrEmpty(notification.EventType) ? notification.EventType : "notif-def-icon";
                    // Push notifications show their title, and all others show their Content.
                    string text = notification.PushNotify ? notification.PushNotif_Title : notification.Content;
                    // For Id 42 the wrapper id is "notification-42", so items with distinct Ids
                    // get distinct DOM ids.
                    string elementId = $"notification-{notification.Id}";

                    builder.OpenElement(27, "div");
                    builder.AddAttribute(28, "class", "center-column");

                    builder.OpenElement(29, "div");
                    builder.AddAttribute(30, "id", elementId);
                    builder.AddAttribute(31, "class", "notification-item notif-mbl");
                    builder.OpenElement(32, "table");
                    builder.OpenElement(33, "tr");
                    builder.OpenElement(34, "td");
                    builder.AddAttribute(35, "class", "notifi-img");
                    builder.AddAttribute(36, "style", "min-width: 50px; padding: 10px !important;");
                    builder.OpenElement(37, "img");
                    builder.AddAttribute(38, "height", "24");
                    builder.AddAttribute(39, "class", iconClass);
                    builder.AddAttribute(40, "src");
                    builder.AddAttribute(41, "alt", "ico-" + notification.EventType);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(42, "\r\n                                    ");
                    builder.OpenElement(43, "td");
                    builder.AddAttribute(44, "style", "width: 90%; padding: 10px 0px !important;");
                    builder.AddContent(45, text);
                    builder.AddMarkupContent(46, "\r\n                                        <br>");
                    // CreatedDate is written as text right under the message, after a line break.
                    builder.AddContent(47, notification.CreatedDate);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(48, "\r\n                        ");

                    // The delete button starts hidden by an inline display:none, and the C# code
                    // here never changes that style.
                    builder.OpenElement(49, "div");
                    builder.AddAttribute(50, "class", "delete-btn");
                    builder.AddAttribute(51, "style", "display:none;");
                    builder.OpenElement(52, "button");
                    // Since notification is the foreach variable, each lambda deletes the item it
                    // was rendered with.
                    builder.AddAttribute(53, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await DeleteNotification(notification.Id)));
                    builder.AddContent(54, CyveZo.Content.Resource.ButtonDeleteText);
                    builder.CloseElement();
                    builder.CloseElement();

                    builder.CloseElement();
                }
            }
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(55, "\r\n\r\n");

            builder.OpenElement(56, "footer");
            builder.OpenComponent<Footer>(57);
            builder.CloseComponent();
            builder.CloseElement();
        }

        protected override async Task OnInitializedAsync()
        {
            // Runs before the first render, so even the first paint reads the service's model
            // rather than the injected one.
            model = notificationService.NotificationModel;
            await base.OnInitializedAsync();
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // Loaded after the first render, so the first paint shows the model as it was;
                // the list loaded is shown by a render of its own.
                await notificationService.LoadNotificationListAsync();
                // Needed because finishing OnAfterRenderAsync does not trigger another render by
                // itself.
                StateHasChanged();
                // Runs once per page load; the forced reload in DeleteNotification starts a new
                // page, which runs it again.
                await JSRuntime.InvokeVoidAsync("addSwipeHandlersToNotifications");
            }
        }

        private async Task DeleteNotification(long id)
        {
            await notificationService.DeleteNotificationAsync(id);
            // forceLoad reloads the page from the server, so the list, the model and the swipe
            // handlers are rebuilt from scratch instead of being patched in place.
            navigation.NavigateTo("/notification", forceLoad: true);
        }
    }
}
