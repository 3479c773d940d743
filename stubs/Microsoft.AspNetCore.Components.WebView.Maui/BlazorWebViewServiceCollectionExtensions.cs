// Stands in for BlazorWebView's service registrations in MauiProgram.
using Microsoft.AspNetCore.Components.WebView.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;

namespace Microsoft.Extensions.DependencyInjection;

public static class BlazorWebViewServiceCollectionExtensions
{
    /// <summary>
    /// Keeps the MAUI app's service collection, so that the Blazor Server host can hand its
    /// services on to the components; the app's alerts are asked on the served page.
    /// </summary>
    public static IServiceCollection AddMauiBlazorWebView(this IServiceCollection services)
    {
        services.AddSingleton(new MauiServiceCollection(services));
        BrowserDialogs dialogs = new BrowserDialogs();
        services.AddSingleton(dialogs);
        services.AddKeyedSingleton<Func<Page, AlertArguments, Task<bool>>>("Microsoft.Maui.Controls.DisplayAlert", (page, alert) => dialogs.AlertAsync(alert));
        return services;
    }

    /// <summary>
    /// Sends detailed component errors to the page, in place of the native web view's developer tools.
    /// </summary>
    public static IServiceCollection AddBlazorWebViewDeveloperTools(this IServiceCollection services)
    {
        services.AddSingleton(new BlazorWebViewDeveloperTools());
        return services;
    }
}
