/*
 * Checks that TextShareViewModel makes a link only for receivers with a key pair. The receiver
 * signs in first so the server holds its key pair, and its identity is kept. The sender then signs
 * in, and a receiver without a key gets no link and an error. After switching to the real
 * receiver, the link's fragment decrypts with the receiver's key pairs alone.
 */
using System.Text;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI;
using Xunit;

namespace CyveZo.Tests.App.Share
{
    public class TextShareViewModelTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public TextShareViewModelTests(AppFixture app)
        {
            _app = app;
            Resolve.UserSettings.RestApiBaseUrl = app.BaseUrl;
            // Blocks because a constructor cannot await; the test starts signed out.
            Resolve.KnownIdentities.SetDefaultEncryptionIdentity(LogOnIdentity.Empty).Wait();
        }

        [Fact]
        public async Task ALinkForAReceiverOpensWithTheReceiversKeyPairAndAnAddressWithoutAKeyGivesNoLink()
        {
            LogOnViewModel logOn = new LogOnViewModel();
            string receiver = await _app.CreateAccountAsync("receiver passphrase");
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(EmailAddress.Parse(receiver), new Passphrase("receiver passphrase")));
            // Kept for decrypting later, after the sender has become the default identity.
            LogOnIdentity receiverIdentity = Resolve.KnownIdentities.DefaultEncryptionIdentity;
            string sender = await _app.CreateAccountAsync("sender passphrase");
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(EmailAddress.Parse(sender), new Passphrase("sender passphrase")));
            TextShareViewModel viewModel = new TextShareViewModel(logOn) { PlainText = "only for you" };

            // Signed up, not verified: no key (the key lookup invites an address without an account).
            _app.Store.Signup("nobody@example.test", string.Empty);
            viewModel.ReceiverList.Add(EmailAddress.Parse("nobody@example.test"));
            await viewModel.ApplyAsync(2);
            // With no key to encrypt to, no link is made.
            Assert.Null(viewModel.SharedLink);
            Assert.NotEmpty(viewModel.ErrorMessage);

            // Replaces the list rather than adding to it, so the keyless address is gone.
            viewModel.ReceiverList = new List<EmailAddress> { EmailAddress.Parse(receiver) };
            await viewModel.ApplyAsync(2);
            // The encrypted text travels in the link's fragment as escaped Base64: the leading '#'
            // is dropped, the escaping is undone, and then the Base64 is decoded.
            byte[] encrypted = Convert.FromBase64String(Uri.UnescapeDataString(viewModel.SharedLink!.Fragment.TrimStart('#')));
            // No passphrase, only the receiver's key pairs.
            byte[] clear = new CyveZoFile().Decrypt(encrypted, new LogOnIdentity(receiverIdentity.UserKeyPairs, Passphrase.Empty), out _);
            Assert.Equal("only for you", Encoding.UTF8.GetString(clear));
        }
    }
}
