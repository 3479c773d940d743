/*
 * Shows a status toast for batch file operations reported by the injected batch service, and
 * listens to its progress and finish events for as long as the component lives. A progress event
 * for a batch of more than one file puts the toast in a progress state. The finish event stores
 * the result, which switches the computed title, subtitle, icon, CSS class and destination path to
 * a success or failure view. Successful batches are hidden again by a cancellable timer, while
 * failed ones stay until dismissed so the per-file failure list can be read. Scheduling, manual
 * dismissal, failure handling and disposal all share the timer's token source and cancel it first.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using CyveZo.App.Shared.Desktop.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.HomePage;

public class BatchOperationToast : ComponentBase, IDisposable
{
    [Inject] private BatchFileOperationService batchService { get; set; } = null!;

    /// <summary>
    /// Null while a batch is running and set by the finish event; the derived properties below test
    /// it first to choose between the progress, failure and success views.
    /// </summary>
    private BatchOperationResult? Result;
    private int Completed;
    private int Total;
    /// <summary>
    /// Whether the failure list is expanded; every progress and finish event resets it to
    /// collapsed, so a new batch never opens with details showing.
    /// </summary>
    private bool DetailOpen;
    private bool Visible;
    /// <summary>
    /// Cancels the pending auto-dismiss delay; a new source replaces it each time a dismiss is
    /// scheduled.
    /// </summary>
    private CancellationTokenSource? _dismissCts;

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // Nothing is rendered while hidden: the state fields keep their values but no markup
        // remains.
        if (Visible)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "batch-toast " + ToastClass);
            __builder.AddAttribute(2, "role", "status");
            __builder.AddAttribute(3, "aria-live", "polite");

            __builder.OpenElement(4, "div");
            __builder.AddAttribute(5, "class", "bt-header");

            __builder.OpenElement(6, "div");
            __builder.AddAttribute(7, "class", "bt-icon");
            __builder.AddContent(8, StatusIcon);
            __builder.CloseElement();
            __builder.AddMarkupContent(9, "\r\n            ");

            __builder.OpenElement(10, "div");
            __builder.AddAttribute(11, "class", "bt-text");

            __builder.OpenElement(12, "span");
            __builder.AddAttribute(13, "class", "bt-title");
            __builder.AddContent(14, Title);
            __builder.CloseElement();
            __builder.AddMarkupContent(15, "\r\n                ");

            __builder.OpenElement(16, "span");
            __builder.AddAttribute(17, "class", "bt-sub");
            __builder.AddContent(18, Subtitle);
            __builder.CloseElement();

            __builder.CloseElement();
            // DestinationPath is empty unless every file succeeded, so the open-folder control
            // appears only for fully successful batches.
            if (!string.IsNullOrEmpty(DestinationPath))
            {
                __builder.OpenElement(19, "span");
                __builder.AddAttribute(20, "class", "bt-open");
                __builder.AddAttribute(21, "title", "Open folder");
                __builder.AddAttribute(22, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                {
                    // The destination path is read at click time, not when the toast was rendered.
                    batchService.OpenDestination(DestinationPath);
                }));
                __builder.AddMarkupContent(23, "<svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><path d=\"M3 7h5l2 2h11v10H3V7z\"></path>\r\n                        <path d=\"M3 7V5h6l2 2\"></path></svg>");
                __builder.CloseElement();

            }

            __builder.OpenElement(24, "button");
            __builder.AddAttribute(25, "class", "bt-close");
            // The dismiss callback targets this component, so the component re-renders after Hide
            // runs and the toast disappears.
            __builder.AddAttribute(26, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<MouseEventArgs>(this, Hide));
            __builder.AddAttribute(27, "title", "Dismiss");
            __builder.AddAttribute(28, "aria-label", "Dismiss");
            __builder.AddMarkupContent(29, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\"><line x1=\"18\" y1=\"6\" x2=\"6\" y2=\"18\"></line>\r\n                    <line x1=\"6\" y1=\"6\" x2=\"18\" y2=\"18\"></line></svg>");
            __builder.CloseElement();

            __builder.CloseElement();

            if (!string.IsNullOrEmpty(DestinationPath))
            {
                __builder.OpenElement(30, "div");
                __builder.AddAttribute(31, "class", "bt-location");
                __builder.OpenElement(32, "span");
                __builder.AddAttribute(33, "class", "bt-location-path");
                __builder.AddAttribute(34, "title", DestinationPath);
                __builder.AddContent(35, DestinationPath);
                __builder.CloseElement();

                __builder.CloseElement();

            }
            // True only when a result exists and reports failures, so the details toggle is never
            // shown while in progress or after a full success.
            if (Result is { HasFailures: true })
            {
                __builder.OpenElement(36, "button");
                __builder.AddAttribute(37, "class", "bt-toggle");
                __builder.AddAttribute(38, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                {
                    DetailOpen = !DetailOpen;
                }));
                __builder.AddContent(39, DetailOpen ? "Hide details" : "View details");
                __builder.CloseElement();

                if (DetailOpen)
                {
                    __builder.OpenElement(40, "ul");
                    __builder.AddAttribute(41, "class", "bt-failures");
                    // One row per failed entry; the full path goes in the tooltip while the row
                    // shows only the file name and the reason.
                    foreach (var fail in Result.Failed)
                    {
                        __builder.OpenElement(42, "li");
                        __builder.AddAttribute(43, "class", "bt-failure-row");
                        __builder.AddAttribute(44, "title", fail.FilePath);

                        __builder.OpenElement(45, "span");
                        __builder.AddAttribute(46, "class", "bt-failure-name");
                        __builder.AddContent(47, fail.FileName);
                        __builder.CloseElement();
                        __builder.AddMarkupContent(48, "\r\n                            ");

                        __builder.OpenElement(49, "span");
                        __builder.AddAttribute(50, "class", "bt-failure-reason");
                        __builder.AddContent(51, fail.Reason);
                        __builder.CloseElement();

                        __builder.CloseElement();
                    }
                    __builder.CloseElement();

                }
            }
            __builder.CloseElement();
        }
    }

    protected override void OnInitialized()
    {
        // Both handlers are removed in Dispose; otherwise the service would keep calling into a
        // disposed component.
        batchService.OnProgress += HandleProgress;
        batchService.OnFinished += HandleFinished;
    }

    public void Dispose()
    {
        batchService.OnProgress -= HandleProgress;
        batchService.OnFinished -= HandleFinished;
        // Cancelling stops a pending timer from setting Visible and rendering after disposal.
        _dismissCts?.Cancel();
        _dismissCts?.Dispose();
    }

    private void HandleProgress(int completed, int total)
    {
        Completed = completed;
        Total = total;
        // Single-file operations never show the progress state: with a total of 1 the counters
        // update but visibility and any previous result are left alone. With a total of 5 and
        // completed 0, Result is cleared, InProgress becomes true and the subtitle reads "0 of 5
        // done".
        if (Total > 1)
        {
            Result = null;
            DetailOpen = false;
            Visible = true;
            // InvokeAsync moves the re-render onto the component's dispatcher, whichever thread
            // raised the service event.
            InvokeAsync(StateHasChanged);
        }
    }

    private void HandleFinished(BatchOperationResult result)
    {
        Result = result;
        DetailOpen = false;
        // A result with zero files hides the toast instead of showing an empty success.
        Visible = result.Total > 0;
        InvokeAsync(StateHasChanged);
        if (!result.HasFailures)
        {
            // A batch of more than one file stays visible for 8000 ms; a single file stays for
            // 4000 ms.
            ScheduleAutoDismiss(result.Total > 1 ? 8000 : 4000);
        }
        else
        {
            // Cancelling any earlier timer keeps a failure toast on screen until the user
            // dismisses it.
            _dismissCts?.Cancel();
        }

    }

    private void ScheduleAutoDismiss(int ms)
    {
        // Cancelling the previous source means only the most recent schedule can hide the toast.
        _dismissCts?.Cancel();
        _dismissCts = new CancellationTokenSource();
        // The token is captured locally, so a later replacement of the field does not change which
        // source this delay listens to.
        var token = _dismissCts.Token;
        Task.Run(async () =>
        {
            try
            {
                await Task.Delay(ms, token);
            }
            catch (TaskCanceledException)
            {
                return;
            }
            // Checks the token again in case cancellation arrived just as the delay completed.
            if (!token.IsCancellationRequested)
            {
                Visible = false;
                // This code runs on a thread-pool thread, so the render goes through InvokeAsync.
                await InvokeAsync(StateHasChanged);
            }
        });
    }

    private void Hide()
    {
        _dismissCts?.Cancel();
        // No explicit StateHasChanged is needed because this runs as an event callback, and the
        // component re-renders afterwards.
        Visible = false;
    }

    /// <summary>
    /// True from the first multi-file progress event until the finish event. The three state flags
    /// exclude each other, and before any event all are false, which gives a blank title and no
    /// extra class.
    /// </summary>
    private bool InProgress => Result is null && Total > 0;

    private bool HadFailures => Result is not null && Result.HasFailures;

    private bool AllSucceeded => Result is not null && !Result.HasFailures;

    private string ToastClass => InProgress ? "batch-toast--progress" : HadFailures ? "batch-toast--error" : AllSucceeded ? "batch-toast--success" : "";

    /// <summary>
    /// With operation name "Copy": 3 of 5 succeeded gives "Copy 3/5 • 2 failed"; none of 5
    /// succeeded gives "Copy failed for 5 file(s)"; a one-file success gives "Copy successfully"; a
    /// 4-file success gives "Copy 4 file(s)".
    /// </summary>
    private string Title => InProgress ? $"Working on {Total} file(s)" : HadFailures
        ? Result!.HasSucceeded ? $"{Result.OperationName} {Result.Succeeded.Count}/{Result.Total} • {Result.Failed.Count} failed" : $"{Result.OperationName} failed for {Result.Failed.Count} file(s)" : AllSucceeded
        ? Result!.Total == 1 ? $"{Result.OperationName} successfully" : $"{Result.OperationName} {Result.Succeeded.Count} file(s)" : "";

    private string Subtitle => InProgress ? $"{Completed} of {Total} done" : HadFailures ? "Other files continued — see details below." : AllSucceeded ? "All done." : "";

    /// <summary>
    /// Only a full success exposes the result's destination; every other state returns an empty
    /// string, so the location row and the open button are skipped.
    /// </summary>
    private string? DestinationPath => InProgress ? "" : HadFailures ? "" : AllSucceeded ? Result?.DestinationPath : "";

    /// <summary>
    /// Clock icon while in progress, alert icon on failure, and the check mark otherwise, including
    /// the blank state before any event.
    /// </summary>
    private RenderFragment StatusIcon => InProgress
        ? (__builder2 => __builder2.AddMarkupContent(52, "<svg width=\"18\" height=\"18\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><circle cx=\"12\" cy=\"12\" r=\"10\"></circle><path d=\"M12 6v6l4 2\"></path></svg>"))
        : HadFailures ? (__builder2 => __builder2.AddMarkupContent(53, "<svg width=\"18\" height=\"18\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><circle cx=\"12\" cy=\"12\" r=\"10\"></circle><line x1=\"12\" y1=\"8\" x2=\"12\" y2=\"12\"></line><line x1=\"12\" y1=\"16\" x2=\"12.01\" y2=\"16\"></line></svg>")) : __builder2 => __builder2.AddMarkupContent(54, "<svg width=\"18\" height=\"18\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><polyline points=\"20 6 9 17 4 12\"></polyline></svg>");
}
