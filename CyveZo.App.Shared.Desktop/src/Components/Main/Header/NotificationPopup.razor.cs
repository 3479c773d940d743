/*
 * Shows a popup listing the latest notifications held by the injected UserNotificationService. The
 * view model is copied from the service on initialization and again whenever the service raises
 * OnUpdateViewState, after which a re-render is queued through InvokeAsync. At most five
 * notifications are listed, each with an icon class taken from its event type, its content and its
 * creation date, followed by a link to the notification page. When there are none, a placeholder
 * message is shown instead. Dispose detaches the update handler.
 */
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.ViewModels.Notification;
using CyveZo.Content;
using CyveZo.Core.UI.ViewModel;
using Microsoft.AspNetCore.Components;
using System.Linq;

namespace CyveZo.App.Shared.Desktop.Components.Main.Header;

public class NotificationPopup : ComponentBase, IDisposable
{
    [Inject] private UserNotificationService service { get; set; }
    /// <summary>
    /// Refers to the service's current model and is replaced on every update, so rendering always
    /// reads the latest copy.
    /// </summary>
    private NotificationViewModel model { get; set; }

    protected override void OnInitialized()
    {
        model = service.NotificationModel;
        service.OnUpdateViewState += UpdateState;
    }
    /// <summary>
    /// Removes the handler added in OnInitialized so the service stops calling back into this
    /// component after disposal.
    /// </summary>
    public void Dispose()
    {
        ((ViewModelBase)service).OnUpdateViewState -= UpdateState;
    }
    private void UpdateState()
    {
        // The model is re-read before rendering because the service may have replaced its
        // NotificationModel instance, not just changed it.
        model = service.NotificationModel;
        // The event can fire off the render context, so the re-render is queued through
        // InvokeAsync.
        InvokeAsync(StateHasChanged);
    }
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
{
    __builder.OpenElement(0, "div");
    __builder.AddAttribute(1, "class", "notification-popup");
    // The popup starts hidden through its inline style.
    __builder.AddAttribute(2, "style", "display:none;");
    __builder.AddAttribute(3, "id", "notification-dropdown-popup");
    __builder.OpenElement(4, "label");
    __builder.AddAttribute(5, "class", "notif-popup-title");
    __builder.AddContent(6, Resource.PromptNotificationsText);
    __builder.CloseElement();
    // Count() enumerates the sequence; an empty list falls through to the placeholder branch
    // below.
    if (model.Notifications.Count() > 0)
        {
        __builder.OpenElement(7, "table");
        __builder.AddAttribute(8, "class", "notifi-popup");
        __builder.AddAttribute(9, "style", "padding:10px;");
        // Take(5) caps the rows at five even when more notifications exist; the View all link
        // leads to the full list.
        foreach (var notif in model.Notifications.Take(5))
        {
            // A null or empty EventType falls back to the "notif-def-icon" class, but the alt text
            // still uses the raw value, giving just "ico-" in that case.
            var iconClass = !string.IsNullOrEmpty(notif.EventType) ? notif.EventType : "notif-def-icon";
            __builder.OpenElement(10, "tr");
            __builder.OpenElement(11, "td");
            __builder.AddAttribute(12, "class", "notifi-img");
            __builder.AddAttribute(13, "style", "width: 7%; padding: 12px !important;");
            __builder.OpenElement(14, "img");
            __builder.AddAttribute(15, "class", iconClass);
            __builder.AddAttribute(16, "src", "");
            __builder.AddAttribute(17, "alt", "ico-" + notif.EventType);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(18, "\n                    ");
            __builder.OpenElement(19, "td");
            __builder.AddAttribute(20, "style", "width: 80%; padding: 12px 5px !important;");
            __builder.OpenElement(21, "label");
            __builder.AddAttribute(22, "class", "font-medium notif-popup-bck");
            __builder.AddContent(23, notif.Content);
            __builder.CloseElement();
            __builder.AddMarkupContent(24, "\n                        <br>");
            __builder.OpenElement(25, "span");
            __builder.AddAttribute(26, "class", "grey-clr");
            __builder.AddContent(27, notif.CreatedDate);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
        }
        __builder.CloseElement();
        __builder.AddMarkupContent(28, "\n        ");
        __builder.OpenElement(29, "div");
        __builder.OpenComponent<global::Microsoft.AspNetCore.Components.Routing.NavLink>(30);
        __builder.AddComponentParameter(31, "class", "notifipopup-show");
        // The relative href "notification" resolves against the app's base URI.
        __builder.AddComponentParameter(32, "href", "notification");
        __builder.AddComponentParameter(33, "id", "noti");
        __builder.AddAttribute(34, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            __builder2.AddContent(35, Resource.ViewAllText);
        }
        ));
        __builder.CloseComponent();
        __builder.CloseElement();
        }
        else
        {
        // Shown only when the model holds no notifications.
        __builder.OpenElement(36, "div");
        __builder.AddAttribute(37, "style", "padding: 12px !important;");
        __builder.OpenElement(38, "span");
        __builder.AddAttribute(39, "style", "width: 160px; display: block; margin: 0 auto;");
        __builder.AddContent(40, Resource.NoNotificationsText);
        __builder.CloseElement();
        __builder.CloseElement();
        }
        __builder.CloseElement();
    }
}
