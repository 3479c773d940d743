/*
 * Checks the key-share dialog's view model against real encrypted files in the fixture folder. The
 * first test shares a file with a contact whose public key is already stored locally, then shows
 * that the contact's key pair opens the file and the owner's identity still does. The second test
 * asks the account server about a new address, gets Deleted as its status, adds it anyway, and
 * finds it in SharedWith. The second test must point the settings' REST base URL at the fixture's
 * server before it builds the view model.
 */
using CyveZo.Abstractions;
using CyveZo.Api.Model;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.Service;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.DesktopXwt
{
    /// <summary>
    /// The key share dialog's list: a file shared with a known contact opens with that contact's
    /// key pair; an address without an account is to be invited (the dialog's Deleted), and stays,
    /// as the dialog looks for it among those shared with.
    /// </summary>
    public class SharingTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public SharingTests(AppFixture app)
        {
            _app = app;
        }

        [Fact]
        public async Task AFileSharedWithAKnownContactOpensWithTheContactsKey()
        {
            var owner = new LogOnIdentity(EmailAddress.Parse("owner@example.test"), new Passphrase("owner's passphrase"));
            // The contact's public key goes into the known public keys store, and the using block
            // disposes that store before the view model reads the known keys.
            IAsymmetricKeyPair contactKeys = TypeResolve.New<IAsymmetricFactory>().CreateKeyPair(1024);
            EmailAddress contactEmail = EmailAddress.Parse("contact@example.test");
            using (KnownPublicKeys known = TypeResolve.New<KnownPublicKeys>())
            {
                known.AddOrReplace(new UserPublicKey(contactEmail, contactKeys.PublicKey));
            }
            string file = Path.Combine(_app.Folder, "shared" + CyveZoFile.Extension);
            File.WriteAllBytes(file, new CyveZoFile().Encrypt(new byte[] { 1, 2, 3 }, "a.bin", owner));
            // This identity holds only the contact's key pair and an empty passphrase, so only a
            // share for that key can open the file; the first assert shows there is none yet.
            var contact = new LogOnIdentity(new[] { new UserKeyPair(contactEmail, DateTime.UtcNow, contactKeys) }, Passphrase.Empty);
            Assert.False(CanOpen(file, contact));

            // The commands run in order: AddKeyShares puts the contact into the list, then
            // ShareFiles, called without a parameter, changes the file on disk so that both
            // identities open it.
            SharingListViewModel viewModel = await SharingListViewModel.CreateForFilesAsync(new[] { file }, owner);
            await viewModel.AddKeyShares.ExecuteAsync(new[] { contactEmail });
            await viewModel.ShareFiles.ExecuteAsync(null);

            Assert.True(CanOpen(file, contact));
            Assert.True(CanOpen(file, owner));
        }

        [Fact]
        public async Task AnAddressWithoutAnAccountIsInvitedAndStaysForTheDialogToFindAmongThoseSharedWith()
        {
            // The status check asks the account server, so the base URL is set before the view
            // model is created.
            Resolve.UserSettings.RestApiBaseUrl = _app.BaseUrl;
            string user = await _app.CreateAccountAsync("sharer passphrase");
            var owner = new LogOnIdentity(EmailAddress.Parse(user), new Passphrase("sharer passphrase"));
            string file = Path.Combine(_app.Folder, "new contact" + CyveZoFile.Extension);
            File.WriteAllBytes(file, new CyveZoFile().Encrypt(new byte[] { 1 }, "b.bin", owner));
            SharingListViewModel viewModel = await SharingListViewModel.CreateForFilesAsync(new[] { file }, owner);
            // A fresh GUID gives an address that no account can already have.
            viewModel.NewKeyShare = Guid.NewGuid().ToString("N") + "@example.test";

            await viewModel.UpdateNewKeyShareStatus.ExecuteAsync(null);
            Assert.Equal(AccountStatus.Deleted, viewModel.NewKeyShareStatus);
            await viewModel.AddNewKeyShare.ExecuteAsync(viewModel.NewKeyShare);

            Assert.Contains(viewModel.SharedWith, key => key.Email.ToString() == viewModel.NewKeyShare);
        }

        /// <summary>
        /// Opens the file read-only just to ask whether the identity opens it; the using block
        /// closes the stream whatever the answer.
        /// </summary>
        private static bool CanOpen(string file, LogOnIdentity identity)
        {
            using (Stream stream = File.OpenRead(file))
            {
                return new CyveZoFile().CanOpen(stream, identity);
            }
        }
    }
}
