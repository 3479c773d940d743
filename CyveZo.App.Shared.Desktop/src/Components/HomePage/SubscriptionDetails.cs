/*
 * A modal panel stays hidden until a parent calls Show. It then shows the subscription level from
 * the injected UserService, with one button to the plans page and one that only closes. Its
 * visibility lives in a single flag owned by the component.
 */
using CyveZo.App.Shared.Services;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.HomePage;

/// <summary>
/// The panel of the user's plan, opened from the profile menu: the plan, and the way to the plans.
/// </summary>
public class SubscriptionDetails : ComponentBase
{
    [Inject]
    private UserService userService { get; set; } = null!;

    [Inject]
    private NavigationManager navigationManager { get; set; } = null!;

    /// <summary>
    /// False until Show is called; both buttons set it back to false, and nothing else changes it.
    /// </summary>
    private bool _visible;

    /// <summary>
    /// Show is called from outside the render cycle, so the re-render is queued through
    /// InvokeAsync; the returned task is discarded.
    /// </summary>
    public void Show()
    {
        _visible = true;
        _ = InvokeAsync(StateHasChanged);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // A hidden panel renders nothing, so the subscription level is read only while the panel
        // is open.
        if (!_visible)
        {
            return;
        }
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "modal subscription-details");
        builder.OpenElement(2, "h3");
        builder.AddContent(3, Resource.PromptSubscription);
        builder.CloseElement();
        builder.OpenElement(4, "p");
        builder.AddContent(5, userService.SubscriptionLevel.ToString());
        builder.CloseElement();
        builder.OpenElement(6, "button");
        // The panel is hidden before navigating. The click handler's own re-render then removes
        // it.
        builder.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { _visible = false; navigationManager.NavigateTo("/planAndPay"); }));
        builder.AddContent(8, Resource.UpgradeNowText);
        builder.CloseElement();
        builder.OpenElement(9, "button");
        builder.AddAttribute(10, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => _visible = false));
        builder.AddContent(11, Resource.ButtonCancelText);
        builder.CloseElement();
        builder.CloseElement();
    }
}
