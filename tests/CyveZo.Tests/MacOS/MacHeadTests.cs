/*
 * Starts the Mac head as the system would and drives it through its services and Blazor pages
 * against the fixture's account server. Each test gets its own HOME holding a settings file with
 * the fixture's REST base URL, and the picker and web view environment variables are set, then
 * cleared in Dispose. Launch runs FinishedLaunching on the UI dispatcher, and SignInAsync
 * completes the sign-in page. The tests cover files that are handed over at launch, dropped,
 * picked, opened, decrypted or wiped, as well as secured folders, key import, passwords and shared
 * secrets.
 */
using Bunit;
using CyveZo.Abstractions;
using CyveZo.Api;
using CyveZo.Api.Model.Secret;
using CyveZo.App.MacOS;
using CyveZo.App.MacOS.Platforms.MacCatalyst.Implementation;
using CyveZo.App.MacOS.Platforms.MacCatalyst.Services;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.Desktop.ViewModels;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Shared.ViewModels.Secret;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.Utility.View;
using CyveZo.App.Windows.Components.Pages;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Tests.App;
using Foundation;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.StandIns;
using UIKit;
using Xunit;

namespace CyveZo.Tests.MacOS
{
    /// <summary>
    /// The Mac head as it starts: the system tells its app delegate that launching has finished,
    /// on the UI thread; the delegate registers the engine, builds the MAUI app and opens the
    /// window.
    /// </summary>
    public class MacHeadTests : IClassFixture<AppFixture>, IDisposable
    {
        private readonly AppFixture _app;

        /// <summary>
        /// Holds HOME as it was before the test, possibly null, so that Dispose can restore it.
        /// </summary>
        private readonly string? _home = Environment.GetEnvironmentVariable("HOME");

        /// <summary>
        /// A folder with a unique name under the system temp folder serves as HOME, so tests share
        /// neither settings nor files.
        /// </summary>
        private readonly string _testHome = Path.Combine(Path.GetTempPath(), "CyveZoMacTests", Guid.NewGuid().ToString("N"));

        public MacHeadTests(AppFixture app)
        {
            _app = app;
            // The app's folder is created under the test home with a settings file that holds only
            // the REST base URL, and only then is HOME switched to the test home.
            string appFolder = Path.Combine(_testHome, "Library", "Application Support", "CyveZo");
            Directory.CreateDirectory(appFolder);
            File.WriteAllText(Path.Combine(appFolder, "UserSettings.txt"), "{\"RestApiBaseUrl\":\"" + _app.BaseUrl + "\"}");
            Environment.SetEnvironmentVariable("HOME", _testHome);
            Environment.SetEnvironmentVariable("BLAZORWEBVIEW_URLS", "http://127.0.0.1:0");
        }

        public void Dispose()
        {
            // HOME is restored and both the picker and web view variables are cleared, so the next
            // test starts without them.
            Environment.SetEnvironmentVariable("HOME", _home);
            Environment.SetEnvironmentVariable("UIDOCUMENTPICKER_PATHS", null);
            Environment.SetEnvironmentVariable("BLAZORWEBVIEW_URLS", null);
            try
            {
                Directory.Delete(_testHome, true);
            }
            catch (IOException)
            {
                // The app may still be writing its work folder; the temp folder is left for the system.
            }
        }

        /// <summary>
        /// FinishedLaunching is dispatched to the UI dispatcher and waited for synchronously, so
        /// the delegate has finished it before Launch returns; a null launchOptions is a plain
        /// launch.
        /// </summary>
        private static AppDelegate Launch(NSDictionary? launchOptions = null)
        {
            AppDelegate appDelegate = new AppDelegate();
            StandInDispatcherProvider.Dispatcher.DispatchAsync(() => appDelegate.FinishedLaunching(UIApplication.SharedApplication, launchOptions)).GetAwaiter().GetResult();
            return appDelegate;
        }

        /// <summary>
        /// Waits for the log-on page to show, fills in the address and the passphrase every account
        /// here is created with, accepts with OK, then waits until the user is logged on.
        /// </summary>
        private static async Task SignInAsync(string user)
        {
            LogOnViewModel logOn = AxCServiceProvider.LogOnViewModel;
            await WaitUntil(() => logOn.IsVisible);
            logOn.LogOnAccountModel.UserEmail = user;
            logOn.LogOnAccountModel.PasswordText = "pw";
            logOn.PageResult = DialogResult.OK;
            await WaitUntil(() => logOn.IsLoggedOn);
        }

        /// <summary>
        /// Files encrypted with the password "pw", each holding its name, are what the picker answers.
        /// </summary>
        private void PickEncryptedFiles(params string[] names)
        {
            // Each file is named after its entry plus -txt.axx and holds the UTF-8 bytes of the
            // name, so the decrypted files can be told apart.
            string[] encrypted = names.Select(name =>
            {
                string path = Path.Combine(_testHome, name + "-txt.axx");
                File.WriteAllBytes(path, new CyveZoFile().Encrypt(System.Text.Encoding.UTF8.GetBytes(name), name + ".txt", new LogOnIdentity(new Passphrase("pw"))));
                return path;
            }).ToArray();
            // The picker variable takes all the paths, joined with the platform's path separator.
            Environment.SetEnvironmentVariable("UIDOCUMENTPICKER_PATHS", string.Join(Path.PathSeparator, encrypted));
        }

        /// <summary>
        /// Writes a fixed text under the test home, creating any subfolders named in the path, and
        /// returns the full path.
        /// </summary>
        private string ClearFile(string name)
        {
            string clear = Path.Combine(_testHome, name);
            Directory.CreateDirectory(Path.GetDirectoryName(clear)!);
            File.WriteAllText(clear, "secret text");
            return clear;
        }

        /// <summary>
        /// Waits until the encrypted twin exists and the clear file is gone, lets background work
        /// finish, then decrypts with the signed-in default identity and expects the original text.
        /// </summary>
        private static async Task AssertEncryptedForSignedInUser(string clear)
        {
            await WaitUntil(() => File.Exists(CyveZoFile.MakeCyveZoFileName(clear)) && !File.Exists(clear));
            TypeResolve.New<IProgressBackground>().WaitForIdle();
            byte[] decrypted = new CyveZoFile().Decrypt(File.ReadAllBytes(CyveZoFile.MakeCyveZoFileName(clear)), Resolve.KnownIdentities.DefaultEncryptionIdentity, out _);
            Assert.Equal("secret text", System.Text.Encoding.UTF8.GetString(decrypted));
        }

        [Fact]
        public async Task AFileHandedOverAtLaunchIsOpenedOnceTheUserSignsIn()
        {
            string user = await _app.CreateAccountAsync("pw");
            string encrypted = Path.Combine(_testHome, "handed.axx");
            File.WriteAllBytes(encrypted, new CyveZoFile().Encrypt(System.Text.Encoding.UTF8.GetBytes("secret text"), "handed.txt", new LogOnIdentity(new Passphrase("pw"))));

            // The file arrives as the URL in the launch options, before any user has signed in.
            Launch(new NSDictionary(UIApplication.LaunchOptionsUrlKey, NSUrl.FromFilename(encrypted)));
            // The launcher is registered after Launch and before the sign-in, after which the
            // handed file is opened.
            OpeningLauncher launcher = new OpeningLauncher();
            TypeMap.Register.New<ILauncher>(() => launcher);
            await SignInAsync(user);

            // Path stays null until the launcher is given the decrypted file.
            await WaitUntil(() => launcher.Path != null);
            Assert.Equal("handed.txt", Path.GetFileName(launcher.Path));
            // The launched path is the decrypted copy and reads as the clear text.
            Assert.Equal("secret text", File.ReadAllText(launcher.Path));
        }

        /// <summary>
        /// Takes the decrypted file in place of the program that would show it.
        /// </summary>
        private sealed class OpeningLauncher(List<string>? opened = null) : ILauncher
        {
            public event EventHandler? Exited;

            /// <summary>
            /// Null until Launch is called; WasStarted is derived from it.
            /// </summary>
            public string Path { get; private set; } = null!;

            /// <summary>
            /// Records the path and, when a list was passed in, appends it, so a test can count
            /// several opens.
            /// </summary>
            public void Launch(string path)
            {
                Path = path;
                opened?.Add(path);
            }

            public bool HasExited => false;

            public bool WasStarted => Path != null;

            public string Name => "viewer";

            public void Dispose() => Exited?.Invoke(this, EventArgs.Empty);
        }

        [Fact]
        public async Task AFileDroppedOnTheHomePageIsEncryptedForTheSignedInUserAndRefusedBeforeTheSignIn()
        {
            string user = await _app.CreateAccountAsync("pw");
            string clear = ClearFile("dropped.txt");

            AppDelegate appDelegate = Launch();
            // A drop before the sign-in is refused and returns false.
            Assert.False(UIDropInteraction.DropFiles(clear));
            await SignInAsync(user);
            using BunitContext page = new BunitContext();
            page.JSInterop.Mode = JSRuntimeMode.Loose;
            // The page resolves its services from the app delegate's container; the test waits up
            // to twenty seconds for the home page element before dropping, and the drop must then
            // be accepted.
            page.Services.AddFallbackServiceProvider(appDelegate.Services);
            page.Render<IndexPage>().WaitForElement(".home-page", TimeSpan.FromSeconds(20));
            Assert.True(UIDropInteraction.DropFiles(clear));

            await AssertEncryptedForSignedInUser(clear);
        }

        [Fact]
        public async Task TheDockShortcutToEncryptEncryptsTheFileChosenInThePicker()
        {
            string user = await _app.CreateAccountAsync("pw");
            string clear = ClearFile("picked.txt");
            // The picker answers with the clear file when the shortcut asks for one.
            Environment.SetEnvironmentVariable("UIDOCUMENTPICKER_PATHS", clear);

            AppDelegate appDelegate = Launch();
            // The shortcut is performed before the sign-in, yet the file ends up encrypted for the
            // user who signs in afterwards.
            appDelegate.PerformActionForShortcutItem(UIApplication.SharedApplication, new UIApplicationShortcutItem("net.cyvezo.app.shortcut.encrypt", "Encrypt File", null, null, null), _ => { });
            await SignInAsync(user);

            await AssertEncryptedForSignedInUser(clear);
        }

        /// <summary>
        /// The picker answers with the file to encrypt, whose encrypted name is taken; the other
        /// name is asked in the save dialog, which the stand-in cancels.
        /// </summary>
        [Fact]
        public async Task AnEncryptedNameTakenIsAskedInTheSaveDialogAndNoFileIsLost()
        {
            string user = await _app.CreateAccountAsync("pw");
            string clear = ClearFile("taken.txt");
            // A file already sitting at the encrypted name is what blocks encrypting the clear
            // file in place.
            File.WriteAllText(CyveZoFile.MakeCyveZoFileName(clear), "kept");
            Environment.SetEnvironmentVariable("UIDOCUMENTPICKER_PATHS", clear);

            Launch();
            await SignInAsync(user);
            await AxCServiceProvider.GetService<CyveZo.App.Shared.Desktop.ViewModels.Home.ActionsViewModel>().SecureFile(new MouseEventArgs());
            // Waits for background work, so both files are checked after the operation has ended.
            TypeResolve.New<IProgressBackground>().WaitForIdle();

            // Neither file is touched: the clear text remains, and the file at the encrypted name
            // still holds kept.
            Assert.Equal("secret text", File.ReadAllText(clear));
            Assert.Equal("kept", File.ReadAllText(CyveZoFile.MakeCyveZoFileName(clear)));
        }

        [Fact]
        public async Task ThePasswordManagerOpensTheWebAddressOfALogin()
        {
            string user = await _app.CreateAccountAsync("pw");
            AppDelegate appDelegate = Launch();
            await SignInAsync(user);
            SecretService secretService = AxCServiceProvider.GetService<SecretService>();
            // A password secret with a description, a value and a web address without a scheme is
            // saved.
            secretService.SecretType = SecretType.Password;
            NewSecretViewModel newSecret = new NewSecretViewModel(secretService);
            newSecret.Secret!.Password.SecretDesc = "Mail";
            newSecret.Secret.Password.SecretValue = "mail-pass";
            newSecret.Secret.Password.Url = "www.mail.example";
            Assert.True(await newSecret.SaveSecretAsync());
            using BunitContext context = new BunitContext();
            context.JSInterop.Mode = JSRuntimeMode.Loose;
            context.Services.AddFallbackServiceProvider(appDelegate.Services);
            IRenderedComponent<CyveZo.App.Windows.Components.Pages.PasswordManager.PasswordManagerPage> page = context.Render<CyveZo.App.Windows.Components.Pages.PasswordManager.PasswordManagerPage>();
            // Clicking the row selects the saved login.
            page.WaitForElement("li.pmx-row", TimeSpan.FromSeconds(20)).Click();

            // Console output is captured only around the click and is restored in finally even if
            // the click throws.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                page.WaitForElement("a.pmx-input").Click();
            }
            finally
            {
                Console.SetOut(console);
            }

            // The launched address comes out with https prefixed and a trailing slash added to
            // what was saved.
            Assert.Contains("[Launcher] https://www.mail.example/", output.ToString());
        }

        [Fact]
        public async Task TheHomePagesDecryptDecryptsEveryFileChosenInThePicker()
        {
            string user = await _app.CreateAccountAsync("pw");
            // The picked files are encrypted with the same passphrase the account was created
            // with.
            PickEncryptedFiles("one", "two");

            Launch();
            await SignInAsync(user);
            await AxCServiceProvider.GetService<CyveZo.App.Shared.Desktop.ViewModels.Home.ActionsViewModel>().StopSecuringFile();
            TypeResolve.New<IProgressBackground>().WaitForIdle();

            // Each file is decrypted beside its encrypted file, under its original name and
            // holding that name as text.
            Assert.Equal("one", File.ReadAllText(Path.Combine(_testHome, "one.txt")));
            Assert.Equal("two", File.ReadAllText(Path.Combine(_testHome, "two.txt")));
        }

        [Fact]
        public async Task TheHomePagesOpenOpensEveryFileChosenInThePicker()
        {
            string user = await _app.CreateAccountAsync("pw");
            PickEncryptedFiles("one", "two");
            Launch();
            List<string> opened = new List<string>();
            // Every resolved ILauncher is a new launcher that adds to the same list, so the opens
            // of both files are collected.
            TypeMap.Register.New<ILauncher>(() => new OpeningLauncher(opened));
            await SignInAsync(user);

            await AxCServiceProvider.GetService<CyveZo.App.Shared.Desktop.ViewModels.Home.ActionsViewModel>().OpenFile();

            // Order sorts the names, since the two opens can finish in either order.
            await WaitUntil(() => opened.Count == 2);
            Assert.Equal(new[] { "one.txt", "two.txt" }, opened.Select(Path.GetFileName).Order());
        }

        [Fact]
        public async Task AnArchiveChosenToOpenIsDecryptedBesideItInstead()
        {
            string user = await _app.CreateAccountAsync("pw");
            string encrypted = Path.Combine(_testHome, "photos-zip.axx");
            File.WriteAllBytes(encrypted, new CyveZoFile().Encrypt(new byte[] { 1, 2, 3 }, "photos.zip", new LogOnIdentity(new Passphrase("pw"))));
            Environment.SetEnvironmentVariable("UIDOCUMENTPICKER_PATHS", encrypted);
            Launch();
            List<string> opened = new List<string>();
            TypeMap.Register.New<ILauncher>(() => new OpeningLauncher(opened));
            await SignInAsync(user);

            await AxCServiceProvider.GetService<CyveZo.App.Shared.Desktop.ViewModels.Home.ActionsViewModel>().OpenFile();

            // The archive is written beside the encrypted file, and the empty launcher list shows
            // that nothing was opened.
            await WaitUntil(() => File.Exists(Path.Combine(_testHome, "photos.zip")));
            Assert.Empty(opened);
        }

        [Fact]
        public async Task AFolderChosenInThePickerBecomesASecuredFolder()
        {
            string user = await _app.CreateAccountAsync("pw");
            string clear = ClearFile(Path.Combine("folder", "inside.txt"));
            // The picker answers with the folder that holds the clear file.
            Environment.SetEnvironmentVariable("UIDOCUMENTPICKER_PATHS", Path.GetDirectoryName(clear));

            Launch();
            await SignInAsync(user);
            // Adding the picked folder as a secured folder encrypts the file already inside it.
            await AxCServiceProvider.GetService<RecentFoldersViewModel>().AddSecuredFolder(new MouseEventArgs());

            await AssertEncryptedForSignedInUser(clear);
        }

        [Fact]
        public async Task AFolderSecuredAlreadyAndDroppedOnTheSecuredFoldersPageIsListedOnce()
        {
            string user = await _app.CreateAccountAsync("pw");
            string secured = Path.GetDirectoryName(ClearFile(Path.Combine("secured", "inside.txt")))!;
            string other = Path.GetDirectoryName(ClearFile(Path.Combine("other", "inside.txt")))!;
            Environment.SetEnvironmentVariable("UIDOCUMENTPICKER_PATHS", secured);

            AppDelegate appDelegate = Launch();
            await SignInAsync(user);
            // The secured folder goes through the picker first, so it is already watched when it
            // is dropped.
            await AxCServiceProvider.GetService<RecentFoldersViewModel>().AddSecuredFolder(new MouseEventArgs());
            using BunitContext page = new BunitContext();
            page.JSInterop.Mode = JSRuntimeMode.Loose;
            page.Services.AddFallbackServiceProvider(appDelegate.Services);
            page.Render<SecuredFoldersPage>();
            // Both folders are dropped on the secured folders page; the one already secured must
            // not be listed twice.
            Assert.True(UIDropInteraction.DropFiles(secured, other));

            MainViewModel main = TypeResolve.New<MainViewModel>();
            // Waiting for the other folder to appear shows that the drop was handled before the
            // secured folder is counted.
            await WaitUntil(() => main.WatchedFolders.Any(folder => folder.Contains("other")));
            Assert.Single(main.WatchedFolders, folder => folder.Contains("secured"));
        }

        [Fact]
        public async Task TheKeyFileToImportIsChosenInThePicker()
        {
            // Any file can be chosen as the key file, because only its name is checked.
            string keyFile = ClearFile("key pair.axx");
            Environment.SetEnvironmentVariable("UIDOCUMENTPICKER_PATHS", keyFile);
            Launch();
            ImportPrivateKeyViewModel import = AxCServiceProvider.GetService<ImportPrivateKeyViewModel>();

            await import.BrowsePrivateKeyFile();

            Assert.Equal(keyFile, import.PrivateKeyFileName);
        }

        [Fact]
        public async Task AWipeAsksItsConfirmationFirstAndConfirmAllAsksNoMore()
        {
            string clear = ClearFile("wiped.txt");
            string other = ClearFile("also wiped.txt");
            Launch();
            ConfirmWipeDialogViewModel confirmation = AxCServiceProvider.GetService<ConfirmWipeDialogViewModel>();
            ConfirmWipeService question = TypeResolve.New<ConfirmWipeService>();

            // The wipe runs on the thread pool, so the test can answer the question while the
            // command waits for it.
            Task wiping = Task.Run(() => AxCServiceProvider.LogOnViewModel.FileOperationViewModel.WipeFiles.ExecuteAsync(new[] { clear, other }));
            // The clear file still exists while the question is shown; setting ConfirmAll and then
            // calling Wipe answers for both files at once.
            await WaitUntil(() => question.IsVisible);
            Assert.True(File.Exists(clear));
            question.ConfirmAll = true;
            question.Wipe();
            await wiping.WaitAsync(TimeSpan.FromSeconds(20));

            // The dialog view model keeps the first file's name and is no longer visible.
            Assert.False(confirmation.IsVisible);
            Assert.Equal("wiped.txt", confirmation.FileName);
            Assert.False(File.Exists(clear));
            Assert.False(File.Exists(other));
        }

        [Fact]
        public async Task TheWipeQuestionNamesTheFileToBeWiped()
        {
            string clear = ClearFile("named.txt");
            Launch();
            ConfirmWipeService question = TypeResolve.New<ConfirmWipeService>();

            Task wiping = Task.Run(() => AxCServiceProvider.LogOnViewModel.FileOperationViewModel.WipeFiles.ExecuteAsync(new[] { clear }));
            await WaitUntil(() => question.IsVisible);
            Assert.Equal("named.txt", question.FileName);
            // Cancel answers the question, so the wipe command can finish.
            question.Cancel();
            await wiping.WaitAsync(TimeSpan.FromSeconds(20));
        }

        [Fact]
        public async Task AfterASignOutTheAuthenticationIsAwaitedAgain()
        {
            string user = await _app.CreateAccountAsync("pw");
            Launch();
            RootAuthenticationViewModel authentication = TypeResolve.New<RootAuthenticationViewModel>();
            // The task is taken before the sign-in and completes once the user is authenticated.
            Task firstSignIn = authentication.WhenAuthenticated();
            await SignInAsync(user);
            await firstSignIn.WaitAsync(TimeSpan.FromSeconds(30));

            // Setting an empty default identity signs the user out.
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty);

            Assert.False(authentication.IsAuthenticated);
            // A newly requested WhenAuthenticated task is pending again rather than already
            // completed.
            Assert.False(authentication.WhenAuthenticated().IsCompleted);
        }

        [Fact]
        public async Task TheSignedInUserIsNotifiedOfASecretSharedWithThem()
        {
            string user = await _app.CreateAccountAsync("pw");
            string sharer = await _app.CreateAccountAsync("pw");
            // The sharer stores a secret under a new GUID and shares it with the user directly
            // through the secrets API, with a twenty-second timeout.
            AxSecretsApiClient sharerClient = new AxSecretsApiClient(new RestIdentity(sharer, "pw"), _app.BaseUrl, TimeSpan.FromSeconds(20));
            Guid secret = Guid.NewGuid();
            await sharerClient.PutSecretAsync(new SecretApiModel { SecretGuid = secret, EncryptedSecret = "sealed" });
            await sharerClient.PostSecretShareAsync(secret, new SecretShareApiModel { User = user, EncryptedSecret = "sealed for you" });

            Launch();
            await SignInAsync(user);
            UserNotificationService notifications = AxCServiceProvider.GetService<UserNotificationService>();
            // The notification list is loaded explicitly and must hold one that names the sharer.
            await notifications.LoadNotificationListAsync();

            Assert.Contains(notifications.NotificationModel.Notifications, n => n.Content.Contains(sharer));
        }

        /// <summary>
        /// Checks up to 300 times at 100 millisecond intervals, about thirty seconds, then asserts
        /// the condition, so a timeout fails the test there.
        /// </summary>
        private static async Task WaitUntil(Func<bool> condition)
        {
            for (int i = 0; i < 300 && !condition(); i++)
            {
                await Task.Delay(100);
            }
            Assert.True(condition());
        }
    }
}
