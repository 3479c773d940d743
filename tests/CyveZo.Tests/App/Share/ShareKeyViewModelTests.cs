/*
 * Checks sharing a file's key with another account through ShareKeyViewModel. In the first test,
 * the receiving account gets a key pair on the server and signs in again, so its key pair comes
 * back from the server. The owner then encrypts a file, adds the receiver and applies the sharing,
 * and the file is opened with the receiver's key pairs alone. The second test checks that an
 * address with no key is refused and that removing the last file raises a warning.
 */
using System.Text;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI;
using Xunit;

namespace CyveZo.Tests.App.Share
{
    /// <summary>
    /// Sharing an encrypted file's key with another account, against the account server stand-in.
    /// </summary>
    public class ShareKeyViewModelTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        private readonly LogOnViewModel _logOn;

        public ShareKeyViewModelTests(AppFixture app)
        {
            _app = app;
            Resolve.UserSettings.RestApiBaseUrl = app.BaseUrl;
            // Blocks because a constructor cannot await; each test starts signed out.
            Resolve.KnownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty).Wait();
            // Built once per test; its Identity is used as the signed-in user's identity for
            // encrypting and sharing.
            _logOn = new LogOnViewModel();
        }

        private static Task SignInAsync(string user, string passphrase)
        {
            return Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(EmailAddress.Parse(user), new Passphrase(passphrase)));
        }

        [Fact]
        public async Task AFileSharedWithAnotherAccountOpensWithTheKeyPairThatAccountHasOnANewDevice()
        {
            string other = await _app.CreateAccountAsync("other passphrase");
            // The first sign-in puts the account's key pair on the server.
            await SignInAsync(other, "other passphrase");
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty);
            // Signing in again after signing out fetches the key pair from the server, as a device
            // that does not yet hold it would.
            await SignInAsync(other, "other passphrase");
            LogOnIdentity otherOnDevice = Resolve.KnownIdentities.DefaultEncryptionIdentity;
            // The account has exactly one key pair.
            Assert.Single(otherOnDevice.UserKeyPairs);

            string owner = await _app.CreateAccountAsync("owner passphrase");
            await SignInAsync(owner, "owner passphrase");
            string file = Path.Combine(_app.Folder, "shared.axx");
            File.WriteAllBytes(file, new CyveZoFile().Encrypt(Encoding.UTF8.GetBytes("for both"), "shared.txt", _logOn.Identity));
            ShareKeyViewModel viewModel = new ShareKeyViewModel(_logOn);
            await viewModel.InitializeAsync(new[] { file });
            viewModel.KeySharingUserEmail = other;
            // The address is looked up and added to the list before ApplyShareKeys writes the
            // sharing into the file.
            await viewModel.AddShareKeyUser();
            await viewModel.ApplyShareKeys();

            // An identity made of the receiver's key pairs with no passphrase, so only the shared
            // key can open the file.
            byte[] clear = new CyveZoFile().Decrypt(File.ReadAllBytes(file), new LogOnIdentity(otherOnDevice.UserKeyPairs, Passphrase.Empty), out _);
            Assert.Equal("for both", Encoding.UTF8.GetString(clear));
        }

        [Fact]
        public async Task AnAddressWithoutAKeyIsNotAddedAndNothingIsSelectedToShareWarns()
        {
            string owner = await _app.CreateAccountAsync("owner passphrase");
            await SignInAsync(owner, "owner passphrase");
            string file = Path.Combine(_app.Folder, "mine.axx");
            File.WriteAllBytes(file, new CyveZoFile().Encrypt(Encoding.UTF8.GetBytes("mine"), "mine.txt", _logOn.Identity));
            ShareKeyViewModel viewModel = new ShareKeyViewModel(_logOn);
            await viewModel.InitializeAsync(new[] { file });
            // Signed up, not verified: no key (the key lookup invites an address without an account).
            _app.Store.Signup("nobody@example.test", string.Empty);
            viewModel.KeySharingUserEmail = "nobody@example.test";

            await viewModel.AddShareKeyUser();

            // The address without a key is left out of the list, and an error is shown.
            Assert.Empty(viewModel.ShareKeyUserList);
            Assert.NotEmpty(viewModel.ErrorMessage);
            // Removing the only file leaves nothing to share, which raises the warning.
            await viewModel.RemoveSelectedFile(file);
            Assert.True(viewModel.WarngPopup);
        }
    }
}
