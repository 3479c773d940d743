/*
 * Shows a loader while the shared ProcessIndicatorService reports a running process. The component
 * subscribes to the service's visibility event on initialization. When the event fires, it copies
 * the service's title and message into its own properties and re-renders. Dispose removes the
 * subscription.
 */
using CyveZo.App.Shared.Desktop.Models;
using CyveZo.App.Shared.Services;
using CyveZo.Core.UI;
using Microsoft.AspNetCore.Components;
using System;

namespace CyveZo.App.Shared.Desktop.Components.Shared;

public class ProcessIndicatorComponent : ComponentBase, IDisposable
{
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        if (IsVisible)
        {
            __builder.OpenComponent<AxLoader>(0);
            // The service's FullScreen flag is read at render time rather than stored with the
            // visibility event, so each render picks full-screen or inline mode from its current
            // value.
            __builder.AddComponentParameter(1, "Mode", ProcessIndicatorService.FullScreen ? LoaderMode.FullScreen : LoaderMode.Inline);
            __builder.AddComponentParameter(2, "Message", Message);
            __builder.CloseComponent();
        }
    }

    public bool IsVisible { get; set; }

    public string Title { get; set; }

    public string Message { get; set; }

    [Inject]
    private ProcessIndicatorService ProcessIndicatorService { get; set; }

    protected override void OnInitialized()
    {
        ProcessIndicatorService.OnProcessIndicatorVisibilityChanged += UpdateIndicatorVisibility;
    }

    public void Dispose()
    {
        ProcessIndicatorService.OnProcessIndicatorVisibilityChanged -= UpdateIndicatorVisibility;
    }

    private void UpdateIndicatorVisibility(bool isVisible)
    {
        IsVisible = isVisible;
        Title = ProcessIndicatorService.Title;
        Message = ProcessIndicatorService.Message;
        InvokeAsync(StateHasChanged);
    }
}
