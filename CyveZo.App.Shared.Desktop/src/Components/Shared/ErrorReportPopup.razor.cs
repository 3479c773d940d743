/*
 * Shows the current error report in a popup, re-rendering whenever the shared ErrorReports service
 * raises or dismisses an error. It also lets the user copy that error's text to the clipboard.
 * OnInitialized subscribes the handlers and Dispose unsubscribes them.
 */
using CyveZo.App.Shared.Services;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Threading.Tasks;

namespace CyveZo.App.Shared.Desktop.Components.Shared;

public partial class ErrorReportPopup
{
    private bool _showDetail;
    private ElementReference _detailRef;

    private System.Action<ReportedError>? _onRaised;
    private System.Action? _onDismissed;

    protected override void OnInitialized()
    {
        // The handlers are kept in fields so Dispose can remove the same delegate instances; a
        // fresh lambda there would not match and would leave the subscription in place.
        _onRaised = _ =>
        {
            // Events may fire off the renderer's context, so InvokeAsync marshals the update; each
            // new error starts with its detail section collapsed.
            InvokeAsync(() =>
            {
                _showDetail = false;
                StateHasChanged();
            });
        };

        _onDismissed = () => _ = InvokeAsync(StateHasChanged);

        ErrorReports.OnErrorRaised += _onRaised;
        ErrorReports.OnDismissed += _onDismissed;
    }

    public void Dispose()
    {
        // The null checks cover Dispose running without OnInitialized having set the handlers.
        if (_onRaised is not null) ErrorReports.OnErrorRaised -= _onRaised;
        if (_onDismissed is not null) ErrorReports.OnDismissed -= _onDismissed;
    }

    private void Dismiss()
    {
        ErrorReports.Dismiss();
    }

    private async Task CopyAsync()
    {
        var err = ErrorReports.Current;
        if (err is null) return;
        // Title, message and detail become "Title\nMessage\n\nDetail", with a blank line before
        // the detail.
        var payload = $"{err.Title}\n{err.Message}\n\n{err.Detail}";
        // Clipboard write failures are swallowed, so the popup stays as it is.
        try
        {
            await JS.InvokeVoidAsync("navigator.clipboard.writeText", payload);
        }
        catch
        {
        }
    }
}
