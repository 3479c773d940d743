/*
 * Renders a hidden notification dropdown that lists up to five entries from the
 * NotificationViewModel held by UserNotificationService, or a "no notifications" message when the
 * list is empty. OnInitialized copies the service's model and subscribes to OnUpdateViewState.
 * Each time the event fires, UpdateState fetches the model again and schedules a re-render.
 * Dispose removes the handler. BuildRenderTree reads only the local model field, so the view
 * changes only after UpdateState or OnInitialized has replaced it.
 */
using System.Linq;
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.ViewModels.Notification;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;

namespace CyveZo.App.Shared.Desktop.Components.Shared
{
    public class NotificationPopup : ComponentBase, IDisposable
    {
        [Inject]
        private UserNotificationService service { get; set; } = null!;
        private NotificationViewModel model { get; set; } = null!;

        protected override void OnInitialized()
        {
            model = service.NotificationModel;
            // The handler is added here and removed in Dispose, so the service does not keep
            // this component after it leaves the page.
            service.OnUpdateViewState += UpdateState;
        }

        public void Dispose()
        {
            service.OnUpdateViewState -= UpdateState;
        }
        private void UpdateState()
        {
            model = service.NotificationModel;
            // InvokeAsync runs StateHasChanged on the renderer's dispatcher. The service event may
            // be raised from any thread, and calling StateHasChanged directly off the dispatcher
            // throws.
            InvokeAsync(() => StateHasChanged());
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "notification-popup");
            // The element starts hidden and nothing in this component shows it. The id is the
            // handle other markup or script can use to target it.
            builder.AddAttribute(2, "style", "display:none;");
            builder.AddAttribute(3, "id", "notification-dropdown-popup");

            builder.OpenElement(4, "label");
            builder.AddAttribute(5, "class", "notif-popup-title");
            builder.AddContent(6, CyveZo.Content.Resource.PromptNotificationsText);
            builder.CloseElement();

            // Count() walks the whole sequence once, and Take(5) walks it again. An empty sequence
            // takes the else branch.
            if (model.Notifications.Count() > 0)
            {
                builder.OpenElement(7, "table");
                builder.AddAttribute(8, "class", "notifi-popup");
                builder.AddAttribute(9, "style", "padding:10px;");
                // At most five rows are rendered. With 12 notifications, the first five appear,
                // followed by the "View all" link to the full page.
                foreach (var notification in model.Notifications.Take(5))
                {
                    // A null or empty EventType falls back to the notif-def-icon class. The alt
                    // text still uses the raw EventType.
                    string iconClass = !string.IsNullOrEmpty(notification.EventType) ? notification.EventType : "notif-def-icon";

                    // Each loop pass reuses sequence numbers 10 to 27. Blazor sequence numbers
                    // mark a source position rather than an instance, so this is how diffing
                    // matches repeated rows.
                    builder.OpenElement(10, "tr");

                    builder.OpenElement(11, "td");
                    builder.AddAttribute(12, "class", "notifi-img");
                    builder.AddAttribute(13, "style", "width: 7%; padding: 12px !important;");
                    builder.OpenElement(14, "img");
                    builder.AddAttribute(15, "class", iconClass);
                    builder.AddAttribute(16, "src");
                    builder.AddAttribute(17, "alt", "ico-" + notification.EventType);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(18, "\r\n                    ");

                    builder.OpenElement(19, "td");
                    builder.AddAttribute(20, "style", "width: 80%; padding: 12px 5px !important;");
                    builder.OpenElement(21, "label");
                    builder.AddAttribute(22, "class", "font-medium notif-popup-bck");
                    builder.AddContent(23, notification.Content);
                    builder.CloseElement();
                    builder.AddMarkupContent(24, "\r\n                        <br>");
                    builder.OpenElement(25, "span");
                    builder.AddAttribute(26, "class", "grey-clr");
                    builder.AddContent(27, notification.CreatedDate);
                    builder.CloseElement();
                    builder.CloseElement();

                    builder.CloseElement();
                }
                builder.CloseElement();
                builder.AddMarkupContent(28, "\r\n        ");

                builder.OpenElement(29, "div");
                // NavLink renders an anchor pointing to the relative "notification" route. It also
                // adds its active class when the current URL matches that route.
                builder.OpenComponent<NavLink>(30);
                builder.AddComponentParameter(31, "class", "notifipopup-show");
                builder.AddComponentParameter(32, "href", "notification");
                builder.AddComponentParameter(33, "id", "noti");
                // ChildContent is passed as a RenderFragment so the localized link text renders
                // inside the NavLink's anchor.
                builder.AddAttribute(34, "ChildContent", (RenderFragment)(linkBuilder =>
                {
                    linkBuilder.AddContent(35, CyveZo.Content.Resource.ViewAllText);
                }));
                builder.CloseComponent();
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(36, "div");
                builder.AddAttribute(37, "style", "padding: 12px !important;");
                builder.OpenElement(38, "span");
                builder.AddAttribute(39, "style", "width: 160px; display: block; margin: 0 auto;");
                builder.AddContent(40, CyveZo.Content.Resource.NoNotificationsText);
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.CloseElement();
        }
    }
}
