/*
 * Shows a dismissible alert box whose visibility and text come from an injected status alert
 * service. On initialization the component subscribes to the service's visibility event. Each
 * event copies the visibility flag and the service's current alert text into the component, then
 * schedules a re-render. Clicking the X asks the service to hide the alert, and Dispose removes
 * the subscription.
 */
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.Utility;
using CyveZo.Core.UI;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;

namespace CyveZo.App.Shared.Mobile.Components.Shared
{
    public class AlertComponent : ComponentBase, IDisposable
    {
        public bool IsVisible { get; set; }

        [Parameter]
        public string Body { get; set; }

        [Inject]
        private IStatusAlertService StatusAlertService { get; set; }

        public string NotificationStyleClass
        {
            get
            {
                // Success maps to "success"; Error and every other type fall back to "alert".
                switch (this.StatusAlertService.Type)
                {
                    case AlertNotificationType.Success:
                        return "success";
                    case AlertNotificationType.Error:
                        return "alert";
                    default:
                        return "alert";
                }
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Returning before any element is opened leaves the component with empty output.
            if (!IsVisible)
            {
                return;
            }

            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "medium-11 columns");

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "data-alert");
            // For a Success alert this yields "alert-box success radius".
            builder.AddAttribute(4, "class", "alert-box " + NotificationStyleClass + " radius");

            builder.OpenElement(5, "span");
            builder.AddAttribute(6, "style", "white-space: break-spaces;");
            builder.AddContent(7, Body);
            builder.CloseElement();

            builder.AddMarkupContent(8, "\r\n            ");

            builder.OpenElement(9, "a");
            builder.AddAttribute(10, "class", "clse-img");
            builder.AddAttribute(11, "style", "float: right; color:white; cursor: pointer;");
            // The click does not clear IsVisible itself; the box disappears only when the service
            // raises its visibility event.
            builder.AddAttribute(12, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ClosePopup));
            builder.AddContent(13, "X");
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
        }

        protected override void OnInitialized()
        {
            StatusAlertService.OnPopupVisibilityChanged += UpdatePopupVisibility;
        }
        public void Dispose()
        {
            StatusAlertService.OnPopupVisibilityChanged -= UpdatePopupVisibility;
        }
        private void UpdatePopupVisibility(bool isVisible)
        {
            IsVisible = isVisible;
            // The service's text overwrites the Body parameter, replacing whatever the parent
            // passed.
            this.Body = StatusAlertService.Alert;
            // InvokeAsync runs StateHasChanged on the component's dispatcher even when the event
            // is raised from another thread.
            this.InvokeAsync(() =>
            {
                StateHasChanged();
            });
        }
        private void ClosePopup()
        {
            this.StatusAlertService.Hide();
        }
    }
}
