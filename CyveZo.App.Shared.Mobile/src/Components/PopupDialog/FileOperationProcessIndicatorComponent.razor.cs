/*
 * Shows a full-screen overlay with a loading image and a title while a file operation runs, and
 * takes its visibility from the injected indicator service instead of from parameters.
 * OnInitialized subscribes to the service's visibility event. Each event copies the visibility,
 * title and message from the service and then asks for a re-render through InvokeAsync. Dispose
 * removes the same handler, so the service stops calling into a component that has been torn down.
 */
using CyveZo.App.Shared.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;


namespace CyveZo.App.Shared.Mobile.Components.PopupDialog;

public class FileOperationProcessIndicatorComponent : ComponentBase, IDisposable
{
    /// <summary>
    /// The overlay markup is built only while IsVisible is true. The sequence numbers are fixed per
    /// position, so the renderer can match elements between renders when the overlay toggles.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        if (IsVisible)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "id", "fileOperationPopup");
            __builder.AddAttribute(2, "class", "popup-overlay");
            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "class", "popup-content");
            __builder.AddMarkupContent(5, "<h3 style=\"margin-top:20px;\"></h3>\r\n            ");
            __builder.OpenElement(6, "div");
            __builder.AddAttribute(7, "class", "popup-body");
            __builder.OpenElement(8, "div");
            __builder.AddAttribute(9, "class", "loading-file-content");
            __builder.AddMarkupContent(10, "<img alt=\"Loading...\">\r\n                    ");
            __builder.OpenElement(11, "span");
            // Title is the value copied from the service during the last visibility change.
            __builder.AddContent(12, Title);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
        }
        // The style block sits outside the if, so its CSS rules stay in the DOM whether or not the
        // overlay is shown.
        __builder.AddMarkupContent(13, "<style>\r\n    .popup-overlay {\r\n        z-index: 1000;\r\n        position: fixed;\r\n        inset: 0;\r\n        background-color: rgba(0, 0, 0, 0.5);\r\n        display: flex;\r\n        justify-content: center;\r\n        align-items: center;\r\n        pointer-events: all;\r\n    }\r\n\r\n    .popup-content {\r\n        background-color: white;\r\n        padding: 20px;\r\n        border-radius: 8px;\r\n        width: 300px;\r\n        min-height: 200px;\r\n        text-align: center;\r\n        box-shadow: 0 4px 20px rgba(0, 0, 0, 0.3);\r\n        pointer-events: auto;\r\n    }\r\n\r\n    .popup-body {\r\n        display: flex;\r\n        justify-content: center;\r\n        align-items: center;\r\n        flex-direction: column;\r\n        height: 100%;\r\n    }\r\n\r\n    .loading-file-content {\r\n        text-align: center;\r\n        display: flex;\r\n        flex-direction: column;\r\n        align-items: center;\r\n        justify-content: center;\r\n    }\r\n\r\n        .loading-file-content img {\r\n            width: 80px;\r\n            height: 80px;\r\n            content: url(/images/default/Loading_560x560.gif);\r\n            user-select: none;\r\n            outline: none;\r\n            pointer-events: none;\r\n        }\r\n\r\n        .loading-file-content span {\r\n            margin-top: 10px;\r\n            font-size: 16px;\r\n            font-weight: 500;\r\n            color: #333;\r\n        }\r\n</style>");
    }
    #pragma warning restore 1998
    #region [Required]
    [Inject] NavigationManager NavigationManager { get; set; }
    [Inject] private FileOperationProcessIndicatorService FileOperationProcessIndicatorService { get; set; }
    public bool IsVisible { get; set; } 
    public string Title { get; set; } 
    public string Message { get; set; }
    /// <summary>
    /// The current URI is stripped of the base URI, and the class name is returned only when
    /// nothing is left, meaning the URI is the app root. With a null NavigationManager, the ?.
    /// yields null, which is not "", so an empty string is returned.
    /// </summary>
    private string LoadingWheelStyle
    {
        get
        {
            if (NavigationManager?.Uri.Replace(NavigationManager.BaseUri, "") != "")
                return "";
            else
                return "secrets-loading-overlay";
        }
    }
    #endregion
    protected override void OnInitialized()
    {
        // Subscribes once per instance. Dispose must remove this same method group for the
        // unsubscribe to take effect.
        FileOperationProcessIndicatorService.OnFileOperationProcessIndicatorVisibilityChanged += UpdateIndicatorVisibility;
    }

    public void Dispose()
    {
        FileOperationProcessIndicatorService.OnFileOperationProcessIndicatorVisibilityChanged -= UpdateIndicatorVisibility;
    }

    /// <summary>
    /// The fields are set before re-rendering so the next render reads the new values. InvokeAsync
    /// runs StateHasChanged on the component's dispatcher even if the event is raised from another
    /// thread, and the returned task is not awaited.
    /// </summary>
    private void UpdateIndicatorVisibility(bool isVisible)
    {
        IsVisible = isVisible;
        Title = FileOperationProcessIndicatorService.Title;
        Message = FileOperationProcessIndicatorService.Message;
        InvokeAsync(() =>
        {
            StateHasChanged();
        });
    }
    private void ClosePopup()
    {
        FileOperationProcessIndicatorService.Hide();

    }


}
