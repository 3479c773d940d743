/*
 * Registers the mobile app's view models and services in two registries. Nearly all go into the
 * IServiceCollection passed in as container-wide singletons, with one registered as scoped. Three
 * interface bindings built from factory lambdas go into the static TypeMap instead.
 * RegisterSingletons must run before the service provider is built, or the provider will not see
 * these registrations.
 */
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Mobile.Services;
using CyveZo.App.Shared.Mobile.UI.Services;
using CyveZo.App.Shared.Mobile.Utility;
using CyveZo.App.Shared.Mobile.ViewModels;
using CyveZo.App.Shared.Mobile.ViewModels.FileBrowser;
using CyveZo.App.Shared.Models.Notification;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Shared.ViewModels.Feedback;
using CyveZo.App.Shared.ViewModels.Notification;
using CyveZo.App.Shared.ViewModels.Secret;
using CyveZo.Mono;
using CyveZo.Abstractions;
using CyveZo.Core.Authenticator.Service;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using Microsoft.Extensions.DependencyInjection;
using CyveZo.App.Shared.Mobile.Providers;
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.Providers;
using CyveZo.App.Shared.Utility.View;
using CyveZo.App.Shared.ViewModels.FileBrowser;

namespace CyveZo.App.Mobile
{
    public class MobileAppFactory
    {
        /// <summary>
        /// Registers singletons related to the app
        /// </summary>
        /// <param name="services"></param>
        public static void RegisterSingletons(IServiceCollection services)
        {
            // Consumers request INavigationService and get the single BlazorNavigationService
            // instance. The concrete types below are requested by their own class.
            services.AddSingleton<INavigationService, BlazorNavigationService>();
            services.AddSingleton<FileDetails>();
            services.AddSingleton<ProfileViewModel>();
            services.AddSingleton<AppSettingsViewModel>();
            // The partial name resolves through the enclosing CyveZo.App namespace, giving
            // CyveZo.App.Shared.Mobile.UI.ViewModels.RegistrationViewModel.
            services.AddSingleton<Shared.Mobile.UI.ViewModels.RegistrationViewModel>();
            services.AddSingleton<FilePickerViewModel>();
            services.AddSingleton<HomeViewModel>();
            services.AddSingleton<InviteViewModel>();
            services.AddSingleton<NewSecretViewModel>();
            services.AddSingleton<SecretService>();
            services.AddSingleton<ShareSecretViewModel>();
            services.AddSingleton<EditSecretViewModel>();
            services.AddSingleton<ViewSecretViewModel>();
            services.AddSingleton<NotificationViewModel>();
            services.AddSingleton<SecretServiceUtility>();
            services.AddSingleton<FeedbackViewModel>();
            services.AddSingleton<FileProvidersUserAccessInfo>();
            services.AddSingleton<GoogleDriveAccessInfo>();
            services.AddSingleton<DropBoxAccessInfo>();
            services.AddSingleton<OneDriveAccessInfo>();           
            services.AddSingleton<SupportService>();
            services.AddSingleton<SupportViewModel>();
            services.AddSingleton<RecentFoldersViewModel>();
            services.AddSingleton<RecentFilesViewModel>();
            services.AddSingleton<FooterViewModel>();
            services.AddSingleton<SubActionViewModel>();
            // As with navigation, ILogging is requested by interface and backed by one shared
            // Logging instance.
            services.AddSingleton<ILogging, Logging>();
            services.AddSingleton<ShareKeysViewModel>();
            services.AddSingleton<FileProviderSelectionViewModel>();
            services.AddSingleton<MobileFilePasswordViewModel>();
            services.AddSingleton<PurchaseViewModel>();

            // Unlike the singletons above, each DI scope gets its own SharingListViewModel
            // instance.
            services.AddScoped<SharingListViewModel>();

            // These three bindings go to TypeMap and not to services, so resolving from the
            // container will not find IGlobalNotification, IMultiFactorAuthService or
            // IProgressDialog.
            TypeMap.Register.Singleton<IGlobalNotification>(() => new NotifyIconGlobalNotification());
            TypeMap.Register.Singleton<IMultiFactorAuthService>(() => new MultiFactorAuthService());
            // Registered through New rather than Singleton, unlike the two bindings above.
            TypeMap.Register.New<IProgressDialog>(() => new ProgressDialog());
        }
    }
}
