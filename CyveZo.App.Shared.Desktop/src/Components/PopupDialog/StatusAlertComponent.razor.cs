/*
 * Renders a dismissible alert box whose visibility and text come from the injected
 * IStatusAlertService. OnInitialized subscribes UpdatePopupVisibility to the service's visibility
 * event, and Dispose removes it. Each event copies the service's Alert into Body and schedules a
 * re-render. The close link only calls the service's Hide, so the box disappears only when the
 * service raises the event again.
 */
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.Utility;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.PopupDialog;

///<inheritdoc/>
public class StatusAlertComponent : ComponentBase, System.IDisposable
{
    [Inject]
    private IStatusAlertService StatusAlertService { get; set; } = null!;
    public bool IsVisible { get; set; }

    public string NotificationStyleClass
    {
        get
        {
            // Info maps to the "success" class; Warning, Error and any other value fall through to
            // "alert", giving for example the class "alert-box alert radius".
            switch (StatusAlertService.Type)
            {
                case AlertNotificationType.Info:
                    return "success";
                case AlertNotificationType.Warning:
                case AlertNotificationType.Error:
                default:
                    return "alert";
            }
        }
    }

    [Parameter]
    public string Body { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (!IsVisible)
        {
            return;
        }

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "medium-11 columns");

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "data-alert");
        builder.AddAttribute(4, "class", "alert-box " + NotificationStyleClass + " radius");

        builder.OpenElement(5, "span");
        builder.AddAttribute(6, "style", "white-space: break-spaces;word-wrap: break-word;");
        // AddContent HTML-encodes the text, so alert text is shown literally instead of being
        // parsed as markup.
        builder.AddContent(7, Body);
        builder.CloseElement();
        builder.AddMarkupContent(8, "\r\n            ");

        builder.OpenElement(9, "a");
        builder.AddAttribute(10, "class", "clse-img");
        builder.AddAttribute(11, "style", "float: right; color:white; cursor: pointer;");
        // Clicking does not change IsVisible here; the box hides only when the service raises its
        // visibility event.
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
        // Refreshing Body along with visibility makes a newly shown alert display the service's
        // latest text. Both fields are set before the re-render is scheduled through InvokeAsync.
        Body = StatusAlertService.Alert;
        InvokeAsync(() =>
        {
            StateHasChanged();
        });
    }

    private void ClosePopup()
    {
        StatusAlertService.Hide();
    }
}
