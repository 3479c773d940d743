using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.DesktopXwt
{
    /// <summary>
    /// The desktop window's sign-in (IdentityViewModel asking through LoggingOnAsync, as the
    /// window's AuthenticationManager answers): the signed-in identity carries the account's key
    /// pair, which the window's key management, password change and sharing need.
    /// </summary>
    public class SignInKeyPairTests : AccountSignInTestBase
    {
        public SignInKeyPairTests(AppFixture app)
            : base(app)
        {
        }

        [Fact]
        public async Task SigningInTwiceGivesTheSameKeyPairThatIsOnTheServer()
        {
            string user = await App.CreateAccountAsync("key pair passphrase");

            string first = await SignInAsync(user, "key pair passphrase");
            string second = await SignInAsync(user, "key pair passphrase");

            Assert.Equal(first, second);
            Assert.Equal(first, App.Store.PublicKey(user)!.Thumbprint);
        }

        [Fact]
        public async Task ACancelledSignInLeavesNoOneSignedIn()
        {
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty);
            IdentityViewModel viewModel = new IdentityViewModel(Resolve.FileSystemState, Resolve.KnownIdentities, Resolve.UserSettings, Resolve.SessionNotify);
            viewModel.LoggingOnAsync = e => { e.Cancel = true; return Task.CompletedTask; };

            await viewModel.LogOnAsync.ExecuteAsync(null);

            Assert.False(Resolve.KnownIdentities.IsLoggedOn);
        }
    }
}
