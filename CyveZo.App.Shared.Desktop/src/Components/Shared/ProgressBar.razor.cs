/*
 * Renders progress for a running operation in one of two layouts, using the percentage and
 * filename held by the injected ProgressBarService. When the main menu is hidden it draws a
 * compact SVG ring; otherwise it draws a strip with the filename and a bar. Visibility comes from
 * the service's event, and a finished batch from BatchFileOperationService hides the bar through
 * that same service. In the strip layout, a right-click opens a small menu at the pointer whose
 * one button asks the progress context to cancel. Both subscriptions are made in OnInitialized and
 * removed in Dispose.
 */
using System.Globalization;
using CyveZo.App.Shared.Desktop.Data;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Services;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace CyveZo.App.Shared.Desktop.Components.Shared;

public class ProgressBar : ComponentBase, IDisposable
{
    public bool IsVisible { get; private set; }
    public bool IsContextMenuVisible { get; private set; }

    [Inject]
    private IJSRuntime JSRuntime { get; set; }

    [Inject]
    private BatchFileOperationService batchService { get; set; }

    [Inject]
    private ProgressBarService ProgressBarService { get; set; }

    private string flipContextMenu = "top left";
    private double contextMenuX = 0.0;
    private double contextMenuY = 0.0;
    private const double ContextMenuHeight = 64.0;

    /// <summary>
    /// The handlers are kept in fields so Dispose can remove the exact delegate instances that were
    /// added; a freshly built lambda would not match them.
    /// </summary>
    private Action<bool>? _onVisibilityChanged;
    private Action<BatchOperationResult>? _onBatchFinished;

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        if (IsVisible)
        {
            // Invariant culture keeps a decimal point in the CSS values, so 42.5 never becomes
            // 42,5 under a comma-decimal culture.
            string percentage = ProgressBarService.Percentage.ToString(CultureInfo.InvariantCulture);

            if (Data.Utility.IsMainMenuHidden)
            {
                // 175.8 is about the circumference of the r=28 circle, and 1.758 is one percent of
                // it. For example, 25 gives 175.8 − 43.95 = 131.85, leaving a quarter of the ring
                // drawn, while 100 gives 0 and a full ring.
                string dashOffset = (175.8 - ProgressBarService.Percentage * 1.758).ToString(CultureInfo.InvariantCulture);

                __builder.OpenElement(0, "div");
                __builder.AddAttribute(1, "class", "progress-circle-sec");
                __builder.OpenElement(2, "div");
                __builder.AddAttribute(3, "class", "progress-wrapper");
                __builder.OpenElement(4, "svg");
                __builder.AddAttribute(5, "class", "progress-circle");
                __builder.AddAttribute(6, "width", "64");
                __builder.AddAttribute(7, "height", "64");
                __builder.AddAttribute(8, "viewBox", "0 0 64 64");
                __builder.AddMarkupContent(9, "<circle class=\"progress-background\" cx=\"32\" cy=\"32\" r=\"28\"></circle>\r\n                    ");
                __builder.OpenElement(10, "circle");
                __builder.AddAttribute(11, "class", "progress-value");
                __builder.AddAttribute(12, "cx", "32");
                __builder.AddAttribute(13, "cy", "32");
                __builder.AddAttribute(14, "r", "28");
                __builder.AddAttribute(15, "style", "stroke-dasharray:175.8;stroke-dashoffset:" + dashOffset);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(16, "\r\n                ");
                __builder.OpenElement(17, "div");
                __builder.AddAttribute(18, "class", "progress-text");
                __builder.AddContent(19, Math.Round(ProgressBarService.Percentage));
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
                // Suppressing the default keeps the browser's own context menu from opening over
                // the custom one shown by ShowContextMenu.
                __builder.AddEventPreventDefaultAttribute(24, "oncontextmenu", true);
                __builder.AddAttribute(25, "oncontextmenu", EventCallback.Factory.Create<MouseEventArgs>(this, ShowContextMenu));

                __builder.OpenElement(26, "div");
                __builder.AddAttribute(27, "class", "fist-rw");
                __builder.AddAttribute(28, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseContextMenu));
                __builder.OpenElement(29, "label");
                __builder.AddAttribute(30, "class", "progres-fle-txt");
                __builder.AddAttribute(31, "title", ProgressBarService.Filename);
                __builder.AddContent(32, ProgressBarService.Filename);
                __builder.CloseElement();
                __builder.AddMarkupContent(33, "\r\n                ");
                __builder.OpenElement(34, "label");
                __builder.AddAttribute(35, "class", "progres-pct");
                __builder.AddContent(36, Math.Round(ProgressBarService.Percentage));
                __builder.AddContent(37, "%");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(38, "\r\n\r\n            ");

                __builder.OpenElement(39, "div");
                __builder.AddAttribute(40, "class", "progress-container");
                __builder.AddAttribute(41, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseContextMenu));
                __builder.OpenElement(42, "div");
                __builder.AddAttribute(43, "class", "progress-bubble-start");
                __builder.AddAttribute(44, "style", "left:" + percentage + "%;");
                __builder.CloseElement();
                __builder.AddMarkupContent(45, "\r\n                ");
                __builder.OpenElement(46, "div");
                __builder.AddAttribute(47, "class", "progress-bar");
                __builder.AddAttribute(48, "style", "width:" + percentage + "%");
                __builder.CloseElement();
                __builder.AddMarkupContent(49, "\r\n                <div class=\"progress-bubble-end\"></div>");
                __builder.CloseElement();
                __builder.CloseElement();

                // The menu is only rendered in the strip layout, so switching to the ring layout
                // hides it without changing IsContextMenuVisible.
                if (IsContextMenuVisible)
                {
                    string left = contextMenuX.ToString(CultureInfo.InvariantCulture);
                    string top = contextMenuY.ToString(CultureInfo.InvariantCulture);

                    __builder.OpenElement(50, "div");
                    __builder.AddAttribute(51, "class", "progress-context-menu");
                    // The menu is placed at the click point, and transform-origin carries the flip
                    // chosen in ShowContextMenu.
                    __builder.AddAttribute(52, "style", "left:" + left + "px;top:" + top + "px;transform-origin:" + flipContextMenu);
                    __builder.OpenElement(53, "button");
                    __builder.AddAttribute(54, "type", "button");
                    __builder.AddAttribute(55, "class", "menu-item");
                    __builder.AddAttribute(56, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CancelTask));
                    __builder.AddContent(57, Resource.ButtonCancelText);
                    __builder.CloseElement();
                    __builder.CloseElement();

                    __builder.OpenElement(58, "div");
                    __builder.AddAttribute(59, "class", "progress-context-backdrop");
                    // Clicking the backdrop closes the menu without cancelling anything.
                    __builder.AddAttribute(60, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseContextMenu));
                    __builder.CloseElement();
                }
            }
        }
    }

    protected override void OnInitialized()
    {
        // Subscribe with a stable handler so we can unsubscribe
        _onVisibilityChanged = async (isVisible) => await UpdateIndicatorVisibility(isVisible);
        ProgressBarService.OnProgressBarVisibilityChanged += _onVisibilityChanged;

        // Require it to be subscribed to get updates. Make sure to unsubscribe.
        _onBatchFinished = (BatchOperationResult result) =>
        {
            // Any finished batch hides the bar, whatever the result holds.
            ProgressBarService.Hide();
        };
        batchService.OnFinished += _onBatchFinished;
    }

    public void Dispose()
    {
        // These guards cover a Dispose that runs before OnInitialized has assigned the handlers.
        if (_onVisibilityChanged != null)
            ProgressBarService.OnProgressBarVisibilityChanged -= _onVisibilityChanged;

        if (_onBatchFinished != null)
            batchService.OnFinished -= _onBatchFinished;
    }

    private async Task ShowContextMenu(MouseEventArgs e)
    {
        contextMenuX = e.ClientX;
        contextMenuY = e.ClientY;
        flipContextMenu = "top left";
        // Makes a round trip to a page-defined getWindowHeight function; its result decides
        // whether a menu ContextMenuHeight tall would overrun the bottom edge.
        double windowHeight = await JSRuntime.InvokeAsync<double>("getWindowHeight");
        // For example, a click at y 700 in a 740-pixel window gives 764 > 740, so the origin
        // becomes bottom left.
        if (contextMenuY + ContextMenuHeight > windowHeight)
        {
            flipContextMenu = "bottom left";
        }
        IsContextMenuVisible = true;
        await UpdateUIState();
    }

    private void CloseContextMenu()
    {
        // Skips a re-render when the menu is already closed, which is the usual case for plain
        // clicks on the strip.
        if (IsContextMenuVisible)
        {
            IsContextMenuVisible = false;
            InvokeAsync(StateHasChanged);
        }
    }

    private void CancelTask()
    {
        // Reads the context through the static accessor. If the service or its context is null,
        // nothing is cancelled, but the menu still closes.
        var ctx = AxCServiceProviderExtension.ProgressBarService?.ProgressContext;
        if (ctx != null)
        {
            // Both the Cancel flag and RequestCancel are applied to the same context before the
            // menu closes.
            ctx.Cancel = true;
            ctx.RequestCancel();
        }

        CloseContextMenu();
    }

    private async Task UpdateIndicatorVisibility(bool isVisible)
    {
        // The menu stays open only if it already was and the bar remains visible, so hiding the
        // bar also closes the menu and a later show starts with it closed.
        IsContextMenuVisible = IsContextMenuVisible && isVisible;
        IsVisible = isVisible;
        await UpdateUIState();
    }

    private async Task UpdateUIState()
    {
        // InvokeAsync moves the re-render onto the component's dispatcher, since the service
        // events may arrive on another thread.
        await InvokeAsync(StateHasChanged);
    }
}
