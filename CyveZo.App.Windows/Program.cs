/*
 * Starts the Windows program as an ASP.NET Core host. The engine's types go into TypeMap through
 * RegisterTypeFactories before anything resolves them. StartSignIn then hooks the sign-in and
 * session handlers and starts the first sign-in. AddServices exposes the view models to dependency
 * injection, mostly by forwarding to TypeResolve, so components and engine share the TypeMap
 * singletons. After Build, the service provider is made reachable through AxCServiceProvider, a
 * few singletons are created early, the tray starts, and Run blocks until the host stops.
 */
using System;
using System.IO;
using System.Reflection;
using CyveZo.Abstractions;
using CyveZo.Api;
using System.Threading.Tasks;
using CyveZo.App.Entitlement.Contracts;
using CyveZo.App.Entitlement.Entitlement;
using CyveZo.App.Entitlement.Services;
using CyveZo.App.Shared.Desktop.Code;
using CyveZo.App.Shared.Models;
using IStatusAlertService = CyveZo.App.Shared.Services.Interface.IStatusAlertService;
using CyveZo.App.Shared.Utility.View;
using CyveZo.App.Shared.ViewModels.Secret;
using CyveZo.App.Shared.ViewModels.SecuredMessenger;
using CyveZo.Core.Authenticator.Service;
using CyveZo.Core.UI.FileActivity;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.Business.Service;
using CyveZo.App.Shared.Desktop.Services.Business;
using CyveZo.App.Shared.Desktop.ViewModels.Business;
using IBatchToastBridge = CyveZo.App.Shared.Services.Interface.IBatchToastBridge;
using CyveZo.App.Shared.Desktop.ViewModels;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Services;
using ICustomNavigationService = CyveZo.App.Shared.Services.Interface.ICustomNavigationService;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Windows.Components;
using CyveZo.App.Windows.Services;
using CyveZo.Common;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.IO;
using CyveZo.Core.Runtime;
using CyveZo.Core.Service;
using CyveZo.Core.Service.Secrets;
using CyveZo.Core.Service.SecuredMessenger;
using CyveZo.Core.Service.UserNotification;
using CyveZo.Core.Session;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Core.UI.User;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;

namespace CyveZo.App.Windows;

/// <summary>
/// The Windows program: registers the engine and the view models, and shows <see cref="Routes"/>
/// in the window's web view, here Blazor Server on 127.0.0.1 (--urls).
/// </summary>
public class Program
{
    public static void Main(string[] args)
    {
        WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
        // The page's files come from the project and its packages, as in a development build.
        builder.WebHost.UseStaticWebAssets();

        // The work folder and the account server may be set (--WorkFolder, --RestApiBaseUrl).
        string workFolderPath = builder.Configuration["WorkFolder"]
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CyveZo") + Path.DirectorySeparatorChar;
        // Must run before anything below, since Resolve and TypeResolve only work once the
        // factories are registered.
        RegisterTypeFactories(workFolderPath);
        if (builder.Configuration["RestApiBaseUrl"] is string restApiBaseUrl)
        {
            // Set after registration because UserSettings comes from the registered factories. The
            // API client factories read the URL each time a client is built, so clients built from
            // now on use it.
            Resolve.UserSettings.RestApiBaseUrl = new Uri(restApiBaseUrl);
        }
        // Needs only TypeMap factories, so it can run before the web host is built.
        StartSignIn();
        // Must run before Build, since the service collection is fixed by Build.
        AddServices(builder.Services);
        builder.Services.AddRazorComponents().AddInteractiveServerComponents();

        WebApplication app = builder.Build();
        // The instance is discarded; the static AxCServiceProvider.GetService calls in
        // HandleLogOnAsync and the session handler read the services through it.
        _ = new AxCServiceProvider(app.Services);
        // Built now so its inactivity sign-out runs from the start instead of from the first page
        // that injects it.
        _ = app.Services.GetRequiredService<Shared.Desktop.ViewModels.Main.AppSettingsViewModel>(); // signs out after the kept inactivity time
        // Creates the singleton at start rather than on first use.
        _ = TypeResolve.New<FileActivityStore>();
        // Routes the engine's request to choose files to the desktop FileSelection, the same
        // singleton behind IDataItemSelection and IFilePicker.
        TypeResolve.New<FileOperationViewModel>().SelectingFiles += TypeResolve.New<FileSelection>().SelectingFiles;
        StartTray(app.Services.GetRequiredService<Shared.Desktop.Services.Interface.ITrayService>());
        app.UseAntiforgery();
        app.MapStaticAssets();
        // AddAdditionalAssemblies lets the router find the pages in the shared desktop assembly,
        // the one that holds ContextMenuItem.
        app.MapRazorComponents<Components.App>().AddInteractiveServerRenderMode().AddAdditionalAssemblies(typeof(Shared.Desktop.Code.ContextMenuItem).Assembly);
        app.Run();
    }

    /// <summary>
    /// The engine's factories, then the platform's, then this head's.
    /// </summary>
    public static void RegisterTypeFactories(string workFolderPath)
    {
        // Created first because the report, the profile store and the imported file storage
        // registered below keep their files under it.
        Directory.CreateDirectory(workFolderPath);
        Mono.RuntimeEnvironment.RegisterTypeFactories();
        Microsoft.Maui.StandIns.StandInDevice.InstallClipboard();
        Resolve.RegisterTypeFactories(workFolderPath, Array.Empty<Assembly>());

        TypeMap.Register.Singleton<IReport>(() => new Report(workFolderPath, 1000 * 1000));
        TypeMap.Register.Singleton<ICache>(() => new ItemCache());
        TypeMap.Register.Singleton(() => new CyveZoOnlineState());
        TypeMap.Register.Singleton<IInternetState>(() => new InternetState());
        TypeMap.Register.Singleton<IProgressBackground>(() => new ProgressBackground());
        TypeMap.Register.Singleton(() => new FileLocker());
        TypeMap.Register.Singleton<IUserProfilesStore>(() => new UserProfilesStore(new Mono.DataStore(Path.Combine(workFolderPath, "UserProfiles.txt"))));
        TypeMap.Register.Singleton<IUIThread>(() => new UIThread());

        // Each call with an identity builds a new chain: a caching layer over a device layer that
        // combines the local store in the work folder with the API client for that identity. The
        // secrets, notification and messenger services below follow the same layering.
        TypeMap.Register.New<LogOnIdentity, IAccountService>(identity =>
            new CachingAccountService(new DeviceAccountService(new LocalAccountService(identity, Resolve.WorkFolder.FileInfo), new ApiAccountService(new CyveZoApiClient(identity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout)))));
        TypeMap.Register.New<LogOnIdentity, ISecretsService>(identity =>
            new CachingSecretsService(new DeviceSecretsService(new LocalSecretsService(identity, Resolve.WorkFolder.FileInfo), new ApiSecretsService(new AxSecretsApiClient(identity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout)))));
        TypeMap.Register.New<LogOnIdentity, INotificationService>(identity =>
            new CachingNotificationService(new DeviceNotificationService(new LocalNotificationService(), new ApiNotificationService(new AxNotificationApiClient(identity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout)))));
        TypeMap.Register.New<LogOnIdentity, ISecuredMessengerService>(identity =>
            new CachingSecuredMessengerService(new DeviceSecuredMessengerService(new LocalSecuredMessengerService(identity, Resolve.WorkFolder.FileInfo), new ApiSecuredMessengerService(new Api.SecuredMessenger.SecureMsgrDbApiClient(identity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout)))));
        // Registered with New rather than Singleton, so each client reads the current API address,
        // and for the next client the current default identity, when it is resolved.
        TypeMap.Register.New(() => new GlobalApiClient(Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout));
        TypeMap.Register.New(() => new CyveZoApiClient(Resolve.KnownIdentities.DefaultEncryptionIdentity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout));
        TypeMap.Register.New<ISystemCryptoPolicy>(() => new ProCryptoPolicy());
        // Read from the license policy each time it is resolved, so it follows the current license
        // capabilities.
        TypeMap.Register.New<ICryptoPolicy>(() => TypeResolve.New<LicensePolicy>().Capabilities.CryptoPolicy);
        TypeMap.Register.Singleton(() => new LicensePolicy());
        TypeMap.Register.Singleton<ILicenseAuthority>(() => new PublicLicenseAuthority());
        TypeMap.Register.Singleton<PremiumManager>(() => new PremiumManagerWithAutoTrial());
        // A singleton reads AsymmetricKeyBits only on first use; later changes to the setting do
        // not reach it.
        TypeMap.Register.Singleton(() => new KeyPairService(0, 0, TypeResolve.New<UserSettings>().AsymmetricKeyBits));
        TypeMap.Register.Singleton(() => new AboutAssembly(Assembly.GetExecutingAssembly()));
        TypeMap.Register.Singleton<IVersion>(() => new WindowsVersion());
        TypeMap.Register.Singleton(() => new ImportedFileStorage(workFolderPath));

        // These three singletons are resolved by the app-layer factories, for example by
        // LogOnViewModel's initializer.
        TypeMap.Register.Singleton(() => new IdentityViewModel(Resolve.FileSystemState, Resolve.KnownIdentities, Resolve.UserSettings, Resolve.SessionNotify));
        TypeMap.Register.Singleton(() => new FileOperationViewModel(Resolve.FileSystemState, Resolve.SessionNotify, Resolve.KnownIdentities, Resolve.ParallelFileOperation, TypeResolve.New<IStatusChecker>(), TypeResolve.New<IdentityViewModel>()));
        TypeMap.Register.Singleton(() => new MainViewModel(Resolve.FileSystemState, Resolve.UserSettings));
        RegisterAppLayerFactories();
        TypeMap.Register.Singleton(() => new PasswordStrengthEvaluator(100, 8));
        TypeMap.Register.Singleton<IBrowser>(() => new Browser(TypeResolve.New<IStatusAlertService>()));
        TypeMap.Register.New(() => new Shared.ViewModels.AccountStatusViewModel());
        // Both interfaces resolve to the one FileSelection singleton, so selection and file
        // picking share its state.
        TypeMap.Register.Singleton<IDataItemSelection>(() => TypeResolve.New<FileSelection>());
        TypeMap.Register.Singleton<Shared.Desktop.Services.Interface.IFilePicker>(() => TypeResolve.New<FileSelection>());
    }

    /// <summary>
    /// The app layer's factories that the desktop heads share: the sign-in (with its second
    /// factor), alerts, dialogs and popups of the desktop pages, secured folders and key sharing,
    /// the file dialog, the business service, the cloud drives (stand-ins: each keeps its files in
    /// a folder of the work folder), feature usage, the file activity list and the closing of its page.
    /// </summary>
    public static void RegisterAppLayerFactories()
    {
        // LogOnViewModel is given the engine's MainViewModel and FileOperationViewModel
        // singletons, and the other dialog view models below take this one instance.
        TypeMap.Register.Singleton(() => new LogOnViewModel
        {
            MainViewModel = TypeResolve.New<MainViewModel>(),
            FileOperationViewModel = TypeResolve.New<FileOperationViewModel>(),
        });
        TypeMap.Register.Singleton(() => new RegisterViewModel());
        TypeMap.Register.Singleton(() => new UserService());
        TypeMap.Register.Singleton(() => new LogOnService(TypeResolve.New<LogOnViewModel>(), TypeResolve.New<RegisterViewModel>(), TypeResolve.New<MainViewModel>()));
        TypeMap.Register.Singleton<IStatusAlertService>(() => new StatusAlertService());
        TypeMap.Register.Singleton(() => new GlobalDialogViewModel(TypeResolve.New<LogOnViewModel>()));
        TypeMap.Register.Singleton(() => new UserPromptViewModel(TypeResolve.New<LogOnViewModel>()));
        TypeMap.Register.Singleton(() => new RecentFoldersViewModel(TypeResolve.New<LogOnViewModel>()));
        // Takes LogOnViewModel for the subscription level, the signed-in identity and the
        // ShareKeyDialog it shows and closes.
        TypeMap.Register.Singleton(() => new ShareKeyViewModel(TypeResolve.New<LogOnViewModel>()));
        TypeMap.Register.Singleton(() => new FolderSettingsViewModel(TypeResolve.New<LogOnViewModel>(), TypeResolve.New<RecentFoldersViewModel>()));
        TypeMap.Register.Singleton(() => new ConfirmWipeService());
        TypeMap.Register.Singleton(() => new FileSelection(TypeResolve.New<ConfirmWipeService>()));
        TypeMap.Register.Singleton<IPopup>(() => new Popup(TypeResolve.New<GlobalDialogViewModel>(), TypeResolve.New<UserPromptViewModel>()));
        TypeMap.Register.Singleton<IFeatureUsageProvider>(() => new FeatureUsageProvider());
        TypeMap.Register.New(() => new UserEntitlementService());
        TypeMap.Register.Singleton(() => new FileActivityStore());
        TypeMap.Register.Singleton<Shared.Module.IDebugLoggingWindow>(() => new DebugLoggingWindow());
        TypeMap.Register.Singleton<IMultiFactorAuthService>(() => new MultiFactorAuthService());
        TypeMap.Register.New<LogOnIdentity, IBusinessService>(identity => new BusinessService(identity));
        // The drive name falls back to the item's Value text. An item with no Name and a Value of
        // 3 becomes drive "3", kept in CloudDrives/3 under the work folder.
        TypeMap.Register.New<Shared.Providers.FileProviderItem, Shared.CloudCore.FileStorageProvider>(drive =>
            new Shared.CloudCore.LocalFolderDrive(drive.Name ?? drive.Value.ToString(), Path.Combine(Resolve.WorkFolder.FileInfo.FullName, "CloudDrives", drive.Value.ToString())));
    }

    /// <summary>
    /// The engine asks the sign-in page for a passphrase; the window asks for a sign-in at the
    /// start and after each sign-out, which moves it to its start page, where the sign-in shows. The
    /// session's notifications go to the engine's handler, which encrypts back the opened files'
    /// changed copies and wipes the copies at sign-out.
    /// </summary>
    public static void StartSignIn()
    {
        LogOnService logOnService = TypeResolve.New<LogOnService>();
        IdentityViewModel identityViewModel = TypeResolve.New<IdentityViewModel>();
        // Both delegates are set on the IdentityViewModel singleton, the same one the tray's
        // sign-out uses.
        identityViewModel.LoggingOnAsync = e => HandleLogOnAsync(logOnService, e);
        identityViewModel.LoggingOnWithTOTPAsync = logOnService.HandleExistingAccountLogOnWithTOTP;
        // The first command passes every session notification to the engine's handler; the second
        // restarts sign-in and navigation.
        Resolve.SessionNotify.AddCommand(notification => TypeResolve.New<SessionNotificationHandler>().HandleNotificationAsync(notification));
        Resolve.SessionNotify.AddCommand(notification =>
        {
            if (notification.NotificationType == SessionNotificationType.UserLoggedOff)
            {
                // Task.Run lets the notification return without waiting for the sign-in to finish.
                _ = Task.Run(logOnService.SignInAsync);
            }
            if (notification.NotificationType == SessionNotificationType.IdentityLogoff)
            {
                // The null check skips navigation when no navigation service can be resolved.
                AxCServiceProvider.GetService<ICustomNavigationService>()?.NavigateTo("/");
            }
            return Task.CompletedTask;
        });
        // The first sign-in, started without waiting so Main goes on to build the host.
        _ = Task.Run(logOnService.SignInAsync);
    }

    /// <summary>
    /// A file's password is asked in the file password window when someone is signed in (or no
    /// account is known); every other request goes to the sign-in page.
    /// </summary>
    private static async Task HandleLogOnAsync(LogOnService logOnService, LogOnEventArgs e)
    {
        // A request naming no file is a plain sign-in. When an account address is known but nobody
        // is signed in, the request also goes to the sign-in page, so a file opened before signing
        // in asks for the account rather than the file's password.
        if (e.EncryptedFileFullName.Length == 0 || (Resolve.UserSettings.UserEmail.Length > 0 && !Resolve.KnownIdentities.IsLoggedOn))
        {
            await logOnService.HandleLogOn(e);
            return;
        }
        Passphrase? passphrase = await AxCServiceProvider.GetService<UserFilePasswordViewModel>().AskAsync(e.EncryptedFileFullName);
        // Set before the answer is checked, so it is also false when the request is cancelled.
        e.IsAskingForPreviouslyUnknownPassphrase = false;
        // Closing the window or entering nothing cancels the request instead of passing an empty
        // passphrase.
        if (passphrase is null || passphrase == Passphrase.Empty)
        {
            e.Cancel = true;
            return;
        }
        e.Passphrase = passphrase;
    }

    /// <summary>
    /// Shows the tray icon; its menu signs in as at the start, signs out every signed-in identity
    /// (the sign-in is then asked again), opens the advanced options as the settings menu does, or
    /// ends the program.
    /// </summary>
    public static void StartTray(Shared.Desktop.Services.Interface.ITrayService trayService)
    {
        // Set before Initialize so the handler is in place before the menu can be clicked. Each
        // case resolves its service at click time.
        trayService.ClickHandler = item =>
        {
            switch (item)
            {
                case ContextMenuItem.SignIn:
                    // Runs off the calling thread, as at start.
                    _ = Task.Run(TypeResolve.New<LogOnService>().SignInAsync);
                    break;
                case ContextMenuItem.SignOut:
                    _ = Task.Run(() => TypeResolve.New<IdentityViewModel>().LogOff.ExecuteAsync(null));
                    break;
                case ContextMenuItem.Advanced:
                    // Shown directly, without Task.Run.
                    TypeResolve.New<LogOnViewModel>().AdvancedOptionsDialog.Show();
                    break;
                case ContextMenuItem.Exit:
                    // The session ends first, as the profile menu's exit signs out first: opened
                    // files' copies are encrypted back where changed and wiped.
                    _ = Task.Run(async () => { await new ApplicationManager().ShutdownBackgroundSafe(); TypeResolve.New<IUIThread>().ExitApplication(); });
                    break;
            }
        };
        trayService.Initialize();
    }

    /// <summary>
    /// What the components [Inject]: the view models and services registered above, the same
    /// instances the engine resolves.
    /// </summary>
    public static void AddServices(IServiceCollection services)
    {
        // A factory forwarding to TypeResolve makes dependency injection hand out the TypeMap
        // singleton rather than build a second instance.
        services.AddSingleton(_ => TypeResolve.New<LogOnViewModel>());
        services.AddSingleton(_ => TypeResolve.New<RegisterViewModel>());
        services.AddSingleton(_ => TypeResolve.New<UserService>());
        // Types registered without a factory are built by dependency injection alone, so the
        // engine's TypeResolve never sees them.
        services.AddSingleton<AppLocalizationOptions>();
        services.AddSingleton<ProcessIndicatorService>();
        services.AddSingleton<ErrorReportService>();
        services.AddSingleton<PopupService>();
        services.AddSingleton<SwitchUserViewModel>();
        services.AddSingleton<ProfileViewModel>();
        services.AddSingleton<ImportPrivateKeyViewModel>();
        services.AddSingleton<UserFilePasswordViewModel>();
        services.AddSingleton<SideBarViewModel>();
        services.AddSingleton<Shared.Desktop.ViewModels.Main.VaultSettingsViewModel>();
        services.AddSingleton<TopMenuViewModel>();
        services.AddSingleton<SignUpViewModel>();
        services.AddSingleton<OnlineSignUpService>();
        services.AddSingleton<PlanAndPayViewModel>();
        // Transient, so each component that injects it gets its own meter.
        services.AddTransient<PasswordStrengthMeterViewModel>();
        services.AddSingleton<FileDropService>();
        services.AddSingleton<UserNotificationService>();
        services.AddSingleton<ProgressBarService>();
        services.AddSingleton<BatchFileOperationService>();
        services.AddSingleton<UpgradeSubscriptionViewModel>();
        services.AddSingleton<Shared.ViewModels.Feedback.FeedbackViewModel>();
        services.AddSingleton<IWindowService, WindowService>();
        services.AddSingleton<Shared.Desktop.Services.Interface.ITrayService, TrayService>();
        services.AddSingleton<SecretService>();
        services.AddSingleton<ViewSecretViewModel>();
        services.AddSingleton<EditSecretViewModel>();
        services.AddSingleton<NewSecretViewModel>();
        // Transient, so each injection gets a new list.
        services.AddTransient<SecretsListViewModel>();
        services.AddSingleton(_ => TypeResolve.New<IStatusAlertService>());
        services.AddSingleton<CopyToClipboardUtility>();
        services.AddSingleton<NewSecMsgrViewModel>();
        services.AddSingleton<ManageSecMsgrViewModel>();
        services.AddSingleton<PaidFeaturegateService>();
        services.AddSingleton(_ => TypeResolve.New<IFeatureUsageProvider>());
        services.AddTransient(_ => TypeResolve.New<UserEntitlementService>());
        services.AddSingleton(_ => TypeResolve.New<FileActivityStore>());
        services.AddSingleton(_ => TypeResolve.New<RecentFoldersViewModel>());
        services.AddSingleton(_ => TypeResolve.New<ShareKeyViewModel>());
        services.AddSingleton(_ => TypeResolve.New<FolderSettingsViewModel>());
        services.AddSingleton<RecentFilesViewModel>();
        services.AddSingleton(_ => new Shared.Desktop.ViewModels.Home.ActionsViewModel(TypeResolve.New<MainViewModel>()));
        services.AddSingleton<SupportViewModel>();
        services.AddSingleton<AccountSetupViewModel>();
        services.AddSingleton(_ => TypeResolve.New<IMultiFactorAuthService>());
        services.AddSingleton<TextEncryptionViewModel>();
        services.AddSingleton<IBusinessCenterService, BusinessCenterService>();
        services.AddSingleton<BusinessCenterViewModel>();
        services.AddSingleton<Shared.Desktop.ViewModels.Home.FileProviderSelectionViewModel>();
        services.AddSingleton<Shared.Desktop.ViewModels.Home.CloudDriveViewModel>();
        services.AddSingleton<Shared.Desktop.ViewModels.FileBrowser.DesktopFilePickerViewModel>();
        services.AddSingleton<EncryptionOptionsService>();
        services.AddSingleton<IBatchToastBridge, BatchToastBridge>();
        services.AddSingleton<TextShareViewModel>();
        services.AddSingleton(_ => TypeResolve.New<GlobalDialogViewModel>());
        services.AddSingleton(_ => TypeResolve.New<UserPromptViewModel>());
        services.AddSingleton<NavPageService>();
        services.AddSingleton<NavigationService>();
        // Forwards the interface to the concrete singleton, so both names give one
        // NavigationService.
        services.AddSingleton<ICustomNavigationService>(provider => provider.GetRequiredService<NavigationService>());
        services.AddSingleton(_ => TypeResolve.New<MainViewModel>());
        services.AddSingleton(_ => TypeResolve.New<ConfirmWipeService>());
        services.AddSingleton(_ => TypeResolve.New<FileSelection>());
        services.AddSingleton<InviteViewModel>();
        services.AddSingleton<Shared.Desktop.ViewModels.Main.AppSettingsViewModel>();
        services.AddSingleton<Shared.Desktop.ViewModels.Home.SubActionViewModel>();
        services.AddSingleton<Shared.Desktop.ViewModels.Main.HeaderComponentViewModel>();
        // Transient, so each injection reads the NotificationModel the service holds at that
        // moment.
        services.AddTransient(provider => provider.GetRequiredService<UserNotificationService>().NotificationModel);
        services.AddSingleton<Shared.Desktop.ViewModels.Main.AdvancedOptionsViewModel>();
        // Given the engine's ILogging from TypeResolve rather than one built by dependency
        // injection.
        services.AddSingleton(_ => new CyveZo.Desktop.LogViewModel(TypeResolve.New<ILogging>()));
        services.AddSingleton<FindFilesViewModel>();
    }
}
