/*
 * Runs the Android mobile head from xUnit tests: each test gets a fresh temporary home whose
 * settings file names the fixture's server, starts the app through Program.Start and signs in by
 * answering the log-on view model. The tests then work the app either through the view models it
 * registers or by rendering its Razor components with bUnit. AppFixture is shared by the class and
 * holds the account store, and each test makes its own accounts on it so that tests don't see each
 * other's users. Environment variables are process-wide state: the constructor sets HOME and
 * BLAZORWEBVIEW_URLS and Dispose puts them back, and tests that use the system picker set
 * ANDROID_PICKER_PATHS before choosing a place and clear it once the work has started. Work the
 * app does in the background is awaited by polling with WaitUntil, and PhoneContext lets rendered
 * components resolve services from the running platform application.
 */
using AccountServer;
using Bunit;
using CyveZo.Abstractions;
using CyveZo.App.Mobile;
using CyveZo.App.Mobile.Platforms.Android.Services;
using CyveZo.Api.Model.Secret;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Mobile.Components.PasswordManager;
using CyveZo.App.Shared.Mobile.Core.Purchase;
using CyveZo.App.Shared.Mobile.UI.Services;
using CyveZo.App.Shared.Mobile.ViewModels;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Shared.ViewModels.FileBrowser;
using CyveZo.App.Shared.ViewModels.Secret;
using CyveZo.App.Shared.ViewModels.SecuredMessenger;
using CyveZo.Core;
using CyveZo.Core.UI;
using CyveZo.Tests.App;
using Microsoft.AspNetCore.Components.WebView.Maui;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Xunit;
using FileOperationOption = CyveZo.App.Shared.Mobile.Utility.FileOperationOption;
using ProviderName = CyveZo.App.Shared.CloudCore.CloudFileProviderUtility.FileProvider;

namespace CyveZo.Tests.Mobile
{
    /// <summary>
    /// The Android head as a phone starts it (MainApplication, then MainActivity), with its home in
    /// a folder of its own and the account server stand-in as its server.
    /// </summary>
    public class AndroidHeadTests : IClassFixture<AppFixture>, IDisposable
    {
        /// <summary>
        /// One instance serves every test in the class through IClassFixture, so accounts and
        /// secrets made on its store by earlier tests are still there for later ones.
        /// </summary>
        private readonly AppFixture _app;

        /// <summary>
        /// Read once, when the test instance is built, so that Dispose can put back the HOME the
        /// process had. It is null when the variable was unset, and restoring null then removes the
        /// variable again.
        /// </summary>
        private readonly string? _home = Environment.GetEnvironmentVariable("HOME");

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own home under the
        /// temp folder. The "N" format writes the GUID as 32 hex digits without hyphens, which
        /// keeps the folder name simple.
        /// </summary>
        private readonly string _testHome = Path.Combine(Path.GetTempPath(), "CyveZoAndroidTests", Guid.NewGuid().ToString("N"));

        public AndroidHeadTests(AppFixture app)
        {
            _app = app;
            // The CyveZo folder is made first because File.WriteAllText does not create missing
            // directories.
            Directory.CreateDirectory(Path.Combine(_testHome, "CyveZo"));
            // The settings hold only RestApiBaseUrl, joined into the JSON by plain concatenation,
            // so the base URL must not contain a quote or a backslash or the file is no longer
            // valid JSON.
            File.WriteAllText(Path.Combine(_testHome, "CyveZo", "UserSettings.txt"), "{\"RestApiBaseUrl\":\"" + _app.BaseUrl + "\"}");
            // Set after the settings are written, so an app started later in the test finds them
            // under its home. The change holds for the whole process until Dispose undoes it.
            Environment.SetEnvironmentVariable("HOME", _testHome);
            // Port 0 asks the system for any free port when a listener binds to it, so the web
            // view's address does not clash between runs.
            Environment.SetEnvironmentVariable("BLAZORWEBVIEW_URLS", "http://127.0.0.1:0");
        }

        /// <summary>
        /// Called by xUnit after each test. It undoes the environment changes before deleting the
        /// folder.
        /// </summary>
        public void Dispose()
        {
            Environment.SetEnvironmentVariable("HOME", _home);
            // Setting null removes the variable, so nothing from it is left for the next test.
            Environment.SetEnvironmentVariable("BLAZORWEBVIEW_URLS", null);
            try
            {
                // The delete is recursive and takes the settings, the app's work folders and every
                // test file with it.
                Directory.Delete(_testHome, true);
            }
            catch (IOException)
            {
                // The app may still be writing its work folder; the temp folder is left for the system.
            }
        }

        /// <summary>
        /// Makes a new account with the password "pw", optionally raises its plan on the store,
        /// starts the app and answers its sign-in request, then returns the account's email. The
        /// plan has to be set before Program.Start so that the first sign-in already sees it, and
        /// openedFile is handed to Start as a file the app was opened with.
        /// </summary>
        private async Task<string> StartAndSignInAsync(CyveZo.Api.Model.SubscriptionLevel? plan = null, string? openedFile = null)
        {
            string user = await _app.CreateAccountAsync("pw");
            if (plan != null)
            {
                // SignIn returns null on a wrong password, and the ! asserts that it does not
                // here. The record stores the level as an int, so the enum is cast.
                _app.Store.SignIn(user, "pw")!.SubscriptionLevel = (int)plan;
            }
            CyveZo.App.Mobile.Program.Start(openedFile);
            LogOnViewModel logOn = AxCServiceProvider.LogOnViewModel;
            // The fields are filled only after the app shows its log-on page, so the answer goes
            // to the request the app is actually waiting on.
            await WaitUntil(() => logOn.IsVisible);
            logOn.LogOnAccountModel.UserEmail = user;
            logOn.LogOnAccountModel.PasswordText = "pw";
            // Setting PageResult to OK is what sends the page. IsLoggedOn then turns true once the
            // server has accepted the account.
            logOn.PageResult = DialogResult.OK;
            await WaitUntil(() => logOn.IsLoggedOn);
            return user;
        }

        /// <summary>
        /// Encrypts through the Local provider. The picker lists folders and files together, so the
        /// test opens Documents first and then picks the file inside it.
        /// </summary>
        [Fact]
        public async Task AFilePickedInThePhonesStorageIsEncryptedForTheUserWhoSignedIn()
        {
            await StartAndSignInAsync();
            // Documents is not created by the test, so the app's start must already have made it;
            // otherwise WriteAllText throws DirectoryNotFoundException.
            string clear = Path.Combine(_testHome, "Documents", "note.txt");
            File.WriteAllText(clear, "on the phone");

            AxCServiceProvider.GetService<HomeViewModel>().ShowFileProviderSelectionPopup(FileOperationOption.Encrypt);
            FileProviderSelectionViewModel places = AxCServiceProvider.GetService<FileProviderSelectionViewModel>();
            await places.SelectProvider(places.EncryptableFileProviders.Single(p => p.Value == ProviderName.Local));
            FilePickerViewModel picker = AxCServiceProvider.GetService<FilePickerViewModel>();
            await picker.ProcessSelectedFile(picker.Files.Single(f => f.FileName == "Documents"));
            await picker.ProcessSelectedFile(picker.Files.Single(f => f.FileName == "note.txt"));

            // The encrypted file's path is derived from the clear path, so it sits in the same
            // folder as the clear file.
            string encrypted = CyveZoFile.MakeCyveZoFileName(clear);
            // Encryption counts as finished only when the encrypted file exists and the clear file
            // is gone, because the clear file is removed after encryption.
            await WaitUntil(() => File.Exists(encrypted) && !File.Exists(clear));
            // Waiting for the background work to go idle makes sure the encrypted file is complete
            // before its bytes are read.
            TypeResolve.New<IProgressBackground>().WaitForIdle();
            // Decrypting with the signed-in user's default identity proves the file was encrypted
            // for that user. The out value is not needed by the test.
            byte[] decrypted = new CyveZoFile().Decrypt(File.ReadAllBytes(encrypted), Resolve.KnownIdentities.DefaultEncryptionIdentity, out _);
            Assert.Equal("on the phone", System.Text.Encoding.UTF8.GetString(decrypted));
        }

        [Fact]
        public async Task AFileOpenedWithTheAppAtItsStartIsOpenedOnceTheUserSignsIn()
        {
            // The encrypted file is written to Download before the app starts, so it is there when
            // Start is given its path.
            string file = Path.Combine(_testHome, "Download", "letter-txt.axx");
            Directory.CreateDirectory(Path.GetDirectoryName(file)!);
            // The key comes from the passphrase "pw", the same as the account's password.
            // "letter.txt" is the name stored inside the file, and that is the name the test later
            // looks for in the decrypted copy.
            File.WriteAllBytes(file, new CyveZoFile().Encrypt(System.Text.Encoding.UTF8.GetBytes("dear"), "letter.txt", new CyveZo.Core.Crypto.LogOnIdentity(new CyveZo.Core.Crypto.Passphrase("pw"))));

            await StartAndSignInAsync(openedFile: file);

            // The decrypted copy may land in a subfolder of Decrypted, so the search covers all
            // directories. The Exists check comes first because GetFiles throws on a missing
            // folder.
            await WaitUntil(() => Directory.Exists(Path.Combine(_testHome, "CyveZo", "Decrypted")) && Directory.GetFiles(Path.Combine(_testHome, "CyveZo", "Decrypted"), "letter.txt", SearchOption.AllDirectories).Any());
        }

        [Fact]
        public async Task AFilePickedInTheSystemPickerFromTheAppsOwnPlaceIsEncrypted()
        {
            await StartAndSignInAsync();
            string clear = Path.Combine(_testHome, "picked.txt");
            File.WriteAllText(clear, "picked");

            await EncryptInTheAppsOwnPlaceAsync(clear);
            // Cleared so that later picks in this process don't get this path back.
            Environment.SetEnvironmentVariable("ANDROID_PICKER_PATHS", null);
        }

        [Fact]
        public async Task AFilePickedInTheSystemPickerFromTheAppsOwnPlaceForDecryptIsDecrypted()
        {
            await StartAndSignInAsync();
            string clear = Path.Combine(_testHome, "picked.txt");
            File.WriteAllText(clear, "picked");
            string encrypted = await EncryptInTheAppsOwnPlaceAsync(clear);

            // Decrypt is chosen on the encrypted path the first pick produced.
            await PickInTheAppsOwnPlaceAsync(FileOperationOption.Decrypt, encrypted);

            // Decryption writes the clear file back to its original path, which encryption had
            // emptied.
            await WaitUntil(() => File.Exists(clear));
            Environment.SetEnvironmentVariable("ANDROID_PICKER_PATHS", null);
            Assert.Equal("picked", File.ReadAllText(clear));
        }

        /// <summary>
        /// Chooses the operation on the home and the place "CyveZo", whose system picker answers the path.
        /// </summary>
        private static async Task PickInTheAppsOwnPlaceAsync(FileOperationOption operation, string path)
        {
            // The app's picker service answers the pick with the path in this variable, so it has
            // to be set before the place is chosen. Callers clear it once the work has started.
            Environment.SetEnvironmentVariable("ANDROID_PICKER_PATHS", path);
            AxCServiceProvider.GetService<HomeViewModel>().ShowFileProviderSelectionPopup(operation);
            FileProviderSelectionViewModel places = AxCServiceProvider.GetService<FileProviderSelectionViewModel>();
            // ProviderName.CyveZo is the app's own place. Choosing it goes to the system picker
            // instead of the in-app file list.
            await places.SelectProvider(places.EncryptableFileProviders.Single(p => p.Value == ProviderName.CyveZo));
        }

        /// <summary>
        /// Encrypts the file picked in the place "CyveZo" and waits until the work is done; the encrypted file's name.
        /// </summary>
        private static async Task<string> EncryptInTheAppsOwnPlaceAsync(string clear)
        {
            await PickInTheAppsOwnPlaceAsync(FileOperationOption.Encrypt, clear);
            // The same naming rule as the app's, so the path matches the file the app writes.
            string encrypted = CyveZoFile.MakeCyveZoFileName(clear);
            await WaitUntil(() => File.Exists(encrypted) && !File.Exists(clear));
            // The clear file is removed before all background work has ended, so callers also wait
            // for idle before they use the encrypted file.
            TypeResolve.New<IProgressBackground>().WaitForIdle();
            return encrypted;
        }

        [Fact]
        public async Task AnOpenedFileRemovedFromTheRecentFilesHasItsDecryptedCopyWiped()
        {
            await StartAndSignInAsync();
            string clear = Path.Combine(_testHome, "picked.txt");
            File.WriteAllText(clear, "picked");
            string encrypted = await EncryptInTheAppsOwnPlaceAsync(clear);
            // OpenSecured decrypts the file into an active file whose copy lives in the app's work
            // folder.
            await PickInTheAppsOwnPlaceAsync(FileOperationOption.OpenSecured, encrypted);
            await WaitUntil(() => Resolve.FileSystemState.FindActiveFileFromEncryptedPath(encrypted)?.IsDecrypted == true);
            Environment.SetEnvironmentVariable("ANDROID_PICKER_PATHS", null);
            // The copy's path is kept before the removal, because afterwards the active file may
            // no longer be found by its encrypted path.
            string copy = Resolve.FileSystemState.FindActiveFileFromEncryptedPath(encrypted)!.DecryptedFileInfo.FullName;
            RecentFilesViewModel recent = AxCServiceProvider.GetService<RecentFilesViewModel>();
            // The recent list fills in asynchronously, so the test waits for the entry before it
            // removes it.
            await WaitUntil(() => recent.RecentFilesList.Any(f => f.FilePath == encrypted));
            using BunitContext context = PhoneContext();
            IRenderedComponent<CyveZo.App.Shared.Mobile.Components.Main.Footer> footer = context.Render<CyveZo.App.Shared.Mobile.Components.Main.Footer>();

            // RemoveFile is called through InvokeAsync so that it runs on the renderer's
            // dispatcher, as a click in the footer would.
            await footer.InvokeAsync(() => footer.Instance.RemoveFile(recent.RecentFilesList.Single(f => f.FilePath == encrypted)));

            // Checked right after RemoveFile returns, so the copy must be gone by then.
            Assert.False(File.Exists(copy));
        }

        [Fact]
        public async Task AnOwnFileOpenedBeforeASignOutIsNotShownAsSharedAfterTheNextSignIn()
        {
            string user = await StartAndSignInAsync();
            string clear = Path.Combine(_testHome, "own.txt");
            File.WriteAllText(clear, "own");
            string encrypted = await EncryptInTheAppsOwnPlaceAsync(clear);
            await PickInTheAppsOwnPlaceAsync(FileOperationOption.OpenSecured, encrypted);
            await WaitUntil(() => Resolve.FileSystemState.FindActiveFileFromEncryptedPath(encrypted)?.IsDecrypted == true);
            Environment.SetEnvironmentVariable("ANDROID_PICKER_PATHS", null);

            // SignOut completes only after the next sign-in, so its task is kept and awaited after
            // the log-on page has been answered with the same account.
            Task signedOutAndIn = AxCServiceProvider.GetService<ProfileViewModel>().SignOut();
            LogOnViewModel logOn = AxCServiceProvider.LogOnViewModel;
            await WaitUntil(() => logOn.IsVisible);
            logOn.LogOnAccountModel.UserEmail = user;
            logOn.LogOnAccountModel.PasswordText = "pw";
            logOn.PageResult = DialogResult.OK;
            await signedOutAndIn;
            RecentFilesViewModel recent = AxCServiceProvider.GetService<RecentFilesViewModel>();
            // The list is rebuilt after the new sign-in, so the test waits until the file is
            // listed again.
            await WaitUntil(() => recent.RecentFilesList.Any(f => f.FilePath == encrypted));

            // An empty SharedWith means the file is listed as the user's own, not as shared with
            // them.
            Assert.Empty(recent.RecentFilesList.Single(f => f.FilePath == encrypted).SharedWith);
        }

        [Fact]
        public async Task AFileOpenedAfterItsClearNameWasTakenAgainIsOpenedFromItsOwnCopy()
        {
            await StartAndSignInAsync();
            string clear = Path.Combine(_testHome, "note.txt");
            File.WriteAllText(clear, "encrypted note");
            string encrypted = await EncryptInTheAppsOwnPlaceAsync(clear);
            // The clear name is taken again by a different file, so opening the encrypted file
            // must not reuse or overwrite it.
            File.WriteAllText(clear, "another note");

            await PickInTheAppsOwnPlaceAsync(FileOperationOption.OpenSecured, encrypted);

            await WaitUntil(() => Resolve.FileSystemState.FindActiveFileFromEncryptedPath(encrypted)?.IsDecrypted == true);
            Environment.SetEnvironmentVariable("ANDROID_PICKER_PATHS", null);
            // The decrypted copy must hold the encrypted content, so it is a separate file from
            // the one now at the clear path.
            Assert.Equal("encrypted note", File.ReadAllText(Resolve.FileSystemState.FindActiveFileFromEncryptedPath(encrypted)!.DecryptedFileInfo.FullName));
        }

        [Fact]
        public async Task AFilePickedOnACloudDriveIsEncryptedOnTheDrive()
        {
            await StartAndSignInAsync();
            // A cloud drive is a folder named for its provider under CyveZo/CloudDrives in the
            // home. CreateDirectory returns its DirectoryInfo, whose full path is kept.
            string drive = Directory.CreateDirectory(Path.Combine(_testHome, "CyveZo", "CloudDrives", "DropBox")).FullName;
            File.WriteAllText(Path.Combine(drive, "q4.txt"), "on the drive");

            AxCServiceProvider.GetService<HomeViewModel>().ShowFileProviderSelectionPopup(FileOperationOption.Encrypt);
            FileProviderSelectionViewModel places = AxCServiceProvider.GetService<FileProviderSelectionViewModel>();
            await places.SelectProvider(places.EncryptableFileProviders.Single(p => p.Value == ProviderName.DropBox));
            FilePickerViewModel picker = AxCServiceProvider.GetService<FilePickerViewModel>();
            // No folder step is needed here: the provider lists the drive's top level, where the
            // file was written.
            await picker.ProcessSelectedFile(picker.Files.Single(f => f.FileName == "q4.txt"));

            // The dot in the clear name becomes a hyphen and the extension is added: q4.txt
            // becomes q4-txt followed by CyveZoFile.Extension.
            string encrypted = Path.Combine(drive, "q4-txt" + CyveZoFile.Extension);
            // Checked without waiting, so ProcessSelectedFile must have finished the encryption by
            // the time it returns. The single entry shows the clear file was removed and nothing
            // else was left on the drive.
            Assert.Equal(new[] { encrypted }, Directory.GetFiles(drive));
            byte[] decrypted = new CyveZoFile().Decrypt(File.ReadAllBytes(encrypted), Resolve.KnownIdentities.DefaultEncryptionIdentity, out _);
            Assert.Equal("on the drive", System.Text.Encoding.UTF8.GetString(decrypted));
        }

        [Fact]
        public void TheSignInCodeIsTakenFromTheAppsOwnRedirectOnly()
        {
            // The code is read from the query of a redirect whose scheme is the app's own, and the
            // state parameter is ignored.
            Assert.Equal("c0de", GoogleAuthInterceptor.ExtractCodeFromOAuthRedirect(new Uri("net.cyvezo.cyvezo2x:/oauth2redirect?state=s&code=c0de")));
            // The same path and query under an https address give null, so only the app's scheme
            // is accepted.
            Assert.Null(GoogleAuthInterceptor.ExtractCodeFromOAuthRedirect(new Uri("https://example.test/oauth2redirect?code=c0de")));
        }

        [Fact]
        public void ThePhoneOpensOnTheCarouselAndGoesFromItToTheSignInPage()
        {
            // Not signed in, so the routes start on the carousel.
            CyveZo.App.Mobile.Program.Start();
            using BunitContext context = PhoneContext();

            IRenderedComponent<CyveZo.App.Mobile.Components.Routes> routes = context.Render<CyveZo.App.Mobile.Components.Routes>();
            // Rendering goes on after Render returns, so the test waits up to ten seconds for the
            // carousel's container to appear.
            routes.WaitForAssertion(() => Assert.NotEmpty(routes.FindAll("#carousel-container")), TimeSpan.FromSeconds(10));
            routes.Find(".login-link a").Click();

            // The password box marks the sign-in page.
            routes.WaitForAssertion(() => Assert.NotEmpty(routes.FindAll("#login-password-inp")), TimeSpan.FromSeconds(10));
        }

        [Fact]
        public void ForgotPasswordOnTheSignInPageOpensTheAccountSitesResetPage()
        {
            CyveZo.App.Mobile.Program.Start();
            using BunitContext context = PhoneContext();
            IRenderedComponent<CyveZo.App.Shared.Mobile.Components.Pages.LoginPage> page = context.Render<CyveZo.App.Shared.Mobile.Components.Pages.LoginPage>();

            // The Android head reports StartActivity calls on the console, so standard output is
            // captured around the click.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                page.FindAll("a.nav-link").Single(a => a.TextContent == "Forgot password?").Click();
            }
            finally
            {
                // Restored in finally, so a click that throws does not leave the console pointed
                // at the writer for the rest of the process.
                Console.SetOut(console);
            }

            // The expected line names the VIEW action and the account site's reset page.
            Assert.Contains("[Android] StartActivity: android.intent.action.VIEW https://account.vendor.example/en/Home/ResetPassword", output.ToString());
        }

        [Fact]
        public async Task AfterASignInTheCarouselOpensOnItsLastSlide()
        {
            await StartAndSignInAsync();
            using BunitContext context = PhoneContext();

            IRenderedComponent<CyveZo.App.Shared.Mobile.Components.CarouselComponent> carousel = context.Render<CyveZo.App.Shared.Mobile.Components.CarouselComponent>();

            // No indicators are rendered when the carousel opens on its last slide.
            carousel.WaitForAssertion(() => Assert.Empty(carousel.FindAll(".carousel-indicators")), TimeSpan.FromSeconds(5));
        }

        [Fact]
        public async Task SignedInTheSignInPageAskedForAFilesPasswordShows()
        {
            await StartAndSignInAsync();
            using BunitContext context = PhoneContext();
            IRenderedComponent<CyveZo.App.Mobile.Components.Routes> routes = context.Render<CyveZo.App.Mobile.Components.Routes>();
            LogOnViewModel logOn = AxCServiceProvider.LogOnViewModel;

            // The task stays pending until PageResult is set, so it is only awaited after the
            // answer.
            Task<DialogResult> asked = logOn.ShowLogOnPageAsync();

            routes.WaitForAssertion(() => Assert.NotEmpty(routes.FindAll("#login-password-inp")), TimeSpan.FromSeconds(10));
            // Cancel ends the request without signing in again, so the test does not leave the
            // page open.
            logOn.PageResult = DialogResult.Cancel;
            await asked;
        }

        [Fact]
        public async Task RecentFilesHiddenInTheSettingsAreHiddenOnTheHomeAtOnce()
        {
            await StartAndSignInAsync();
            RecentFilesViewModel recentFiles = AxCServiceProvider.GetService<RecentFilesViewModel>();

            AxCServiceProvider.GetService<AppSettingsViewModel>().ToggleHideRecentFiles();

            // Checked right after the toggle without waiting, so the home's view model must see
            // the change at once.
            Assert.True(recentFiles.IsHideRecentFiles);
        }

        [Fact]
        public async Task ALayoutLeftWithinItsFirstSecondNoLongerHearsTheSignIn()
        {
            await StartAndSignInAsync();
            using BunitContext context = PhoneContext();
            // The layout is disposed right after its first render, inside its first second.
            context.Render<CyveZo.App.Mobile.Components.Layout.MainLayout>();
            await context.DisposeComponentsAsync();
            // The wait of 1.5 seconds goes past that first second, so anything the layout
            // scheduled for that time has had its turn.
            await Task.Delay(1500);

            Task signedOutAndAskedAgain = AxCServiceProvider.GetService<ProfileViewModel>().SignOut();
            await WaitUntil(() => AxCServiceProvider.LogOnViewModel.IsVisible);
            // Cancel ends the sign-in SignOut asked for, so its task completes.
            AxCServiceProvider.LogOnViewModel.PageResult = DialogResult.Cancel;
            await signedOutAndAskedAgain;

            // The assertion expects no addCssFile call recorded by this context, so the disposed
            // layout did not react to the new sign-in.
            Assert.Empty(context.JSInterop.Invocations["addCssFile"]);
        }

        [Fact]
        public async Task AlwaysOfflineTurnedOffAfterASignInOfflineBringsThePhoneOnline()
        {
            string user = await StartAndSignInAsync();
            Task signedOutAndIn = AxCServiceProvider.GetService<ProfileViewModel>().SignOut();
            await WaitUntil(() => AxCServiceProvider.LogOnViewModel.IsVisible);
            AppSettingsViewModel settings = AxCServiceProvider.GetService<AppSettingsViewModel>();
            // Turned on while the log-on page shows, so the next sign-in is made offline.
            settings.ToggleAlwaysOffline(new Microsoft.AspNetCore.Components.Web.MouseEventArgs());
            using BunitContext context = PhoneContext();
            IRenderedComponent<CyveZo.App.Shared.Mobile.Components.Pages.LoginPage> page = context.Render<CyveZo.App.Shared.Mobile.Components.Pages.LoginPage>();
            // The answer goes through the rendered page's inputs and form rather than the view
            // model, as a user would give it.
            page.Find("input.email-img").Change(user);
            page.Find("#login-password-inp").Change("pw");
            await page.Find("form").SubmitAsync();
            // signedOutAndIn completes only once the sign-in has gone through.
            await WaitUntil(() => signedOutAndIn.IsCompleted);

            // The second toggle turns always offline off again.
            settings.ToggleAlwaysOffline(new Microsoft.AspNetCore.Components.Web.MouseEventArgs());

            // A new online state read from the resolver must report online.
            Assert.True(TypeResolve.New<CyveZo.Common.CyveZoOnlineState>().IsOnline);
        }

        [Fact]
        public void ASecondFactorCodeTypedInFullCanBeSent()
        {
            CyveZo.App.Mobile.Program.Start();
            using BunitContext context = PhoneContext();

            IRenderedComponent<CyveZo.App.Shared.Mobile.Components.VerifyMFAComponent> page = context.Render<CyveZo.App.Shared.Mobile.Components.VerifyMFAComponent>();
            // Input raises the input event for each change, as typing does, here with all six
            // digits.
            page.Find("#verify-code-txtbox").Input("123456");

            Assert.False(page.Find("button[type=submit]").HasAttribute("disabled"));
        }

        [Fact]
        public void ASecondFactorCodeFinishedAfterTheBoxLostFocusCanBeSent()
        {
            CyveZo.App.Mobile.Program.Start();
            using BunitContext context = PhoneContext();
            IRenderedComponent<CyveZo.App.Shared.Mobile.Components.VerifyMFAComponent> page = context.Render<CyveZo.App.Shared.Mobile.Components.VerifyMFAComponent>();
            // Change raises the change event, which a browser fires when the box loses focus, here
            // with only five digits.
            page.Find("#verify-code-txtbox").Change("12345");

            // The code is then completed by input, and the send button must follow that last
            // value.
            page.Find("#verify-code-txtbox").Input("123456");

            Assert.False(page.Find("button[type=submit]").HasAttribute("disabled"));
        }

        [Fact]
        public void OnAWideScreenTheInactivitySignOutsHeaderShowsTheSettings()
        {
            CyveZo.App.Mobile.Program.Start();
            using BunitContext context = PhoneContext();
            // Loose mode would give 0 for an unset call, so the screen width is set to 1024 to
            // take the wide layout.
            context.JSInterop.Setup<int>("getScreenWidth").SetResult(1024);
            IRenderedComponent<CyveZo.App.Shared.Mobile.Components.Settings.InactivitySignOutComponent> page = context.Render<CyveZo.App.Shared.Mobile.Components.Settings.InactivitySignOutComponent>();
            // The header link appears only after the width has been read.
            page.WaitForAssertion(() => Assert.NotEmpty(page.FindAll("a.blck-clr")), TimeSpan.FromSeconds(10));

            page.Find("a.blck-clr").Click();

            page.WaitForAssertion(() => Assert.NotEmpty(page.FindAll(".manage-acc-sec")), TimeSpan.FromSeconds(10));
        }

        [Fact]
        public void TheUpgradeDialogShows()
        {
            CyveZo.App.Mobile.Program.Start();
            using BunitContext context = PhoneContext();
            IRenderedComponent<CyveZo.App.Shared.Mobile.Components.PopupDialog.Upgrade> dialog = context.Render<CyveZo.App.Shared.Mobile.Components.PopupDialog.Upgrade>();

            // Show is called on the dialog the log-on view model holds, and the rendered component
            // must react to it.
            AxCServiceProvider.LogOnViewModel.UpgradeDialog.Show();

            dialog.WaitForAssertion(() => Assert.NotEmpty(dialog.FindAll("#upg-sub-popup")), TimeSpan.FromSeconds(10));
        }

        [Fact]
        public async Task UpgradeNowOnTheHomeOfAFreeAccountOpensThePurchasePage()
        {
            await StartAndSignInAsync();
            using BunitContext context = PhoneContext();
            IRenderedComponent<CyveZo.App.Mobile.Components.Routes> routes = context.Render<CyveZo.App.Mobile.Components.Routes>();
            // No plan was given, so the account is free and the home shows the upgrade button.
            routes.WaitForAssertion(() => Assert.NotEmpty(routes.FindAll("button.upgrd-btn")), TimeSpan.FromSeconds(10));

            routes.Find("button.upgrd-btn").Click();

            // The terms-of-use label is part of the purchase page, so its presence shows the page
            // was opened.
            routes.WaitForAssertion(() => Assert.Contains(CyveZo.Content.Resource.TermsOfUseLinkLabel, routes.Markup), TimeSpan.FromSeconds(10));
        }

        [Fact]
        public async Task TheSignedInUsersNotificationsAreListed()
        {
            string user = await StartAndSignInAsync();
            // A second account owns the secret and shares it with the signed-in user.
            string owner = await _app.CreateAccountAsync("pw");
            AccountRecord account = _app.Store.SignIn(owner, "pw")!;
            Guid secret = Guid.NewGuid();
            // The secret is stored under the owner's record before it is shared.
            _app.Store.PutSecret(account, secret, 1, "secret");
            _app.Store.ShareSecret(account, secret, user, "shared");
            using BunitContext context = PhoneContext();

            IRenderedComponent<CyveZo.App.Shared.Mobile.Components.Header.NotificationComponent> page = context.Render<CyveZo.App.Shared.Mobile.Components.Header.NotificationComponent>();

            // The notification names the sharing owner by email.
            page.WaitForAssertion(() => Assert.Contains(owner, page.Markup), TimeSpan.FromSeconds(10));
        }

        [Fact]
        public async Task APlanBoughtThroughGooglePlayIsNotBought()
        {
            await StartAndSignInAsync();
            IInAppPurchaseService store = TypeResolve.New<IInAppPurchaseService>();
            string? failed = null;
            // The handler keeps the product the failure was raised for.
            store.OnPurchaseFailed += (product, reason) => failed = product;

            // The purchase must fail and raise OnPurchaseFailed for the same product id.
            bool bought = await store.PurchaseAsync(new PricingViewModel { Id = "cyvezo_premium" });

            Assert.False(bought);
            Assert.Equal("cyvezo_premium", failed);
        }

        [Fact]
        public void AnImageTypeIsOpenedAsAnyImageAndADocumentTypeAsItIs()
        {
            Assert.Equal("image/*", AdditionalMimeTypeMapping.ChangeMimeTypeToMoreGeneric(AdditionalMimeTypeMapping.DetermineMimeType("bmp")));
            // A pdf keeps its exact type.
            Assert.Equal("application/pdf", AdditionalMimeTypeMapping.ChangeMimeTypeToMoreGeneric(AdditionalMimeTypeMapping.DetermineMimeType("pdf")));
            // An unknown extension gives null, so there is nothing to widen.
            Assert.Null(AdditionalMimeTypeMapping.DetermineMimeType("unknownext"));
        }

        [Fact]
        public async Task OnAPaidPlanAFriendIsInvitedFromTheSettings()
        {
            // The invite is offered only on a paid plan.
            await StartAndSignInAsync(CyveZo.Api.Model.SubscriptionLevel.Personal);
            // The license comes after sign-in, so the test waits for the SendInvites capability
            // before it renders the settings.
            await WaitUntil(() => AxCServiceProvider.LogOnViewModel.License.Has(CyveZo.Core.Runtime.LicenseCapability.SendInvites));
            using BunitContext context = PhoneContext();
            IRenderedComponent<CyveZo.App.Shared.Mobile.Components.Header.SettingsComponent> page = context.Render<CyveZo.App.Shared.Mobile.Components.Header.SettingsComponent>();

            // The click goes to the icon's parent element, which carries the handler.
            page.Find("img.IcoInvtFrnd").ParentElement!.Click();

            page.WaitForAssertion(() => Assert.NotEmpty(page.FindAll("#inviteFriend")), TimeSpan.FromSeconds(10));
            // A new address each run, so the store has not seen it before.
            string friend = Guid.NewGuid().ToString("N") + "@example.test";
            Assert.False(page.Find("#inviteFriend").HasAttribute("disabled"));
            page.Find("#inviteFriend").Change(friend);
            // The box's grandparent holds the modal footer with the send button.
            page.Find("#inviteFriend").ParentElement!.ParentElement!.QuerySelector(".modal-footer button")!.Click();

            // A status other than StatusUnknown shows the server recorded the invitation.
            await WaitUntil(() => _app.Store.Status(friend) != AccountStore.StatusUnknown);
        }

        [Fact]
        public async Task OnAPaidPlanAMessageGoesToMoreThanOneReceiver()
        {
            string user = await StartAndSignInAsync(CyveZo.Api.Model.SubscriptionLevel.Premium);
            NewSecMsgrViewModel message = AxCServiceProvider.GetService<NewSecMsgrViewModel>();
            // Two distinct verified receivers, so the message goes to more than one.
            message.ReceiverList = new List<MessengerReceiver> { new() { EmailAddress = VerifiedInvitee(user) }, new() { EmailAddress = VerifiedInvitee(user) } };
            message.EncryptedMessage = "to two";

            await message.SentMessageAsync(message);

            // An empty ErrorMessage means the send succeeded.
            Assert.Equal(string.Empty, message.ErrorMessage);
        }

        [Fact]
        public async Task AMessageSentIsShownAmongTheSentMessages()
        {
            string user = await StartAndSignInAsync();
            using BunitContext context = PhoneContext();
            IRenderedComponent<CyveZo.App.Shared.Mobile.Components.SecuredMessenger.NewMessagePage> compose = context.Render<CyveZo.App.Shared.Mobile.Components.SecuredMessenger.NewMessagePage>();
            // The page's first input takes the receiver and its textarea the message.
            compose.Find("input").Change(VerifiedInvitee(user));
            compose.Find("textarea").Change("to the sent ones");

            await compose.Find("button").ClickAsync(new Microsoft.AspNetCore.Components.Web.MouseEventArgs());

            IRenderedComponent<CyveZo.App.Shared.Mobile.Components.SecuredMessenger.SecuredMessengerPage> messenger = context.Render<CyveZo.App.Shared.Mobile.Components.SecuredMessenger.SecuredMessengerPage>();
            // After sending, the messenger opens on the Sent tab.
            messenger.WaitForAssertion(() => Assert.Equal("Sent", messenger.Find(".active-tab").TextContent), TimeSpan.FromSeconds(10));
        }

        [Fact]
        public async Task AMessageThatArrivesAfterTheInboxWasShownIsListedWhenTheInboxIsChosenAgain()
        {
            string user = await StartAndSignInAsync();
            using BunitContext context = PhoneContext();
            // The tab is set before rendering, so the page opens on the Inbox.
            AxCServiceProvider.GetService<ManageSecMsgrViewModel>().Messenger.SecMessengerFilterTab = CyveZo.Api.SecuredMessenger.SecureMsgrFilterTab.Inbox;
            IRenderedComponent<CyveZo.App.Shared.Mobile.Components.SecuredMessenger.SecuredMessengerPage> messenger = context.Render<CyveZo.App.Shared.Mobile.Components.SecuredMessenger.SecuredMessengerPage>();
            messenger.WaitForAssertion(() => Assert.Equal("Inbox", messenger.Find(".active-tab").TextContent), TimeSpan.FromSeconds(10));
            // Find throws while the element is missing, so WaitForAssertion retries until the
            // empty inbox is shown.
            messenger.WaitForAssertion(() => messenger.Find("#noMoreNewMessagesText"), TimeSpan.FromSeconds(10));
            // A fresh view model sends as the signed-in user to that same user, so the message
            // arrives in their own inbox after the inbox was shown.
            NewSecMsgrViewModel elsewhere = new NewSecMsgrViewModel { ReceiverList = new List<MessengerReceiver> { new() { EmailAddress = user } }, EncryptedMessage = "arrived" };
            await elsewhere.SentMessageAsync(elsewhere);
            Assert.Equal(string.Empty, elsewhere.ErrorMessage);

            // The click runs through InvokeAsync on the renderer's dispatcher.
            await messenger.InvokeAsync(() => messenger.Find(".tab-label").Click());

            // The empty-inbox text goes away once the new message is listed.
            messenger.WaitForAssertion(() => Assert.Empty(messenger.FindAll("#noMoreNewMessagesText")), TimeSpan.FromSeconds(10));
        }

        [Fact]
        public async Task TheAccountPageNamesTheUserWhoSignedIn()
        {
            string user = await StartAndSignInAsync(CyveZo.Api.Model.SubscriptionLevel.Personal);
            using BunitContext context = PhoneContext();

            IRenderedComponent<CyveZo.App.Shared.Mobile.Components.Header.AccountComponent> page = context.Render<CyveZo.App.Shared.Mobile.Components.Header.AccountComponent>();

            // The page shows the signed-in email in that element.
            Assert.Contains(user, page.Find(".text-overlfow").TextContent);
        }

        [Fact]
        public async Task OnAPaidPlanASecretIsDeletedWhenItsDeleteIsConfirmedOnThePage()
        {
            string user = await StartAndSignInAsync(CyveZo.Api.Model.SubscriptionLevel.Personal);
            SecretService secrets = AxCServiceProvider.GetService<SecretService>();
            // The type is set before NewSecretViewModel is built, so the new secret is a password.
            secrets.SecretType = SecretType.Password;
            NewSecretViewModel added = new NewSecretViewModel(secrets);
            added.Secret!.Password.SecretDesc = "Mail";
            added.Secret.Password.SecretValue = "s3cret";
            Assert.True(await added.SaveSecretAsync());
            SecretsListViewModel list = new SecretsListViewModel(secrets);
            // The plan is loaded before FindSecrets, and the list then holds exactly the one saved
            // secret.
            await list.UpdateFreeUserSubscriptionAsync();
            await list.FindSecrets();
            secrets.SetCurrentSecret(list.FilteredSecrets.Single());
            using BunitContext context = PhoneContext();
            // Confirm answers true, so the delete goes on without a real dialog.
            context.JSInterop.Setup<bool>("confirm", _ => true).SetResult(true);
            // BrowserDialogs is handed the context's JS runtime, so the confirm goes through the
            // setup above.
            IPlatformApplication.Current!.Services.GetRequiredService<BrowserDialogs>().Opened(context.JSInterop.JSRuntime);
            IRenderedComponent<CyveZo.App.Shared.Mobile.Components.PasswordManager.ViewPasswordComponent> page = context.Render<CyveZo.App.Shared.Mobile.Components.PasswordManager.ViewPasswordComponent>();

            page.Find("#secret-delete-mbl").Click();

            // The delete is confirmed on the server: the owner's secret count drops to zero.
            await WaitUntil(() => _app.Store.Secrets(_app.Store.SignIn(user, "pw")!).Count == 0);
        }

        [Fact]
        public void ASecretsViewOpenedWithNoSecretChosenGoesToTheErrorPage()
        {
            CyveZo.App.Mobile.Program.Start();
            using BunitContext context = PhoneContext();

            // No current secret is set, so each view has nothing to show.
            context.Render<ViewCardComponent>();
            context.Render<ViewNoteComponent>();
            context.Render<ViewPasswordComponent>();

            // The navigation manager's address after all three renders ends with /error.
            Assert.EndsWith("/error", context.Services.GetRequiredService<Microsoft.AspNetCore.Components.NavigationManager>().Uri);
        }

        [Fact]
        public void ACardOrNoteEditedWithARequiredFieldClearedIsNotSaved()
        {
            CyveZo.App.Mobile.Program.Start();
            SecretService secrets = AxCServiceProvider.GetService<SecretService>();
            SecretViewModel secret = new NewSecretViewModel(secrets).Secret!;
            // A card and a note are set on one secret with every required field filled.
            secret.Card = new SecretCardViewModel("4111 1111 1111 1111", "Visa", "Ann", "123", "12/2099");
            secret.Note = new SecretNoteViewModel("Diary", "dear diary");
            secrets.SetCurrentSecret(secret);
            using BunitContext context = PhoneContext();
            IRenderedComponent<EditCardComponent> card = context.Render<EditCardComponent>();
            IRenderedComponent<EditNoteComponent> note = context.Render<EditNoteComponent>();

            // The selector finds the card-number box by its maxlength of 19, which fits "4111 1111
            // 1111 1111": sixteen digits and three spaces.
            card.Find("input[maxlength='19']").Change(string.Empty);
            card.Find("form").Submit();
            note.Find("#pwd-desc-inp").Change(string.Empty);
            note.Find("form").Submit();

            // Each form shows one validation message for its cleared field.
            card.WaitForAssertion(() => Assert.Single(card.FindAll(".validation-message")));
            note.WaitForAssertion(() => Assert.Single(note.FindAll(".validation-message")));
            // The current secret still holds the old values, so nothing was saved.
            Assert.Equal("4111 1111 1111 1111", secrets.CurrentSecret!.Card.CardNumber);
            Assert.Equal("Diary", secrets.CurrentSecret.Note.SecretDesc);
        }

        [Fact]
        public void AnAddressTypedOnTheSharePageIsAddedWithEnter()
        {
            CyveZo.App.Mobile.Program.Start();
            SecretService secrets = AxCServiceProvider.GetService<SecretService>();
            secrets.SetCurrentSecret(new NewSecretViewModel(secrets).Secret!);
            using BunitContext context = PhoneContext();
            IRenderedComponent<ShareSecretComponent> page = context.Render<ShareSecretComponent>();

            page.Find("#new-member-email").Input("bob@example.test");
            // Enter on the address box adds the typed address to the list.
            page.Find("#new-member-email").KeyDown(new Microsoft.AspNetCore.Components.Web.KeyboardEventArgs { Key = "Enter" });

            page.WaitForAssertion(() => Assert.Contains("bob@example.test", page.Find("#sharedUserList").TextContent));
        }

        [Fact]
        public async Task ThePasswordManagerOpenedAgainListsTheUsersOwnSecretsUnderAll()
        {
            await StartAndSignInAsync();
            SecretService secrets = AxCServiceProvider.GetService<SecretService>();
            secrets.SecretType = SecretType.Password;
            NewSecretViewModel added = new NewSecretViewModel(secrets);
            added.Secret!.Password.SecretDesc = "Mail";
            added.Secret.Password.SecretValue = "s3cret";
            Assert.True(await added.SaveSecretAsync());
            using BunitContext context = PhoneContext();
            // The first render lists the saved "Mail" under All.
            IRenderedComponent<CyveZo.App.Shared.Mobile.Components.Pages.PasswordManagerPage> first = context.Render<CyveZo.App.Shared.Mobile.Components.Pages.PasswordManagerPage>();
            first.WaitForAssertion(() => Assert.Contains("Mail", first.Markup), TimeSpan.FromSeconds(10));
            // Switching to Shared With Me hides the user's own secret.
            first.FindAll("a").Single(a => a.TextContent == CyveZo.Content.Resource.SharedWithMeText).Click();
            first.WaitForAssertion(() => Assert.DoesNotContain("Mail", first.Markup), TimeSpan.FromSeconds(10));

            // A new render of the page must start again on All, not on the tab chosen before.
            IRenderedComponent<CyveZo.App.Shared.Mobile.Components.Pages.PasswordManagerPage> again = context.Render<CyveZo.App.Shared.Mobile.Components.Pages.PasswordManagerPage>();

            again.WaitForAssertion(() => Assert.Contains("Mail", again.Markup), TimeSpan.FromSeconds(10));
        }

        /// <summary>
        /// A verified account with a key pair on the server: invited by the user, then activated.
        /// </summary>
        private string VerifiedInvitee(string inviter)
        {
            // Each invitee gets a unique address.
            string user = Guid.NewGuid().ToString("N") + "@example.test";
            // The invite is sent in the inviter's name with the en-US culture.
            _app.Store.Invite(_app.Store.SignIn(inviter, "pw")!, user, "en-US", string.Empty);
            // The code the store sent is used to set the password "pw", which activates and
            // verifies the account.
            _app.Store.SetPassword(user, _app.Store.SentCode(user), "pw");
            return user;
        }

        /// <summary>
        /// Renders the phone's components with the services of the running head, as its web view does.
        /// </summary>
        private static BunitContext PhoneContext()
        {
            // Each test makes its own context and disposes it with using.
            BunitContext context = new BunitContext();
            // Loose mode gives a default result for JS calls the test did not set up, instead of
            // throwing.
            context.JSInterop.Mode = JSRuntimeMode.Loose;
            // Services the context lacks come from the running app's provider, so components share
            // the app's view models.
            context.Services.AddFallbackServiceProvider(IPlatformApplication.Current!.Services);
            return context;
        }

        private static async Task WaitUntil(Func<bool> condition)
        {
            // Up to 300 checks, 100 ms apart: about 30 seconds at most. The loop stops as soon as
            // the condition holds.
            for (int i = 0; i < 300 && !condition(); i++)
            {
                await Task.Delay(100);
            }
            // The condition is checked once more, so a timeout fails the test here.
            Assert.True(condition());
        }
    }
}
