using CyveZo.Abstractions;
using CyveZo.App.Shared.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Hosting;

namespace CyveZo.App.Mobile
{
    public static class MauiProgram
    {
        /// <summary>
        /// Builds the MAUI app: App, its BlazorWebView, and the services the App's constructor and
        /// the Blazor components receive. The view models come from the type map, so the pages
        /// and the rest of the app share one instance of each.
        /// </summary>
        public static MauiApp CreateMauiApp()
        {
            MauiAppBuilder builder = MauiApp.CreateBuilder();
            builder.UseMauiApp<App>();
            builder.Services.AddMauiBlazorWebView();
#if DEBUG
            builder.Services.AddBlazorWebViewDeveloperTools();
#endif
            builder.Services.AddSingleton(_ => TypeResolve.New<LogOnViewModel>());
            return builder.Build();
        }
    }
}
