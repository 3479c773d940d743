/*
 * Sets up the Mac Catalyst app: it registers services before the MAUI app is built, trims the
 * system menus, and sends Finder file opens and dock shortcut actions to the shared file-operation
 * view model. CreateMauiApp runs the setup in a fixed order. It picks the Application Support
 * folder, registers the early services, opens security-scoped access, switches to the per-user
 * work folder, and then registers the remaining factories. A file that arrives before the logon
 * view model exists, or at cold launch, is stored in PendingOpenFilePath. Otherwise the file is
 * opened after waiting up to five minutes for root authentication. Shortcuts first poll about ten
 * seconds for the view model, then wait for authentication, then run encrypt or open.
 */
using CyveZo.App.MacOS.MacImplementations;
using System;
using System.IO;
using Foundation;
using ObjCRuntime;
using UIKit;
using UniformTypeIdentifiers;
using CyveZo.App.MacOS.Platforms.MacCatalyst;
using CyveZo.App.MacOS.Platforms.MacCatalyst.Implementation;
using CyveZo.App.MacOS.Platforms.MacCatalyst.Services;
using CyveZo.App.Shared;
using CyveZo.App.Shared.CloudCore;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Common;
using CyveZo.Core.UI;
using CyveZo.Core.IO;
using CyveZo.Core.UI.User;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.Extensions;
using CyveZo.Core.Runtime;
using CyveZo.Core.Service;
using CyveZo.Core;
using System.Net.Http;
using System.Collections.Generic;
using CyveZo.Api;
using CyveZo.Abstractions;
using CyveZo.Api.Implementation;
using CyveZo.Core.Crypto;
using static CyveZo.Core.Resolve;
using CyveZo.Desktop;
using CyveZo.Desktop.Cryptography;
using CyveZo.Mono;
using CyveZo.Mono.Cryptography;
using CyveZo.Mono.Portable;
using System.Security.Cryptography;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Hosting;
using CyveZo.Abstractions.Algorithm;
using System.Reflection;
using Microsoft.Maui.Storage;
using ILauncher = CyveZo.Core.Runtime.ILauncher;
using IBrowser = CyveZo.Abstractions.IBrowser;
namespace CyveZo.App.MacOS;

[Register ("AppDelegate")]
public class AppDelegate : MauiUIApplicationDelegate
{
    /// <summary>
    /// Holds one path only, so a later early arrival overwrites an earlier one. HandleFileAsync
    /// clears it once the logon view model exists. Only this class can set it.
    /// </summary>
    internal static string? PendingOpenFilePath { get; private set; }
    /// <summary>
    /// Null until CreateMauiApp assigns it. It first holds the Application Support folder, then the
    /// user work folder from WorkUserProfile, which is the value RegisterTypeFactories reads.
    /// </summary>
    private static string _workFolderPath = null!;

    /// <summary>
    /// The order of steps matters. The profile store and security-scoped access must exist before
    /// the user work folder is resolved, and every registration must be done before MauiProgram
    /// builds the app.
    /// </summary>
    protected override MauiApp CreateMauiApp()
    {
        // The trailing separator makes the value a folder path ending in "/", e.g.
        // "~/Library/Application Support/CyveZo/".
        _workFolderPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
            "Library",
            "Application Support",
            "CyveZo" + Path.DirectorySeparatorChar);

        CyveZo.Mono.RuntimeEnvironment.RegisterTypeFactories();

        TypeMap.Register.Singleton(() => new FileLocker());
        // The profile store lives in the base Application Support folder, not the per-user folder,
        // because it is registered before the user folder is known.
        TypeMap.Register.Singleton<IUserProfilesStore>(() => new UserProfilesStore((IDataStore)new CyveZo.Mono.DataStore(Path.Combine(_workFolderPath, "UserProfiles.txt"))));

        // The lambda runs only when resolved, so it can use the IAsymmetricFactory registered on
        // the next line.
        TypeMap.Register.New<IStringSerializer>(() => new StringSerializer(TypeResolve.New<IAsymmetricFactory>().GetSerializers()));
        TypeMap.Register.Singleton<IAsymmetricFactory>(() => new BouncyCastleAsymmetricFactory());
        TypeMap.Register.Singleton<INow>(() => new Now());
        TypeMap.Register.Singleton<IReport>(() => new Report(_workFolderPath, 1000 * 1000));
        TypeMap.Register.Singleton<IInternetState>(() => new InternetState());

        // Access to the base folder is opened before WorkUserProfile reads it on the next step.
        MacCatalystSecurityScopedAccess.Instance.BeginAccess(_workFolderPath);

        // Replaces the base folder with the per-user work folder. A null result aborts startup
        // with an ApplicationException rather than continuing with no folder.
        _workFolderPath = WorkUserProfile.GetUserWorkFolderOnAppStart(_workFolderPath)
            ?? throw new ApplicationException("App failed to start with invalid user work folder!");
        PlatformInitializer.InitializeAbstractions();
        PlatformInitializer.RegisterUIServices();

        // Must run after the work folder is resolved, because the storage and account
        // registrations inside use the per-user path.
        RegisterTypeFactories(_workFolderPath);

        PlatformInitializer.SetupFileFilters();

        SharedFactory.RegisterTypeFactories();

        // Built last, so any service resolved while the app is being constructed is already
        // registered.
        var app = MauiProgram.CreateMauiApp();

        return app;
    }

    /// <summary>
    /// Removes unwanted system menus (Format and File).
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage(
        "Trimming", "IL2026:Using member which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code",
        Justification = "Method only contains member access. Members not referenced do not break functionality.")]
    public override void BuildMenu(IUIMenuBuilder builder)
    {
        // Calls the base menus first, then removes the Format and File menus by their system
        // identifiers.
        base.BuildMenu(builder);
        NSString formatMenuIdentifier = UIMenuIdentifierExtensions.GetConstant(UIMenuIdentifier.Format);
        builder.RemoveMenu(formatMenuIdentifier);
        NSString fileMenuIdentifier = UIMenuIdentifierExtensions.GetConstant(UIMenuIdentifier.File);
        builder.RemoveMenu(fileMenuIdentifier);
    }

    private static void RegisterTypeFactories(string startPath)
    {
        var assemblies = new List<Assembly>();
        // Passes the _workFolderPath field and an empty assembly list. The only caller passes that
        // same field as startPath, so both hold the user work folder.
        Resolve.RegisterTypeFactories(_workFolderPath, assemblies);
        DesktopFactory.RegisterTypeFactories();

        // Data protection is scoped to the current user.
        TypeMap.Register.New<IProtectedData>(() => new ProtectedDataImplementation(System.Security.Cryptography.DataProtectionScope.CurrentUser));
        TypeMap.Register.New<ILauncher>(() => new LauncherMacOS());

        TypeMap.Register.New<CyveZoHMACSHA1>(() => PortableFactory.CyveZoHMACSHA1());
        TypeMap.Register.New<CyveZo.Abstractions.Algorithm.HMACSHA512>(() => new CyveZo.Mono.Cryptography.HMACSHA512Wrapper(new HMACSHA512CryptoServiceProvider()));
        TypeMap.Register.New<CyveZo.Abstractions.Algorithm.Aes>(() => new CyveZo.Mono.Cryptography.AesWrapper(new System.Security.Cryptography.AesCryptoServiceProvider()));
        TypeMap.Register.New<Sha1>(() => PortableFactory.SHA1Managed());
        TypeMap.Register.New<Sha256>(() => PortableFactory.SHA256Managed());
        TypeMap.Register.New<CryptoStreamBase>(() => PortableFactory.CryptoStream());
        TypeMap.Register.New<CyveZo.Abstractions.Algorithm.RandomNumberGenerator>(() => PortableFactory.RandomNumberGenerator());

        // Each logon identity gets a layered account service. The caching layer wraps a device
        // layer, which combines a local service on the work folder with an API service whose
        // client uses the identity and the configured base URL and timeout.
        TypeMap.Register.New<LogOnIdentity, IAccountService>(identity =>
            new CachingAccountService(new DeviceAccountService(new LocalAccountService(identity, Resolve.WorkFolder.FileInfo), new ApiAccountService(new CyveZoApiClient(identity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout)))));
        TypeMap.Register.New(() => new GlobalApiClient(Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout));
        TypeMap.Register.New(() => new CyveZoApiClient(Resolve.KnownIdentities.DefaultEncryptionIdentity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout));
        TypeMap.Register.New<ISystemCryptoPolicy>(() => new ProCryptoPolicy());
        // The crypto policy comes from the LicensePolicy's capabilities at resolve time. The
        // LicensePolicy singleton is registered on the next line, which works because the lambda
        // is deferred.
        TypeMap.Register.New<ICryptoPolicy>(() => TypeResolve.New<LicensePolicy>().Capabilities.CryptoPolicy);
        TypeMap.Register.Singleton<LicensePolicy>(() => new ViewerLicensePolicy());

        TypeMap.Register.Singleton(() => new FontLoader());
        TypeMap.Register.Singleton<IEmailParser>(() => new CyveZo.Mono.EmailParser());
        // The key size is read from UserSettings when this singleton is first created.
        TypeMap.Register.Singleton(() => new KeyPairService(0, 0, TypeResolve.New<UserSettings>().AsymmetricKeyBits));
        TypeMap.Register.Singleton<ICache>(() => new ItemCache());
        TypeMap.Register.Singleton(() => new DummyReferencedType());
        TypeMap.Register.Singleton(() => new CyveZoOnlineState());
        TypeMap.Register.Singleton<IVersion>(() => new MacAppVersion());
        TypeMap.Register.Singleton(() => new PasswordStrengthEvaluator(100, 8));
        TypeMap.Register.Singleton<IBrowser>(() => new CyveZo.Mono.Browser());
        TypeMap.Register.Singleton<ILicenseAuthority>(() => new PublicLicenseAuthority());
        TypeMap.Register.Singleton<PremiumManager>(() => new PremiumManagerWithAutoTrial());
        TypeMap.Register.Singleton(() => new AboutAssembly(Assembly.GetExecutingAssembly()));
        TypeMap.Register.Singleton<IProgressDialog>(() => new ProgressDialog());

        // Binds the mapper to the culture-list method of a GlobalApiClient created when this
        // singleton is first built.
        TypeMap.Register.Singleton(() => new CultureNameMapper(TypeResolve.New<GlobalApiClient>().GetCultureInfoListAsync));
        // Imported files are stored under startPath, the per-user work folder.
        TypeMap.Register.Singleton(() => new ImportedFileStorage(startPath));
    }

    private static bool IsCyveZoFile(NSUrl url)
    {
        string? path = url.Path;
        // Compares the extension case-insensitively. "/a/Doc.AXX" passes, while "/a/doc.axx.txt"
        // and a null or empty path fail.
        return !string.IsNullOrEmpty(path) && path.EndsWith(".axx", StringComparison.OrdinalIgnoreCase);
    }

    public override bool OpenUrl(UIApplication app, NSUrl url, NSDictionary options)
    {
        // Returning false tells the system the URL was not handled. That covers nulls, non-file
        // URLs and files without the .axx extension.
        if (url == null || !url.IsFileUrl || !IsCyveZoFile(url!))
        {
            return false;
        }

        string filePath = url.Path!;
        Console.WriteLine($"[FileOpen] OpenUrl received: {filePath}");

        // Opens access to the file before any background work reads it; persist is false.
        MacCatalystSecurityScopedAccess.Instance.BeginAccess(url, persist: false);
        // The window is shown on the main thread, while the file work runs on the thread pool. The
        // method then returns true without waiting for it.
        MainThread.BeginInvokeOnMainThread(AppWindowExtension.ShowWindowAndRemoveTray);
        // The task is not awaited, so HandleFileAsync catches and logs its own errors.
        _ = System.Threading.Tasks.Task.Run(() => HandleFileAsync(filePath));
        return true;
    }

    internal static async System.Threading.Tasks.Task HandleFileAsync(string filePath)
    {
        try
        {
            var appViewModel = AxCServiceProvider.LogOnViewModel;
            // Early arrivals are only stored, not retried here. Whatever later reads
            // PendingOpenFilePath has to pick them up.
            if (appViewModel == null)
            {
                Console.WriteLine($"[FileOpen] App not ready, queuing: {filePath}");
                PendingOpenFilePath = filePath;
                return;
            }
            PendingOpenFilePath = null;
            try
            {
                // Waits at most five minutes. If time runs out, the file is opened anyway, unlike
                // the shortcut path, which drops the action.
                using var cts = new System.Threading.CancellationTokenSource(TimeSpan.FromMinutes(5));
                await TypeResolve.New<RootAuthenticationViewModel>().WhenAuthenticated()
                    .WaitAsync(cts.Token).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
                Console.WriteLine("[FileOpen] Auth wait timed out — opening anyway.");
            }
            // Opens the file through the same command the UI uses, passing a one-element list.
            // ConfigureAwait(false) lets it continue off the main thread.
            await appViewModel.FileOperationViewModel.OpenFiles.ExecuteAsync(new List<string> { filePath }).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            // Every failure is logged to the console and never rethrown, since nothing awaits this
            // task.
            Console.WriteLine($"[FileOpen] Error handling file: {ex}");
        }
    }

    /// <summary>
    /// The Export attribute binds this method to the Objective-C launch selector.
    /// </summary>
    [Export("application:didFinishLaunchingWithOptions:")]
    public bool FinishedLaunching(UIApplication application, NSDictionary? launchOptions)
    {
        // Any exception is caught so launch reports false instead of crashing.
        try
        {
            // Call base first so MAUI+WebKit are fully initialised before we use the UI.
            base.FinishedLaunching(application, launchOptions);

            // Cold launch check: Finder passes the file URL via launchOptions.
            var launchUrl = launchOptions?[UIApplication.LaunchOptionsUrlKey] as NSUrl;
            // At cold launch the file is only stored in PendingOpenFilePath, not opened.
            // HandleFileAsync is not called here.
            if (launchUrl != null && launchUrl.IsFileUrl && IsCyveZoFile(launchUrl))
            {
                string filePath = launchUrl.Path!;
                Console.WriteLine($"[FileOpen] Cold-launch file: {filePath}");
                MacCatalystSecurityScopedAccess.Instance.BeginAccess(launchUrl, persist: false);
                // Defer until MAUI window is up.
                PendingOpenFilePath = filePath;
            }

            // Static dock shortcuts — always present, regardless of file associations.
            application.ShortcutItems = [
                new UIApplicationShortcutItem(
                    DockShortcutEncrypt,
                    "Encrypt File",
                    null!,
                    UIApplicationShortcutIcon.FromSystemImageName("lock.fill"),
                    null!),
                new UIApplicationShortcutItem(
                    DockShortcutOpenEncrypted,
                    "Open Encrypted File",
                    null!,
                    UIApplicationShortcutIcon.FromSystemImageName("lock.open.fill"),
                    null!),
            ];

            // The shortcut items are set above with Type strings equal to the constants that
            // HandleShortcutAsync switches on.
            return true;
        }
        catch (Exception ex)
        {
            // An ApplicationExitException makes launch return false without being logged. Other
            // errors are logged and also return false.
            if (ex is ApplicationExitException)
            {
                return false;
            }
            Console.WriteLine($"FinishedLaunching error: {ex}");
            return false;
        }
    }

    /// <summary>
    /// The same two strings name the dock items and select the action in HandleShortcutAsync.
    /// Changing one means changing both.
    /// </summary>
    private const string DockShortcutEncrypt       = "net.cyvezo.app.shortcut.encrypt";
    private const string DockShortcutOpenEncrypted = "net.cyvezo.app.shortcut.openEncrypted";

    public override void PerformActionForShortcutItem(
        UIApplication application,
        UIApplicationShortcutItem shortcutItem,
        UIOperationHandler completionHandler)
    {
        // completionHandler(true) runs at once, before the shortcut action has finished or even
        // started.
        MainThread.BeginInvokeOnMainThread(AppWindowExtension.ShowWindowAndRemoveTray);
        // Not awaited. HandleShortcutAsync catches and logs its own errors.
        _ = HandleShortcutAsync(shortcutItem.Type);
        completionHandler(true);
    }

    private async System.Threading.Tasks.Task HandleShortcutAsync(string shortcutType)
    {
        try
        {
            LogOnViewModel? vm = null;
            // Polls 100 times at 100 ms, about ten seconds in all, before giving up on app
            // startup.
            for (int i = 0; i < 100; i++)
            {
                vm = AxCServiceProvider.LogOnViewModel;
                if (vm != null) break;
                await System.Threading.Tasks.Task.Delay(100);
            }
            if (vm == null)
            {
                Console.WriteLine("[Shortcut] Timed out waiting for app init — shortcut '" + shortcutType + "' dropped.");
                return;
            }

            // Wait for root authentication before fulfilling the user's action.
            try
            {
                // If authentication has not finished within five minutes, the shortcut is dropped
                // rather than run unauthenticated.
                using var cts = new System.Threading.CancellationTokenSource(TimeSpan.FromMinutes(5));
                await TypeResolve.New<RootAuthenticationViewModel>().WhenAuthenticated()
                    .WaitAsync(cts.Token).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
                Console.WriteLine("[Shortcut] Auth wait timed out — shortcut '" + shortcutType + "' dropped.");
                return;
            }

            switch (shortcutType)
            {
                case DockShortcutEncrypt:
                    // Runs the command with a null argument, unlike the file-open path, which
                    // passes a list holding the path.
                    await vm.FileOperationViewModel.EncryptFiles.ExecuteAsync(null);
                    break;
                case DockShortcutOpenEncrypted:
                    await vm.FileOperationViewModel.OpenFiles.ExecuteAsync(null);
                    break;
                default:
                    // An unrecognized type is only logged, with no action taken.
                    Console.WriteLine("[Shortcut] Unknown shortcut type: " + shortcutType);
                    break;
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine($"[Shortcut] HandleShortcutAsync error: {ex}");
        }
    }
}
