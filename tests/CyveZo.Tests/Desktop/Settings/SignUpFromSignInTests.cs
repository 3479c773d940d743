/*
 * Tests how the switch-user view model hands off to the sign-in view model. Both view models are
 * built directly, and SwitchUserViewModel is given the LogOnViewModel so its actions open, close
 * or reconfigure that sign-in page. One test starts a sign-up while a sign-in is waiting. The
 * other checks whether the email field is read-only for a kept user or for a new one.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core.UI.User;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.Desktop.Settings
{
    /// <summary>
    /// Sign-up, or another user, chosen on the sign-in page while a user is kept on this device.
    /// </summary>
    [Collection("App")]
    public class SignUpFromSignInTests : IClassFixture<AppFixture>
    {
        public SignUpFromSignInTests(AppFixture app)
        {
            CyveZo.App.Windows.Program.RegisterTypeFactories(app.Folder);
        }

        [Fact]
        public async Task SignUpLeavesTheWaitingSignInAndAsksAnewWithNoActiveUserAndTheSignUpPending()
        {
            LogOnViewModel logOn = new LogOnViewModel();
            SwitchUserViewModel switchUser = new SwitchUserViewModel(logOn);
            switchUser.AddNewUser("kept@example.test", "Free");
            // The returned task completes only when the sign-in page closes, so it is not awaited
            // until after the sign-up click.
            Task<DialogResult> waiting = logOn.ShowLogOnPageAsync();
            bool askedAfterThePageClosed = false;
            // The callback records whether the page was already hidden when the new sign-in was
            // asked for, which proves the order: close first, then ask again.
            logOn.OnLogOnOrLogOffAndLogOnAgain = () => { askedAfterThePageClosed = !logOn.IsVisible; return Task.CompletedTask; };

            await switchUser.OnNewEmail_Clicked(true);

            // The wait is bounded at five seconds, so a page that never closes fails the test
            // instead of hanging it.
            Assert.Equal(DialogResult.Cancel, await waiting.WaitAsync(TimeSpan.FromSeconds(5)));
            Assert.True(askedAfterThePageClosed);
            // The pending sign-up flag is read and cleared, so a second read would find nothing
            // pending.
            Assert.True(switchUser.ConsumeSignUpPending());
            Assert.Equal(string.Empty, TypeResolve.New<IUserProfilesStore>().ActiveProfile.UserEmail);
        }

        [Fact]
        public async Task AChosenKeptUserIsAskedForThePassphraseAloneAndANewOneForTheEmail()
        {
            // The no-op callback is set so that confirming a user has nothing further to run.
            LogOnViewModel logOn = new LogOnViewModel { OnLogOnOrLogOffAndLogOnAgain = () => Task.CompletedTask };
            SwitchUserViewModel switchUser = new SwitchUserViewModel(logOn);

            switchUser.SwitchUser("kept@example.test");
            await switchUser.OnConfirm_Clicked();
            // A kept user is chosen by email, so only the passphrase is asked for and the email
            // cannot be edited.
            Assert.True(logOn.LogOnAccountModel.ReadOnlyUserEmail);

            // Choosing a new email makes the email field editable again.
            await switchUser.OnNewEmail_Clicked(false);
            Assert.False(logOn.LogOnAccountModel.ReadOnlyUserEmail);
        }
    }
}
