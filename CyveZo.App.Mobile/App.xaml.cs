/*
 * Starts the MAUI mobile app by filling the TypeMap factory registry and building the first page
 * from resolved view models. The App constructor runs a fixed sequence: it registers app-level
 * factories, resolves the main and file-operation view models, hooks session notifications to a
 * handler, and wraps the platform service provider. It then creates the progress worker, starts a
 * recent-files refresh, turns analytics collection off and builds MainPage.
 * Initialize.TypeFactories registers lower-level services: per-identity account, secrets,
 * notification and messenger services, crypto algorithm wrappers and shared singletons such as the
 * license policy.
 */
using System;
using CyveZo.App.Shared.Mobile;
using CyveZo.Core;
using CyveZo.Core.Extensions;
using CyveZo.Core.Session;
using CyveZo.Core.UI;
using CyveZo.App.Mobile.SharedCode;
using CyveZo.Abstractions;
using CyveZo.Common;
using CyveZo.App.Shared.Mobile.Utility.FirebaseCore;
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core.UI.ViewModel;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using CyveZo.App.Shared.Models;

namespace CyveZo.App.Mobile
{
    public partial class App : Application
    {
        /// <summary>
        /// Assigned in the constructor after RegisterAppSettings has already registered a factory
        /// that returns it. That factory reads the field when it is first resolved, so
        /// IProgressBackground must not be resolved before the assignment.
        /// </summary>
        private readonly ProgressBackgroundComponent _progressBackgroundWorker;
        /// <summary>
        /// Both view models are set by SetupViewModelsAndNotificationsBeforeAnyNotificationsAreSent
        /// and passed to MainPage with the null-forgiving operator.
        /// </summary>
        private MainViewModel? _mainViewModel;
        private FileOperationViewModel? _fileOperationViewModel;

        public App(LogOnViewModel logOnService, RegisterViewModel registerViewModel)
        {
            InitializeComponent();
            // Must run before the next call, because the MainViewModel, FileOperationViewModel and
            // SessionNotificationHandler factories it registers are resolved there.
            RegisterAppSettings();
            SetupViewModelsAndNotificationsBeforeAnyNotificationsAreSent();
            InitializeServiceDependencyProvider();
            _progressBackgroundWorker = new ProgressBackgroundComponent();
            // UpdateFilesState is async void, so the constructor does not wait for it and MainPage
            // is built while the refresh may still be running.
            UpdateFilesState();
            // Resolves the analytics wrapper only to switch collection off when the app starts.
            TypeResolve.New<Shared.Mobile.Utility.FirebaseCore.IFirebaseAnalytics>().SetAnalyticsCollection(false);
            MainPage = new MainPage(logOnService, _mainViewModel!, _fileOperationViewModel!, registerViewModel);
        }

        private void SetupViewModelsAndNotificationsBeforeAnyNotificationsAreSent()
        {
            // Registered before LicensePolicy is resolved on the next line.
            TypeMap.Register.Singleton<Core.Runtime.IVersion>(() => new SharedCode.AndroidVersion());
            // The returned instance is not kept. The call is made only so that TypeResolve creates
            // it.
            TypeResolve.New<Core.Runtime.LicensePolicy>();

            _mainViewModel = TypeResolve.New<MainViewModel>();
            _fileOperationViewModel = TypeResolve.New<FileOperationViewModel>();
            
            // Each session notification resolves a new SessionNotificationHandler, because its
            // factory is registered with New, and awaits that handler's processing of the
            // notification.
            TypeResolve.New<SessionNotify>().AddCommand(async notification => await TypeResolve.New<SessionNotificationHandler>().HandleNotificationAsync(notification));
        }

        private static void InitializeServiceDependencyProvider()
        {
            // Wraps the MAUI platform service collection. The null-forgiving operator assumes
            // IPlatformApplication.Current is already set when App is constructed.
            var serviceDependencies = new AxCServiceProvider(IPlatformApplication.Current!.Services);
        }

        private void RegisterAppSettings()
        {
            TypeMap.Register.Singleton<IProgressBackground>(() => _progressBackgroundWorker);
            // New registrations build a fresh instance on every resolve. The constructor arguments
            // are read from Resolve at that moment, not when the factory is registered.
            TypeMap.Register.New(() => new SessionNotificationHandler(Resolve.FileSystemState, Resolve.KnownIdentities, TypeResolve.New<ActiveFileAction>(), TypeResolve.New<Core.CyveZoFile>(), TypeResolve.New<IStatusChecker>()));
            TypeMap.Register.New(() => new IdentityViewModel(Resolve.FileSystemState, Resolve.KnownIdentities, Resolve.UserSettings, Resolve.SessionNotify));
            // Every FileOperationViewModel gets its own IdentityViewModel from the factory on the
            // previous line.
            TypeMap.Register.New(() => new FileOperationViewModel(Resolve.FileSystemState, Resolve.SessionNotify, Resolve.KnownIdentities, Resolve.ParallelFileOperation, TypeResolve.New<IStatusChecker>(), TypeResolve.New<IdentityViewModel>()));
            TypeMap.Register.New(() => new MainViewModel(Resolve.FileSystemState, Resolve.UserSettings));
            TypeMap.Register.Singleton(() => new DeviceAppSettings());
            TypeMap.Register.Singleton<global::CyveZo.App.Entitlement.Contracts.IFeatureUsageProvider>(() => new global::CyveZo.App.Entitlement.Entitlement.FeatureUsageProvider());
            TypeMap.Register.Singleton(() => new AccountStatusViewModel());

            TypeMap.Register.Singleton(() => new Shared.Mobile.ViewModels.UI.FileImportViewModel());
            TypeMap.Register.Singleton(() => new Core.Secrets.TransientProtectedData());
            TypeMap.Register.Singleton(() => new Shared.Mobile.Services.SecretSecureStorage());
            // Built from the AppUserSecretKey of the SecretSecureStorage singleton registered just
            // above. This type is in Core.Crypto, not the Core.Secrets type registered two lines
            // earlier.
            TypeMap.Register.Singleton(() => new Core.Crypto.TransientProtectedData(TypeResolve.New<Shared.Mobile.Services.SecretSecureStorage>().AppUserSecretKey));
            // The access-info file is looked up in the work folder each time the type is resolved.
            TypeMap.Register.New(() => Shared.Providers.FileProvidersUserAccessInfo.Create(Resolve.WorkFolder.FileInfo.FileItemInfo("FileProvidersUserAccessInfo.txt")));
            // Parameterized factory: callers supply the LogOnIdentity, and each resolve builds new
            // settings for that identity.
            TypeMap.Register.New((Core.Crypto.LogOnIdentity identity) => new AdditionalUserSettings(identity));
            TypeMap.Register.New<Shared.Mobile.Services.IDeviceTokenService>(() => new Shared.Mobile.ApiFacade.Service.DeviceTokenService());
            // Base URL and timeout are read from the DeviceAppSettings singleton at each resolve.
            TypeMap.Register.New(() => new Shared.Mobile.ApiFacade.PNApiRestClient(TypeResolve.New<DeviceAppSettings>().NotifierApiBaseUrl, TypeResolve.New<DeviceAppSettings>().ApiTimeout));
        }

        private static async void UpdateFilesState()
        {
            await new Shared.CloudCore.RecentFilesProvider().RefreshRecentFilesStates();
        }

        /// <summary>
        /// Runs each time the app returns to the foreground. Because the method is async void, the
        /// override returns before the account status has finished loading.
        /// </summary>
        protected override async void OnResume()
        {
            base.OnResume();
            await TypeResolve.New<AccountStatusViewModel>().LoadAccountStatusAsync();
        }
    }

    internal static class Initialize
    {

        /// <summary>
        /// Registers the platform and service factories that App and the view models resolve
        /// through TypeMap and TypeResolve.
        /// </summary>
        public static void TypeFactories()
        {
            // The runtime environment's own factories are registered first, before the
            // app-specific registrations below.
            Mono.RuntimeEnvironment.RegisterTypeFactories();

            // Per-identity factory that pairs a local account store in the work folder with
            // NullAccountService as the second backend. The next three lines follow the same
            // local-plus-null pattern for secrets, notifications and messenger.
            TypeMap.Register.New<Core.Crypto.LogOnIdentity, Core.Service.IAccountService>((Core.Crypto.LogOnIdentity identity) => new Core.Service.DeviceAccountService(new Core.Service.LocalAccountService(identity, Resolve.WorkFolder.FileInfo), new Core.Service.NullAccountService(identity)));
            TypeMap.Register.New<Core.Crypto.LogOnIdentity, Core.Service.Secrets.ISecretsService>((Core.Crypto.LogOnIdentity identity) => new Core.Service.Secrets.DeviceSecretsService(new Core.Service.Secrets.LocalSecretsService(identity, Resolve.WorkFolder.FileInfo), new Core.Service.Secrets.NullSecretsService(identity)));
            TypeMap.Register.New<Core.Crypto.LogOnIdentity, Core.Service.UserNotification.INotificationService>((Core.Crypto.LogOnIdentity identity) => new Core.Service.UserNotification.DeviceNotificationService(new Core.Service.Secrets.LocalNotificationService(), new Core.Service.UserNotification.NullNotificationService(identity)));
            TypeMap.Register.New<Core.Crypto.LogOnIdentity, Core.Service.SecuredMessenger.ISecuredMessengerService>((Core.Crypto.LogOnIdentity identity) => new Core.Service.SecuredMessenger.DeviceSecuredMessengerService(new Core.Service.SecuredMessenger.LocalSecuredMessengerService(identity, Resolve.WorkFolder.FileInfo), new Core.Service.SecuredMessenger.NullSecuredMessengerService(identity)));

            TypeMap.Register.New<INow>(() => new Now());

            // Created once, outside the lambda, so every IUIThread resolve returns this same
            // object.
            Shared.Mobile.Implementation.UIThread uiThread = new Shared.Mobile.Implementation.UIThread();
            TypeMap.Register.Singleton<IUIThread>(() => uiThread);
            TypeMap.Register.New<IProtectedData>(() => new Shared.Mobile.Implementation.DataProtection());
            TypeMap.Register.New<Abstractions.Algorithm.CyveZoHMACSHA1>(() => Mono.Portable.PortableFactory.CyveZoHMACSHA1());
            // Wraps a new BCL HMACSHA512 on every resolve. The Aes registration on the next line
            // does the same with Aes.Create.
            TypeMap.Register.New<Abstractions.Algorithm.HMACSHA512>(() => new Mono.Cryptography.HMACSHA512Wrapper(new System.Security.Cryptography.HMACSHA512()));
            TypeMap.Register.New<Abstractions.Algorithm.Aes>(() => new Mono.Cryptography.AesWrapper(System.Security.Cryptography.Aes.Create()));
            TypeMap.Register.New<Abstractions.Algorithm.Sha1>(() => Mono.Portable.PortableFactory.SHA1Managed());
            TypeMap.Register.New<Abstractions.Algorithm.Sha256>(() => Mono.Portable.PortableFactory.SHA256Managed());
            TypeMap.Register.New<Abstractions.Algorithm.CryptoStreamBase>(() => Mono.Portable.PortableFactory.CryptoStream());
            TypeMap.Register.New<Abstractions.Algorithm.RandomNumberGenerator>(() => Mono.Portable.PortableFactory.RandomNumberGenerator());
            TypeMap.Register.Singleton<Core.UI.IEmailParser>(() => new Mono.EmailParser());

            // Caching layer over a device service that combines the local store with an API
            // client. The client is built from the identity's REST identity and the base URL and
            // timeout from UserSettings. The next three lines apply the same pattern to secrets,
            // notifications and messenger.
            TypeMap.Register.New<Core.Crypto.LogOnIdentity, Core.Service.IAccountService>((Core.Crypto.LogOnIdentity identity) => new Core.Service.CachingAccountService(new Core.Service.DeviceAccountService(new Core.Service.LocalAccountService(identity, Resolve.WorkFolder.FileInfo), new Core.Service.ApiAccountService(new Api.CyveZoApiClient(identity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout)))));
            TypeMap.Register.New<Core.Crypto.LogOnIdentity, Core.Service.Secrets.ISecretsService>((Core.Crypto.LogOnIdentity identity) => new Core.Service.Secrets.CachingSecretsService(new Core.Service.Secrets.DeviceSecretsService(new Core.Service.Secrets.LocalSecretsService(identity, Resolve.WorkFolder.FileInfo), new Core.Service.Secrets.ApiSecretsService(new Api.AxSecretsApiClient(identity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout)))));
            TypeMap.Register.New<Core.Crypto.LogOnIdentity, Core.Service.UserNotification.INotificationService>((Core.Crypto.LogOnIdentity identity) => new Core.Service.UserNotification.CachingNotificationService(new Core.Service.UserNotification.DeviceNotificationService(new Core.Service.Secrets.LocalNotificationService(), new Core.Service.Secrets.ApiNotificationService(new Api.AxNotificationApiClient(identity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout)))));
            TypeMap.Register.New<Core.Crypto.LogOnIdentity, Core.Service.SecuredMessenger.ISecuredMessengerService>((Core.Crypto.LogOnIdentity identity) => new Core.Service.Secrets.CachingSecuredMessengerService(new Core.Service.SecuredMessenger.DeviceSecuredMessengerService(new Core.Service.SecuredMessenger.LocalSecuredMessengerService(identity, Resolve.WorkFolder.FileInfo), new Core.Service.SecuredMessenger.ApiSecuredMessengerService(new Api.SecuredMessenger.SecureMsgrDbApiClient(identity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout)))));
            TypeMap.Register.New(() => new Api.GlobalApiClient(Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout));
            // Uses whichever identity is KnownIdentities.DefaultEncryptionIdentity at the moment
            // of resolve.
            TypeMap.Register.New(() => new Api.CyveZoApiClient(Resolve.KnownIdentities.DefaultEncryptionIdentity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout));

            TypeMap.Register.New<Core.Crypto.ISystemCryptoPolicy>(() => new Core.Crypto.ProCryptoPolicy());
            // Evaluated on each resolve, so the policy returned reflects the current capabilities
            // of the LicensePolicy singleton.
            TypeMap.Register.New<Core.Crypto.ICryptoPolicy>(() => TypeResolve.New<Core.Runtime.LicensePolicy>().Capabilities.CryptoPolicy);
            TypeMap.Register.Singleton(() => new Core.Runtime.LicensePolicy());
            // The key size comes from UserSettings.AsymmetricKeyBits when the singleton is first
            // created. Later changes to that setting do not reach the existing instance.
            TypeMap.Register.Singleton(() => new Core.Service.KeyPairService(0, 0, TypeResolve.New<Core.UI.UserSettings>().AsymmetricKeyBits));
            TypeMap.Register.Singleton<ICache>(() => new Shared.Mobile.Implementation.ItemCache());

            TypeMap.Register.Singleton(() => new DummyReferencedType());
            TypeMap.Register.Singleton(() => new CyveZoOnlineState());
            TypeMap.Register.Singleton<IPopup>(() => new Shared.Mobile.Implementation.PopupService());
            TypeMap.Register.Singleton(() => new PasswordStrengthEvaluator(100, 8));
            // Callers that resolve PremiumManager receive the PremiumManagerWithAutoTrial
            // subclass.
            TypeMap.Register.Singleton<PremiumManager>(() => new PremiumManagerWithAutoTrial());
            TypeMap.Register.Singleton(() => new Core.IO.FileLocker());
            TypeMap.Register.Singleton<Core.UI.IStatusChecker>(() => new Core.UI.StatusChecker());
            TypeMap.Register.Singleton<Core.Runtime.ILicenseAuthority>(() => new Core.Runtime.PublicLicenseAuthority());
            TypeMap.Register.Singleton(() => new Core.Runtime.InactivitySignOut(TimeSpan.Zero, null));
            // About information is taken from the assembly that is executing this registration.
            TypeMap.Register.Singleton(() => new Core.Runtime.AboutAssembly(System.Reflection.Assembly.GetExecutingAssembly()));
        }
    }

}
