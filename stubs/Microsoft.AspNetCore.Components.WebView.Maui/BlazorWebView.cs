// Stands in for MAUI's BlazorWebView: no native web view; its root components are served by ASP.NET Core's Blazor Server on 127.0.0.1.
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Microsoft.AspNetCore.Components.WebView.Maui;

/// <summary>
/// Serves <see cref="RootComponents"/> inside <see cref="HostPage"/> through Blazor Server as soon as
/// the view is placed in a window, with the services of the running MAUI app. The address comes
/// from the setting "BlazorWebView:Urls" of the MAUI app's configuration, else the environment
/// variable BLAZORWEBVIEW_URLS, else <see cref="DefaultUrls"/>.
/// </summary>
public class BlazorWebView : View
{
    public const string DefaultUrls = "http://127.0.0.1:5180";

    private BlazorServerHost? _server;

    public string? HostPage { get; set; }

    public RootComponentsCollection RootComponents { get; } = new();

    protected override void OnPropertyChanged(string? propertyName = null)
    {
        base.OnPropertyChanged(propertyName);
        if (propertyName == nameof(Window) && Window != null && _server == null)
        {
            IServiceProvider services = IPlatformApplication.Current?.Services
                ?? Handler?.MauiContext?.Services
                ?? throw new InvalidOperationException("BlazorWebView needs a running MAUI app (IPlatformApplication.Current).");
            _server = new BlazorServerHost(this, services);
            _server.Start();
        }
    }
}
