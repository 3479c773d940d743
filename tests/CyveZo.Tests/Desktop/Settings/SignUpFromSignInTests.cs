using CyveZo.Abstractions;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core.UI.User;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.Desktop.Settings
{
    /// <summary>
    /// Sign-up chosen on the waiting sign-in page while a user is kept on this device.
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
            Task<DialogResult> waiting = logOn.ShowLogOnPageAsync();
            bool askedAfterThePageClosed = false;
            logOn.OnLogOnOrLogOffAndLogOnAgain = () => { askedAfterThePageClosed = !logOn.IsVisible; return Task.CompletedTask; };

            await switchUser.OnNewEmail_Clicked(true);

            Assert.Equal(DialogResult.Cancel, await waiting.WaitAsync(TimeSpan.FromSeconds(5)));
            Assert.True(askedAfterThePageClosed);
            Assert.True(switchUser.ConsumeSignUpPending());
            Assert.Equal(string.Empty, TypeResolve.New<IUserProfilesStore>().ActiveProfile.UserEmail);
        }
    }
}
