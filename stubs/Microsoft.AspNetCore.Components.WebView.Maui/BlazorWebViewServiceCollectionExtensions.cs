// Stands in for BlazorWebView's service registrations in MauiProgram.
using Microsoft.AspNetCore.Components.WebView.Maui;

namespace Microsoft.Extensions.DependencyInjection;

public static class BlazorWebViewServiceCollectionExtensions
{
    /// <summary>
    /// Keeps the MAUI app's service collection, so that the Blazor Server host can hand its
    /// services on to the components.
    /// </summary>
    public static IServiceCollection AddMauiBlazorWebView(this IServiceCollection services)
    {
        services.AddSingleton(new MauiServiceCollection(services));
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
