/*
 * Logs a screen view each time the current location maps to a different screen name, and on first
 * render connects the Firebase JS analytics backend to this component's JS runtime. Navigation
 * events and the first render both go through TrackScreen, which keeps the last name in
 * _currentScreen and copies it to DesktopTelemetry.CurrentScreen. Dispose unhooks the navigation
 * handler and detaches from the JS runtime.
 */
using System;
using System.Threading.Tasks;
using CyveZo.App.Shared.Desktop.Services.Telemetry;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.JSInterop;

namespace CyveZo.App.Shared.Desktop.Components.Telemetry;

public class FirebaseAnalyticsHost : ComponentBase, IDisposable
{
    [Inject] private NavigationManager Nav { get; set; } = null!;
    [Inject] private IJSRuntime JS { get; set; } = null!;

    private string _currentScreen = string.Empty;

    protected override void OnInitialized()
    {
        Nav.LocationChanged += OnLocationChanged;
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Attaching happens once per instance and only when the active backend is
        // FirebaseJsAnalytics.
        if (!firstRender || AppTelemetry.Analytics is not FirebaseJsAnalytics firebase) return;
        try
        {
            TrackScreen(Nav.Uri);
            await firebase.AttachAsync(JS, work => InvokeAsync(work));
        }
        catch (Exception ex)
        {
            Console.WriteLine("Analytics not started: " + ex.GetType().Name);
        }
    }

    private void OnLocationChanged(object? sender, LocationChangedEventArgs e) => TrackScreen(e.Location);

    private void TrackScreen(string uri)
    {
        var screenName = TelemetryGuard.ScreenNameFromUri(uri);
        // A URI that yields the same name as before logs nothing.
        if (screenName == _currentScreen) return;
        _currentScreen = screenName;
        DesktopTelemetry.CurrentScreen = screenName;
        try
        {
            AppTelemetry.Analytics.LogScreenView(screenName);
        }
        catch (Exception ex)
        {
            Console.WriteLine("Screen view not logged: " + ex.GetType().Name);
        }
    }

    public void Dispose()
    {
        Nav.LocationChanged -= OnLocationChanged;
        (AppTelemetry.Analytics as FirebaseJsAnalytics)?.Detach(JS);
    }
}
