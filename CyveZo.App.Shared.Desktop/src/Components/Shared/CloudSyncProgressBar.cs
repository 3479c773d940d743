/*
 * Draws a cloud sync progress indicator from the state held by ProgressBarService. When the main
 * menu is hidden it shows a circular percentage ring; otherwise it shows the file name, a
 * percentage and a horizontal bar. The service's visibility event is subscribed in OnInitialized
 * and removed in Dispose; it sets IsVisible and re-renders through the component dispatcher. In
 * the bar layout, a right-click opens a one-item menu at the pointer, which flips upward near the
 * window bottom after a JavaScript height query. That item asks the current progress context to
 * cancel, and a left-click on either bar row closes the menu.
 */
using CyveZo.App.Shared.Desktop.Data;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Services;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Globalization;

namespace CyveZo.App.Shared.Desktop.Components.Shared;

public class CloudSyncProgressBar : ComponentBase, System.IDisposable
{
    [Inject] IJSRuntime JSRuntime { get; set; }

    [Inject] ProgressBarService ProgressBarService { get; set; }

    /// <summary>
    /// Changed only by UpdateIndicatorVisibility; while false, BuildRenderTree emits nothing but
    /// the trailing script and style markup.
    /// </summary>
    public bool IsVisible { get; set; } = false;

    /// <summary>
    /// Set by a right-click in ShowContextMenu and cleared by a left-click on a bar row or when the
    /// indicator is hidden.
    /// </summary>
    public bool IsContextMenuVisible { get; set; } = false;

    /// <summary>
    /// Used as the menu's CSS transform-origin; ShowContextMenu resets it to "top left" on each
    /// opening before the flip test.
    /// </summary>
    string flipContextMenu { get; set; } = "top left";

    double contextMenuX { get; set; }
    double contextMenuY { get; set; }
    /// <summary>
    /// Fixed estimate in pixels of the menu's height, used only for the flip test; the rendered
    /// menu is never measured.
    /// </summary>
    double contextMenuHeight { get; set; } = 210;

    /// <summary>
    /// Each sequence number is a fixed constant tied to its source position, which Blazor uses to
    /// diff renders; when editing, keep them unique and unchanged per position rather than
    /// computing them.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        if (IsVisible)
        {
            // Read at render time only, so a change to this flag shows up only when something else
            // triggers a render, such as a visibility event or a menu click.
            if (Data.Utility.IsMainMenuHidden)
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
                // The radius of 28 gives a circumference of 2π·28 ≈ 175.9, which the 175.8 dash
                // length below approximates.
                __builder.AddMarkupContent(9, "<circle class=\"progress-background\" cx=\"32\" cy=\"32\" r=\"28\"></circle>\n                    ");
                __builder.OpenElement(10, "circle");
                __builder.AddAttribute(11, "class", "progress-value");
                __builder.AddAttribute(12, "cx", "32");
                __builder.AddAttribute(13, "cy", "32");
                __builder.AddAttribute(14, "r", "28");
                // The dash offset hides the unfinished part of the ring; for example, at 40
                // percent the offset is 175.8 − 40·1.758 = 105.48, leaving 70.32 of the stroke
                // drawn. InvariantCulture keeps the decimal point a dot in CSS.
                __builder.AddAttribute(15, "style", "stroke-dasharray: 175.8; stroke-dashoffset:" + (175.8 - ProgressBarService.Percentage * 1.758).ToString(CultureInfo.InvariantCulture));
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(16, "\n                ");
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
                __builder.AddAttribute(23, "style", "pointer-events:auto;");
                // Only the bar layout opens the context menu; the ring layout has no right-click
                // handler.
                __builder.AddAttribute(24, "oncontextmenu", EventCallback.Factory.Create<MouseEventArgs>(this, async (MouseEventArgs e) => await ShowContextMenu(e)));
                __builder.OpenElement(25, "div");
                __builder.AddAttribute(26, "class", "fist-rw");
                // A left-click on this row only clears the flag; the menu disappears on the
                // re-render that Blazor runs after the event callback.
                __builder.AddAttribute(27, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { IsContextMenuVisible = false; }));
                __builder.OpenElement(28, "div");
                __builder.AddAttribute(29, "class");
                __builder.OpenElement(30, "label");
                __builder.AddAttribute(31, "class", "progres-fle-txt");
                __builder.AddAttribute(32, "title", ProgressBarService.Filename);
                __builder.AddContent(33, ProgressBarService.Filename);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(34, "\n                ");
                __builder.OpenElement(35, "div");
                __builder.OpenElement(36, "label");
                __builder.AddAttribute(37, "style", "margin-right: 0 !important;");
                __builder.AddContent(38, ProgressBarService.Percentage);
                __builder.AddContent(39, "%");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(40, "\n            ");
                __builder.OpenElement(41, "div");
                __builder.AddAttribute(42, "class", "progress-container");
                __builder.AddAttribute(43, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { IsContextMenuVisible = false; }));
                __builder.OpenElement(44, "div");
                __builder.AddAttribute(45, "class", "progress-bubble-start");
                // The start bubble and the bar width use the same percentage, so at 40 the bubble
                // sits at left:40% and the bar spans width:40%.
                __builder.AddAttribute(46, "style", "left:" + ProgressBarService.Percentage.ToString() + "%;");
                __builder.CloseElement();
                __builder.AddMarkupContent(47, "\n                ");
                __builder.OpenElement(48, "div");
                __builder.AddAttribute(49, "class", "progress-bar");
                __builder.AddAttribute(50, "style", "width:" + ProgressBarService.Percentage.ToString() + "%");
                __builder.CloseElement();
                __builder.AddMarkupContent(51, "\n                <div class=\"progress-bubble-end\"></div>");
                __builder.CloseElement();
                __builder.CloseElement();

                if (IsContextMenuVisible)
                {
                    __builder.OpenElement(52, "div");
                    __builder.AddAttribute(53, "class", "context-menu-action");
                    // Only the horizontal pointer position is applied; the vertical value decides
                    // the transform-origin flip and nothing else.
                    __builder.AddAttribute(54, "style", "pointer-events:auto;position: fixed;z-index:9999; left: " + contextMenuX.ToString() + "px;transform-origin:" + flipContextMenu + ";");
                    __builder.OpenElement(55, "span");
                    __builder.AddAttribute(56, "class", "menu-item");
                    // The menu stays open after Cancel is clicked; it closes only through a
                    // left-click on a bar row or a hide event.
                    __builder.AddAttribute(57, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CancelTask));
                    __builder.AddContent(58, Resource.ButtonCancelText);
                    __builder.CloseElement();
                    __builder.CloseElement();
                }
            }
        }
        // Emitted on every render. Script tags in markup do not run, so getWindowHeight, which
        // ShowContextMenu calls, comes from the host page's script (js/app.js).
        __builder.AddMarkupContent(59, "<script type=\"text/javascript\">\n    window.getWindowHeight = () => window.innerHeight;\n</script>\n");
        __builder.AddMarkupContent(60, "<style>\n    .context-menu-action {\n        background: white;\n        border: 1px solid $BorderClr;\n        border-radius: 10px;\n        box-shadow: 0 0 10px $ActnBgClr;\n        min-width: 150px;\n        overflow: hidden;\n    }\n\n        .context-menu-action .menu-item {\n            padding: 8px 12px;\n            display: block;\n            cursor: pointer;\n            border-bottom: 1px solid #eee;\n            font-size: 12px;\n            font-weight: 400;\n        }\n</style>");
    }

    protected override void OnInitialized()
    {
        // The assignment stores the lambda in visibilityHandler and subscribes that same instance,
        // so Dispose can later remove exactly this delegate.
        ProgressBarService.OnProgressBarVisibilityChanged += visibilityHandler = async isVisible => await UpdateIndicatorVisibility(isVisible);
    }

    public void Dispose()
    {
        // Unsubscribing stops the service from calling back into a disposed component; a new
        // lambda would not match the stored one.
        ProgressBarService.OnProgressBarVisibilityChanged -= visibilityHandler;
    }

    private System.Action<bool>? visibilityHandler;

    /// <summary>
    /// Runs on right-click: it records the page coordinates, decides the menu's orientation and
    /// then re-renders with the menu shown.
    /// </summary>
    async Task ShowContextMenu(MouseEventArgs e)
    {
        contextMenuX = e.PageX;
        contextMenuY = e.PageY;
        flipContextMenu = "top left";
        // Awaits the window height from JavaScript. For example, with PageY 700, a menu height of
        // 210 and a window height of 800, 910 > 800, so the menu grows upward from "bottom left".
        double windowHeight = await JSRuntime.InvokeAsync<double>("getWindowHeight");
        if ((contextMenuY + contextMenuHeight) > windowHeight)
        {
            flipContextMenu = "bottom left";
        }
        IsContextMenuVisible = true;
        await UpdateUIState();
    }

    void CancelTask()
    {
        // Reaches the progress context through the static service provider, not through the
        // injected service; if either is null, the click does nothing.
        var progressContext = AxCServiceProviderExtension.ProgressBarService?.ProgressContext;
        if (progressContext != null)
        {
            // Sets the Cancel flag first and then calls RequestCancel, so code that checks either
            // one sees the cancellation.
            progressContext.Cancel = true;
            progressContext.RequestCancel();
        }
    }

    async Task UpdateIndicatorVisibility(bool isVisible)
    {
        // Hiding forces the menu closed, while showing leaves it as it was: true &= false gives
        // false, and false &= true stays false.
        IsContextMenuVisible &= isVisible;
        IsVisible = isVisible;

        await UpdateUIState();
    }

    void ClosePopup()
    {
        ProgressBarService.Hide();
    }

    async Task UpdateUIState()
    {
        // InvokeAsync runs StateHasChanged on the renderer's dispatcher, whatever thread raised
        // the visibility event or finished the JavaScript call.
        await InvokeAsync(() =>
        {
            StateHasChanged();
        });
    }
}
