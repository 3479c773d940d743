/*
 * Checks that a passphrase change made through AccountStorage reaches the server: afterwards the
 * old passphrase no longer validates and the new one does.
 */
using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Service;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.Api
{
    /// <summary>
    /// The account management of the signed-in user against the account server stand-in.
    /// </summary>
    public class AccountStorageTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public AccountStorageTests(AppFixture app)
        {
            _app = app;
            // UserSettings is global, so this points every AccountStorage built later in the run
            // at the fixture's server.
            Resolve.UserSettings.RestApiBaseUrl = app.BaseUrl;
        }

        /// <summary>
        /// Each call builds a fresh AccountStorage whose IAccountService comes from the factory
        /// AppFixture registers, so it pairs local data in the work folder with the API client.
        /// </summary>
        private static AccountStorage Storage(string user, string passphrase) => new AccountStorage(TypeResolve.New<LogOnIdentity, IAccountService>(new LogOnIdentity(EmailAddress.Parse(user), new Passphrase(passphrase))));

        [Fact]
        public async Task AfterAChangeTheOldPassphraseIsRefusedAndTheNewOneSignsIn()
        {
            string user = await _app.CreateAccountAsync("old");
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(EmailAddress.Parse(user), new Passphrase("old")));

            Assert.True(await Storage(user, "old").ChangePassphraseAsync(new Passphrase("new")));

            Assert.False(await Storage(user, "old").IsIdentityValidAsync());
            Assert.True(await Storage(user, "new").IsIdentityValidAsync());
        }
    }
}
