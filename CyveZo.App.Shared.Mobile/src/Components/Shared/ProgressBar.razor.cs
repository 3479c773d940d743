/*
 * Draws progress read from ProgressBarService while the service reports it visible. When the
 * shared IsMainMenuHidden flag is set it draws a circular ring; otherwise it draws a row with the
 * file name and percentage above a horizontal bar. The component subscribes to the service's
 * visibility event on init, stores the flag, re-renders through InvokeAsync, and removes the
 * handler on Dispose. Percentage and Filename are read from the service during each render, so new
 * values show only when something causes a render, such as a visibility event.
 */
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.Mobile.UI.Utility;
using Microsoft.AspNetCore.Components;

namespace CyveZo.App.Shared.Mobile.Components.Shared;
public class ProgressBar : ComponentBase, IDisposable
{
    [Inject]
    private ProgressBarService ProgressBarService { get; set; }
    /// <summary>
    /// Whether the indicator should be visible.
    /// </summary>
    public bool IsVisible { get; set; }

    /// <summary>
    /// Builds the progress markup, as a circle when the main menu is hidden and as a bar otherwise.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // IsMainMenuHidden is read at render time; a change to it does not re-render this
        // component by itself.
        if (IsVisible)
        {
            if (UI.Utility.Utility.IsMainMenuHidden)
            {
                __builder.OpenElement(0, "div");
                __builder.AddAttribute(1, "class", "progress-circle-sec");
                __builder.OpenElement(2, "div");
                __builder.AddAttribute(3, "class", "progress-wrapper");
                __builder.OpenElement(4, "svg");
                __builder.AddAttribute(5, "class", "progress-circle");
                __builder.AddAttribute(6, "width", "64");
                __builder.AddAttribute(7, "height", "64");
                __builder.AddAttribute(8, "viewBox", "0 0 64 64");
                // With r=28 the circumference is 2π·28 ≈ 175.9, and the ring uses 175.8 for its
                // dash length.
                __builder.AddMarkupContent(9, "<circle class=\"progress-background\" cx=\"32\" cy=\"32\" r=\"28\"></circle>\r\n                    ");
                __builder.OpenElement(10, "circle");
                __builder.AddAttribute(11, "class", "progress-value");
                __builder.AddAttribute(12, "cx", "32");
                __builder.AddAttribute(13, "cy", "32");
                __builder.AddAttribute(14, "r", "28");
                // 1.758 is one percent of 175.8, so the offset falls as Percentage rises: 0 gives
                // 175.8 (empty ring), 50 gives 87.9, and 100 gives 0 (full ring).
                __builder.AddAttribute(15, "style", "stroke-dasharray: 175.8; stroke-dashoffset:" + (175.8 - ProgressBarService.Percentage * 1.758).ToString());
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(16, "\r\n                ");
                __builder.OpenElement(17, "div");
                __builder.AddAttribute(18, "class", "progress-text");
                __builder.AddContent(19, ProgressBarService.Percentage);
                __builder.AddContent(20, "%");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }
            else
            {
                __builder.OpenElement(21, "div");
                __builder.AddAttribute(22, "class", "progres-sec");
                __builder.OpenElement(23, "div");
                __builder.AddAttribute(24, "class", "fist-rw");
                __builder.OpenElement(25, "div");
                __builder.AddAttribute(26, "class");
                __builder.OpenElement(27, "label");
                __builder.AddAttribute(28, "class", "progres-fle-txt");
                // The title repeats the file name so the full text shows on hover when the label
                // is too narrow.
                __builder.AddAttribute(29, "title", ProgressBarService.Filename);
                __builder.AddContent(30, ProgressBarService.Filename);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(31, "\r\n                ");
                __builder.OpenElement(32, "div");
                __builder.OpenElement(33, "label");
                __builder.AddAttribute(34, "style", "margin-right: 0 !important;");
                __builder.AddContent(35, ProgressBarService.Percentage);
                __builder.AddContent(36, "%");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(37, "\r\n            ");
                __builder.OpenElement(38, "div");
                __builder.AddAttribute(39, "class", "progress-container");
                __builder.OpenElement(40, "div");
                __builder.AddAttribute(41, "class", "progress-bubble-start");
                // The start bubble's left edge and the bar's width use the same percentage; for
                // example, 40 puts the bubble at 40% over a bar 40% wide, so the bubble follows
                // the bar's end.
                __builder.AddAttribute(42, "style", "left:" + ProgressBarService.Percentage.ToString() + "%;");
                __builder.CloseElement();
                __builder.AddMarkupContent(43, "\r\n                ");
                __builder.OpenElement(44, "div");
                __builder.AddAttribute(45, "class", "progress-bar");
                __builder.AddAttribute(46, "style", "width:" + ProgressBarService.Percentage.ToString() + "%");
                __builder.CloseElement();
                __builder.AddMarkupContent(47, "\r\n                <div class=\"progress-bubble-end\"></div>");
                __builder.CloseElement();
                __builder.CloseElement();
            }
        }
    }

    /// <summary>
    /// Initializes the component.
    /// </summary>
    protected override void OnInitialized()
    {
        // This subscription is paired with the removal in Dispose, so the service stops calling
        // this instance once it is disposed.
        ProgressBarService.OnProgressBarVisibilityChanged += UpdateIndicatorVisibility;
    }

    public void Dispose()
    {
        ProgressBarService.OnProgressBarVisibilityChanged -= UpdateIndicatorVisibility;
    }

    /// <summary>
    /// Updates the visibility of the popup indicator.
    /// </summary>
    /// <param name="isVisible">Whether the indicator should be visible.</param>
    private void UpdateIndicatorVisibility(bool isVisible)
    {
        IsVisible = isVisible;
        // The event may arrive outside the renderer's dispatcher, so the re-render is marshalled
        // through InvokeAsync.
        InvokeAsync(() => StateHasChanged());
    }

    /// <summary>
    /// closes the popup indicator.
    /// </summary>
    private void ClosePopup()
    {
        // Hiding goes through the service, which raises the visibility event that this component
        // and any other subscribers react to.
        ProgressBarService.Hide();
    }
}
