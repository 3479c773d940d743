/*
 * Shows a loading overlay driven by ProcessIndicatorService. On init the component subscribes to
 * the service's visibility event. When the event fires, it copies the flag, title and message from
 * the service and schedules a re-render, and Dispose removes the handler. The rendered overlay
 * shows the message, and its CSS class depends on the current route.
 */
using CyveZo.App.Shared.Services;
using Microsoft.AspNetCore.Components;

namespace CyveZo.App.Shared.Mobile.Components.Shared;
public class ProcessIndicatorComponent : ComponentBase, IDisposable
{
    [Inject]
    private NavigationManager NavigationManager { get; set; }

    [Inject]
    private ProcessIndicatorService ProcessIndicatorService { get; set; }

    public bool IsVisible { get; set; }
    public string Title { get; set; }
    public string Message { get; set; }

    /// <summary>
    /// Builds the loading indicator markup while it is visible.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        if (IsVisible)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", LoadingWheelStyle);
            __builder.OpenElement(2, "div");
            __builder.AddAttribute(3, "class", "loading-content");
            __builder.AddMarkupContent(4, "<img src alt=\"Loading...\">\r\n            ");
            __builder.OpenElement(5, "span");
            __builder.AddAttribute(6, "style", "color:black ");
            __builder.AddContent(7, Message);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
        }
    }

    /// <summary>
    /// Initializes the component.
    /// </summary>
    protected override void OnInitialized()
    {
        // This subscription must be matched by the one in Dispose; otherwise the service keeps a
        // reference to this instance and keeps calling it.
        ProcessIndicatorService.OnProcessIndicatorVisibilityChanged += UpdateIndicatorVisibility;
    }

    public void Dispose()
    {
        ProcessIndicatorService.OnProcessIndicatorVisibilityChanged -= UpdateIndicatorVisibility;
    }

    /// <summary>
    /// Updates the visibility of the popup indicator.
    /// </summary>
    /// <param name="isVisible">Whether the indicator should be visible.</param>
    private void UpdateIndicatorVisibility(bool isVisible)
    {
        IsVisible = isVisible;
        Title = ProcessIndicatorService.Title;
        Message = ProcessIndicatorService.Message;
        // InvokeAsync runs StateHasChanged on the renderer's dispatcher, since the service event
        // may be raised from outside it.
        InvokeAsync(() => StateHasChanged());
    }

    /// <summary>
    /// closes the popup indicator.
    /// </summary>
    private void ClosePopup()
    {
        ProcessIndicatorService.Hide();
    }

    private string LoadingWheelStyle
    {
        get
        {
            // The route relative to BaseUri is compared with "". At the app root, where Uri equals
            // BaseUri, the class is "secrets-loading-overlay"; any other path gives
            // "center-loading-overlay". A null NavigationManager makes the left side null, which
            // is not "", so it also gives "center-loading-overlay".
            return NavigationManager?.Uri.Replace(NavigationManager.BaseUri, "") != "" ? "center-loading-overlay" : "secrets-loading-overlay";
        }
    }
}
