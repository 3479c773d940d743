// Stands in for the native alert dialog that MAUI shows over the web view: the page that the web view serves asks it
// through the browser's confirm (or alert, when there is no accept button).
using Microsoft.AspNetCore.Components.Server.Circuits;
using Microsoft.JSInterop;
using Microsoft.Maui.Controls.Internals;

namespace Microsoft.AspNetCore.Components.WebView.Maui;

/// <summary>
/// The page that a person has open, which answers the app's alerts. With no page open there is no
/// one to accept, so an alert is cancelled.
/// </summary>
internal sealed class BrowserDialogs
{
    private IJSRuntime? _page;

    public void Opened(IJSRuntime page) => _page = page;

    public void Closed(IJSRuntime page) => Interlocked.CompareExchange(ref _page, null, page);

    public async Task<bool> AlertAsync(AlertArguments alert)
    {
        IJSRuntime? page = _page;
        string text = alert.Title + "\n\n" + alert.Message;
        if (page == null)
        {
            return false;
        }
        if (alert.Accept == null)
        {
            await page.InvokeVoidAsync("alert", text);
            return false;
        }
        return await page.InvokeAsync<bool>("confirm", text);
    }
}

/// <summary>Tells <see cref="BrowserDialogs"/> which page is open: the one connected last.</summary>
internal sealed class BrowserDialogsCircuitHandler(BrowserDialogs dialogs, IJSRuntime page) : CircuitHandler
{
    public override Task OnConnectionUpAsync(Circuit circuit, CancellationToken cancellationToken)
    {
        dialogs.Opened(page);
        return Task.CompletedTask;
    }

    public override Task OnCircuitClosedAsync(Circuit circuit, CancellationToken cancellationToken)
    {
        dialogs.Closed(page);
        return Task.CompletedTask;
    }
}
