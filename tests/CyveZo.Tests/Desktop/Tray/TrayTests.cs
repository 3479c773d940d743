/*
 * Starts the Windows program's sign-in and tray as its entry point would, then picks tray menu
 * items and watches the shared view models react. The sign-in page and the tray reach the same
 * LogOnViewModel through TypeResolve, so the test resolves it the same way and can drive the page
 * by setting its fields and result. WaitUntil polls the process-wide state, because sign-in and
 * sign-out finish asynchronously after the call that starts them.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.Desktop.Code;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Windows.Infrastructure;
using CyveZo.App.Windows.Services;
using CyveZo.Core;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.Desktop.Tray
{
    /// <summary>
    /// The Windows head's tray icon as its program starts it, with a pick from its menu.
    /// </summary>
    [Collection("App")]
    public class TrayTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public TrayTests(AppFixture app)
        {
            _app = app;
        }

        [Fact]
        public async Task SignOutFromTheTrayMenuSignsTheUserOutAndAsksForASignInAgain()
        {
            string user = await _app.CreateAccountAsync("pw");
            CyveZo.App.Windows.Program.RegisterTypeFactories(_app.Folder);
            Resolve.UserSettings.RestApiBaseUrl = _app.BaseUrl;
            // The sign-in flow starts before the tray, and the page becomes visible
            // asynchronously.
            CyveZo.App.Windows.Program.StartSignIn();
            CyveZo.App.Windows.Program.StartTray(new TrayService());
            LogOnViewModel logOn = TypeResolve.New<LogOnViewModel>();
            await WaitUntil(() => logOn.IsVisible);
            logOn.LogOnAccountModel.UserEmail = user;
            logOn.LogOnAccountModel.PasswordText = "pw";
            // Setting OK submits the page as if the user had pressed sign-in, so the account
            // fields must be filled first.
            logOn.PageResult = DialogResult.OK;
            await WaitUntil(() => Resolve.KnownIdentities.IsLoggedOn && !logOn.IsVisible);

            // Pick returns true when the tray menu handled the item.
            Assert.True(WindowsTrayIcon.Pick(ContextMenuItem.SignOut));

            // Signing out shows the sign-in page again, which the test confirms by waiting until
            // both conditions hold.
            await WaitUntil(() => !Resolve.KnownIdentities.IsLoggedOn && logOn.IsVisible);
        }

        [Fact]
        public void AdvancedFromTheTrayMenuOpensTheAdvancedOptions()
        {
            CyveZo.App.Windows.Program.RegisterTypeFactories(_app.Folder);
            CyveZo.App.Windows.Program.StartTray(new TrayService());

            Assert.True(WindowsTrayIcon.Pick(ContextMenuItem.Advanced));

            // The Advanced item opens the advanced options dialog of the same shared sign-in view
            // model.
            Assert.True(TypeResolve.New<LogOnViewModel>().AdvancedOptionsDialog.IsVisible);
        }

        /// <summary>
        /// Polls up to 300 times at 100 ms intervals, about 30 seconds, and then asserts once more
        /// so a timeout fails the test instead of passing silently.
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
