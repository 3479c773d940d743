using CyveZo.App.Shared.Mobile.Services;
using CyveZo.App.Shared.Mobile.UI.Services;
using CyveZo.App.Shared.Models;
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Shared.ViewModels.Secret;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.App.Shared.ViewModels.SecuredMessenger;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Hosting;
using Microsoft.Maui.Hosting;

namespace CyveZo.App.Mobile
{
    public static class MauiProgram
    {
        /// <summary>
        /// Builds the MAUI app: App, its BlazorWebView, and the services that App's constructor and
        /// the Blazor components receive. Each view model is one instance for the life of the app,
        /// as MobileAppFactory registers its own.
        /// </summary>
        public static MauiApp CreateMauiApp()
        {
            MauiAppBuilder builder = MauiApp.CreateBuilder();
            builder.UseMauiApp<App>();
            builder.Services.AddMauiBlazorWebView();
#if DEBUG
            builder.Services.AddBlazorWebViewDeveloperTools();
#endif
            MobileAppFactory.RegisterSingletons(builder.Services);
            // MainLayout and the file picker reach the one navigation service by its shared name.
            builder.Services.AddSingleton<ICustomNavigationService>(services => (ICustomNavigationService)services.GetRequiredService<INavigationService>());

            builder.Services.AddSingleton<LogOnViewModel>();
            builder.Services.AddSingleton<RegisterViewModel>();
            builder.Services.AddSingleton<GlobalDialogViewModel>();
            builder.Services.AddSingleton<UpgradeSubscriptionViewModel>();
            builder.Services.AddSingleton<AccountSetupViewModel>();
            builder.Services.AddSingleton<AboutViewModel>();
            builder.Services.AddSingleton<AppLocalizationOptions>();
            builder.Services.AddSingleton<IStatusAlertService, StatusAlertService>();
            builder.Services.AddSingleton<ProgressBarService>();
            builder.Services.AddSingleton<ProcessIndicatorService>();
            builder.Services.AddSingleton<FileOperationProcessIndicatorService>();
            builder.Services.AddSingleton<FilePasswordDialogViewModel>();
            builder.Services.AddTransient<SecretsListViewModel>();
            builder.Services.AddSingleton<SecretCardViewModel>();
            builder.Services.AddSingleton<NewSecMsgrViewModel>();
            builder.Services.AddSingleton<ManageSecMsgrViewModel>();
            // the file picker's share-key view model is the phone's share-key screen's
            builder.Services.AddSingleton<ShareKeyViewModel>(services => services.GetRequiredService<CyveZo.App.Shared.Mobile.ViewModels.ShareKeysViewModel>());
            builder.Services.AddSingleton<UserNotificationService>();
            builder.Services.AddSingleton<ICssService, CssService>();
            return builder.Build();
        }
    }
}
