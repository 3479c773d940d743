using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.DesktopXwt
{
    /// <summary>
    /// The window's sign-in against the fixture's account server, as its AuthenticationManager
    /// answers IdentityViewModel's LoggingOnAsync.
    /// </summary>
    public abstract class AccountSignInTestBase : IClassFixture<AppFixture>
    {
        protected AccountSignInTestBase(AppFixture app)
        {
            App = app;
            Resolve.UserSettings.RestApiBaseUrl = app.BaseUrl;
        }

        protected AppFixture App { get; }

        /// <summary>
        /// Signs the user in afresh and gives the thumbprint of the signed-in identity's key pair.
        /// </summary>
        protected static async Task<string> SignInAsync(string user, string passphrase)
        {
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty);
            IdentityViewModel viewModel = new IdentityViewModel(Resolve.FileSystemState, Resolve.KnownIdentities, Resolve.UserSettings, Resolve.SessionNotify);
            viewModel.LoggingOnAsync = e => { e.UserEmail = user; e.Passphrase = new Passphrase(passphrase); return Task.CompletedTask; };

            await viewModel.LogOnAsync.ExecuteAsync(null);

            Assert.True(Resolve.KnownIdentities.IsLoggedOnWithCyveZoId);
            return Resolve.KnownIdentities.DefaultEncryptionIdentity.ActiveEncryptionKeyPair.KeyPair.PublicKey.Tag;
        }
    }
}
