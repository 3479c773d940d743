/*
 * Starts the desktop program. It brings up Xwt on GTK 3 with the program's own backends, then
 * registers the shared factories and this head's factories in TypeMap, rooted at a work folder
 * under the user's application data. After that it either runs the command line and quits, or
 * opens the main window and runs the loop. Registration must come before anything is resolved
 * through TypeResolve or Resolve, because the first-instance check and every view model come from
 * those factories.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using CyveZo.Abstractions;
using CyveZo.Api;
using CyveZo.Common;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Ipc;
using CyveZo.Core.Runtime;
using CyveZo.Core.Service;
using CyveZo.Core.Session;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.DesktopXwt.Implementation;
using CyveZo.DesktopXwt.Services;
using CyveZo.DesktopXwt.ViewModels;
using CyveZo.DesktopXwt.XwtBackend.Gtk3;
using Xwt;

namespace CyveZo.DesktopXwt
{
    /// <summary>
    /// The start: the toolkit and the program's own backends, the engine's and this head's
    /// factories, the command line, the main window and the loop.
    /// </summary>
    public static class AppBase
    {
        /// <summary>
        /// The main window, the parent of the dialogs.
        /// </summary>
        public static MainView MainView { get; private set; }

        [STAThread]
        public static void Main(string[] args)
        {
            // The toolkit and the program's backends are both set up before MainView is built, so
            // no widget exists before them.
            Application.Initialize(ToolkitType.Gtk3);
            Gtk3Backends.Register();

            // The path ends with a separator so it reads as a folder. On Linux, ApplicationData is
            // usually ~/.config, which gives ~/.config/CyveZo/.
            string workFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CyveZo") + Path.DirectorySeparatorChar;
            CyveZo.Mono.RuntimeEnvironment.RegisterTypeFactories();
            RegisterTypeFactories(workFolderPath);

            CommandLine commandLine = new CommandLine(args);
            // A later instance started with commands only runs them and returns, and never opens a
            // window. A first instance, or one started without commands, goes on to the main
            // window, which is handed the same command line.
            if (!TypeResolve.New<IRuntimeEnvironment>().IsFirstInstance && commandLine.HasCommands)
            {
                commandLine.Execute();
                return;
            }

            MainView = new MainView(commandLine);
            // Application.Run blocks until the loop is quit, and only then is the main window
            // disposed.
            Application.Run();
            MainView.Dispose();
        }

        private static void RegisterTypeFactories(string workFolderPath)
        {
            // The engine's shared factories come first, with no extra assemblies. The lambdas
            // below read Resolve.WorkFolder and Resolve.UserSettings only when they are invoked,
            // not while they are being registered.
            Resolve.RegisterTypeFactories(workFolderPath, new List<Assembly>());
            TypeMap.Register.Singleton(() => new CyveZoOnlineState());
            TypeMap.Register.Singleton<ICache>(() => new ItemCache());
            TypeMap.Register.Singleton(() => new Core.IO.FileLocker());
            TypeMap.Register.Singleton(() => new PasswordStrengthEvaluator(100, 8));
            TypeMap.Register.Singleton<IReport>(() => new Core.IO.Report(workFolderPath, 1000 * 1000));

            TypeMap.Register.Singleton<IUIThread>(() => new UIThread());
            TypeMap.Register.Singleton<IPopup>(() => new PopupService());
            TypeMap.Register.Singleton<IProgressDialog>(() => new ProgressDialog());
            TypeMap.Register.Singleton<IDataItemSelection>(() => new FileFolderSelection());
            TypeMap.Register.Singleton<IApplicationService>(() => new XwtApplicationService());
            TypeMap.Register.Singleton<IProgressBackground>(() => new ExtendedProgressBackground());
            TypeMap.Register.Singleton<IKnownFolderImageProvider>(() => new KnownFolderImageProvider());
            TypeMap.Register.Singleton<IKnownFoldersDiscovery>(() => new KnownFoldersDiscovery());
            TypeMap.Register.Singleton<IFileExplorer>(() => new FileExplorer());
            TypeMap.Register.Singleton<IVersion>(() => new DesktopVersion());
            TypeMap.Register.Singleton<IInternetState>(() => new InternetState());
            TypeMap.Register.New<ILauncher>(() => new Launcher());
            TypeMap.Register.Singleton<IBrowser>(() => new CyveZo.Mono.Browser());

            // Each logon identity gets its own chain. A CachingAccountService wraps a
            // DeviceAccountService, which is built from a LocalAccountService on the work folder's
            // file and an ApiAccountService. That ApiAccountService talks through a
            // CyveZoApiClient carrying the identity's REST identity and the settings' base URL and
            // timeout.
            TypeMap.Register.New<LogOnIdentity, IAccountService>(identity =>
                new CachingAccountService(new DeviceAccountService(new LocalAccountService(identity, Resolve.WorkFolder.FileInfo), new ApiAccountService(new CyveZoApiClient(identity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout)))));
            TypeMap.Register.New(() => new GlobalApiClient(Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout));
            // Unlike the per-identity chain above, this client is tied to whatever default
            // encryption identity KnownIdentities holds when the lambda runs.
            TypeMap.Register.New(() => new CyveZoApiClient(Resolve.KnownIdentities.DefaultEncryptionIdentity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout));
            TypeMap.Register.New<ISystemCryptoPolicy>(() => new ProCryptoPolicy());
            // The crypto policy is not fixed. Each resolve reads the current capabilities of the
            // LicensePolicy singleton, so it follows the license state at that moment.
            TypeMap.Register.New<ICryptoPolicy>(() => TypeResolve.New<LicensePolicy>().Capabilities.CryptoPolicy);
            TypeMap.Register.Singleton<LicensePolicy>(() => new LicensePolicy());
            TypeMap.Register.Singleton(() => new KeyPairService(0, 0, TypeResolve.New<UserSettings>().AsymmetricKeyBits));
            TypeMap.Register.Singleton<INow>(() => new Now());
            TypeMap.Register.Singleton<ILicenseAuthority>(() => new PublicLicenseAuthority());
            TypeMap.Register.Singleton<PremiumManager>(() => new PremiumManagerWithAutoTrial());
            TypeMap.Register.Singleton(() => new AboutAssembly(Assembly.GetExecutingAssembly()));

            TypeMap.Register.Singleton(() => new IdentityViewModel(Resolve.FileSystemState, Resolve.KnownIdentities, Resolve.UserSettings, Resolve.SessionNotify));
            TypeMap.Register.Singleton(() => new MainViewModel(Resolve.FileSystemState, Resolve.UserSettings));
            // This view model is handed the IdentityViewModel registered just above and an
            // IStatusChecker taken from the factories when it is built.
            TypeMap.Register.Singleton(() => new FileOperationViewModel(Resolve.FileSystemState, Resolve.SessionNotify, Resolve.KnownIdentities, Resolve.ParallelFileOperation, TypeResolve.New<IStatusChecker>(), TypeResolve.New<IdentityViewModel>()));
            TypeMap.Register.Singleton(() => new KnownFoldersViewModel());
            TypeMap.Register.Singleton(() => new LocalizationViewModel());
            TypeMap.Register.Singleton(() => new RootAuthenticationViewModel());
            TypeMap.Register.Singleton(() => new RootViewModel());
        }
    }
}
