/*
 * Drives the mobile head in this process. It signs a fresh account in through the log-on view
 * model and writes a file encrypted for another passphrase. It then twice asks to open a secured
 * file from the CyveZo provider and backs out of the password page that appears. Each time, the
 * page must close and the background work must finish. HOME points at a temporary folder whose
 * settings aim the app at the fixture's server, and Dispose puts back the environment variables
 * the test changed.
 */
using Bunit;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Mobile.ViewModels;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI;
using CyveZo.Tests.App;
using Microsoft.Maui;
using Xunit;
using FileOperationOption = CyveZo.App.Shared.Mobile.Utility.FileOperationOption;
using ProviderName = CyveZo.App.Shared.CloudCore.CloudFileProviderUtility.FileProvider;

namespace CyveZo.Tests.CrossHeads
{
    /// <summary>
    /// A file of another user (made on another head, or no longer shared) opened on the phone of a
    /// signed-in user whose key does not open it.
    /// </summary>
    public class PhoneOpensAnotherUsersFileTests : IClassFixture<AppFixture>, IDisposable
    {
        private readonly AppFixture _app;

        /// <summary>
        /// Kept so Dispose can restore HOME; the value is null when HOME was not set.
        /// </summary>
        private readonly string? _home = Environment.GetEnvironmentVariable("HOME");

        private readonly string _testHome = Path.Combine(Path.GetTempPath(), "CyveZoCrossHeadsTests", Guid.NewGuid().ToString("N"));

        public PhoneOpensAnotherUsersFileTests(AppFixture app)
        {
            _app = app;
            Directory.CreateDirectory(Path.Combine(_testHome, "CyveZo"));
            // The settings file in the new HOME aims the app's REST calls at the fixture's server
            // before the head starts.
            File.WriteAllText(Path.Combine(_testHome, "CyveZo", "UserSettings.txt"), "{\"RestApiBaseUrl\":\"" + _app.BaseUrl + "\"}");
            Environment.SetEnvironmentVariable("HOME", _testHome);
            // Port 0 lets the system choose a free port.
            Environment.SetEnvironmentVariable("BLAZORWEBVIEW_URLS", "http://127.0.0.1:0");
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("HOME", _home);
            Environment.SetEnvironmentVariable("BLAZORWEBVIEW_URLS", null);
            // Clears the picker path set during the test, so later tests start with none preset.
            Environment.SetEnvironmentVariable("ANDROID_PICKER_PATHS", null);
            // The next start of the head in this process opens as the app's first (on the carousel).
            typeof(CyveZo.App.Mobile.Components.Routes).GetField("_opened", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)!.SetValue(null, false);
        }

        [Fact]
        public async Task LeavingTheSignInPageAskedForTheFileEndsTheOpen()
        {
            string user = await _app.CreateAccountAsync("pw");
            // Starting the head with no arguments shows the log-on view. The test fills it in and
            // confirms it with OK, as a user would.
            CyveZo.App.Mobile.Program.Start(null);
            LogOnViewModel logOn = AxCServiceProvider.LogOnViewModel;
            await WaitUntil(() => logOn.IsVisible);
            logOn.LogOnAccountModel.UserEmail = user;
            logOn.LogOnAccountModel.PasswordText = "pw";
            logOn.PageResult = DialogResult.OK;
            await WaitUntil(() => logOn.IsLoggedOn);
            string file = Path.Combine(_testHome, "theirs-txt.axx");
            // The file is encrypted for an identity that has only a passphrase, which the
            // signed-in user does not have, so that user's own key cannot open it.
            File.WriteAllBytes(file, new CyveZoFile().Encrypt(System.Text.Encoding.UTF8.GetBytes("theirs"), "theirs.txt", new LogOnIdentity(new Passphrase("their password"))));
            using BunitContext context = new BunitContext();
            context.JSInterop.Mode = JSRuntimeMode.Loose;
            // Components rendered here fall back to the running app's services, so they see the
            // same view models as the head.
            context.Services.AddFallbackServiceProvider(IPlatformApplication.Current!.Services);
            IRenderedComponent<CyveZo.App.Mobile.Components.Routes> routes = context.Render<CyveZo.App.Mobile.Components.Routes>();

            // Set only after sign-in and rendering, just before the opens that select the
            // provider.
            Environment.SetEnvironmentVariable("ANDROID_PICKER_PATHS", file);

            // The open is run twice, so the second must again show the password page and close it
            // again after backing out of the first.
            for (int open = 0; open < 2; open++)
            {
                AxCServiceProvider.GetService<HomeViewModel>().ShowFileProviderSelectionPopup(FileOperationOption.OpenSecured);
                FileProviderSelectionViewModel places = AxCServiceProvider.GetService<FileProviderSelectionViewModel>();
                await places.SelectProvider(places.EncryptableFileProviders.Single(p => p.Value == ProviderName.CyveZo));
                // The password page appears because the signed-in user's key does not open the
                // file; the wait allows up to ten seconds.
                routes.WaitForAssertion(() => Assert.NotEmpty(routes.FindAll("#login-password-inp")), TimeSpan.FromSeconds(10));
                routes.Find("a:has(img.login-back)").Click();

                // Background work must be idle before the page is checked, or the next round would
                // start while the previous one is still busy.
                await WaitUntil(() => !TypeResolve.New<IProgressBackground>().Busy);
                routes.WaitForAssertion(() => Assert.Empty(routes.FindAll("#login-password-inp")));
            }
        }

        /// <summary>
        /// Polls every 100 ms for up to 300 tries, about 30 seconds, and then asserts the
        /// condition, so a timeout fails the test instead of hanging it.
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
