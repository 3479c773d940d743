/*
 * Checks that signing in puts a key pair on the account server, stored encrypted under the
 * account's passphrase. The test signs out, then signs in through the known identities while a
 * LogOnViewModel listens. It treats the view model's first UI state change as the point after
 * which the server holds the key. It then matches the server's public key against the decrypted
 * private key file and checks that another passphrase cannot open that file.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.Models;
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using Xunit;

namespace CyveZo.Tests.App.Auth
{
    /// <summary>
    /// A signed-in account gets a key pair on the account server, so others can share with it.
    /// </summary>
    public class AccountKeyPairTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public AccountKeyPairTests(AppFixture app)
        {
            _app = app;
            // Points the app's REST calls at the fixture's server; xUnit builds a new instance for
            // each test, so this runs before every one.
            Resolve.UserSettings.RestApiBaseUrl = app.BaseUrl;
        }

        [Fact]
        public async Task SigningInPutsAKeyPairOnTheServerThatOnlyThePassphraseOpens()
        {
            string user = await _app.CreateAccountAsync("pw");
            // Signing out first makes the following sign-in a real change of identity, which the
            // view model then reports.
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty);
            LogOnViewModel logOn = new LogOnViewModel();
            TaskCompletionSource changed = new TaskCompletionSource();
            logOn.OnUIStateChanged += () => changed.TrySetResult();

            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(EmailAddress.Parse(user), new Passphrase("pw")));
            // Fails with a timeout if no UI state change arrives within 60 seconds.
            await changed.Task.WaitAsync(TimeSpan.FromSeconds(60));

            AccountServer.KeyRecord? key = _app.Store.PublicKey(user);
            Assert.NotNull(key);
            // The private key file comes back from a sign-in as Base64 in the first key record.
            byte[] keyPairFile = Convert.FromBase64String(_app.Store.SignIn(user, "pw")!.Keys[0].PrivateEncryptedPem);
            // The decrypted text carries its line breaks as the escaped sequences \n and \r, so
            // they are turned back into real ones before the public PEM is looked for in it.
            Assert.Contains(key!.PublicPem.Trim(), System.Text.Encoding.UTF8.GetString(new CyveZoFile().Decrypt(keyPairFile, new LogOnIdentity(new Passphrase("pw")), out _)).Replace("\\n", "\n").Replace("\\r", "\r"));
            // Any exception counts: the file must not open with a different passphrase.
            Assert.ThrowsAny<Exception>(() => new CyveZoFile().Decrypt(keyPairFile, new LogOnIdentity(new Passphrase("other")), out _));
        }
    }
}
