/*
 * Exercises the API clients end to end over HTTP against an in-process account server. The tests
 * cover account sign-up and sign-in, plans, key pairs, shared secrets with notifications,
 * messaging, and the offline error. Each test makes its own unique accounts, so all tests can
 * share one server without their data meeting. Verification codes are read straight from the
 * server's store instead of being delivered.
 */
using CyveZo.Api;
using CyveZo.Api.Model;
using CyveZo.Api.Model.Notification;
using CyveZo.Api.Model.Secret;
using CyveZo.Api.Model.SecuredMessenger;
using CyveZo.Api.SecuredMessenger;
using CyveZo.Common;
using System.Globalization;
using Xunit;

namespace CyveZo.Tests.Api
{
    /// <summary>
    /// The API clients against the account server stand-in.
    /// </summary>
    public class ApiClientTests : IClassFixture<AccountServerFixture>
    {
        /// <summary>
        /// Every client in these tests waits up to 20 seconds per request.
        /// </summary>
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(20);

        private readonly AccountServerFixture _server;

        public ApiClientTests(AccountServerFixture server)
        {
            _server = server;
        }

        /// <summary>
        /// A client is bound to one identity, so each caller gets its own; an empty user and
        /// password stand for an anonymous caller.
        /// </summary>
        private CyveZoApiClient Account(string user, string password) => new CyveZoApiClient(new RestIdentity(user, password), _server.BaseUrl, Timeout);

        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each call yields an address no
        /// earlier test has used.
        /// </summary>
        private static string NewAddress() => Guid.NewGuid().ToString("N") + "@example.test";

        /// <summary>
        /// Registers a new address and sets its password with the code the store recorded as sent,
        /// with no separate verify call; the later tests sign in right after this, which shows that
        /// this step alone is enough.
        /// </summary>
        private async Task<string> CreateAccountAsync(string password)
        {
            string user = NewAddress();
            await Account(string.Empty, string.Empty).PostAllAccountsUserAsync(user, CultureInfo.InvariantCulture, string.Empty);
            Assert.True(await Account(user, password).PutAllAccountsUserPasswordAsync(_server.Store.SentCode(user)));
            return user;
        }

        [Fact]
        public async Task AccountIsCreatedWithTheSentCodeAndSignsInOnTheFreePlan()
        {
            string user = NewAddress();
            CyveZoApiClient anonymous = Account(string.Empty, string.Empty);

            Assert.Equal(AccountStatus.Unknown, await anonymous.GetAllAccountsUserStatusAsync(user));
            Assert.Equal(AccountStatus.Unverified, await anonymous.PostAllAccountsUserAsync(user, CultureInfo.InvariantCulture, string.Empty));
            string code = _server.Store.SentCode(user);
            // Picks a code that surely differs from the sent one: "000001" if the sent code is
            // "000000", otherwise "000000", so the wrong code is refused before the right one is
            // accepted.
            Assert.False(await Account(user, string.Empty).GetAllAccountsUserVerify(code == "000000" ? "000001" : "000000"));
            Assert.True(await Account(user, string.Empty).GetAllAccountsUserVerify(code));
            Assert.True(await Account(user, "a passphrase").PutAllAccountsUserPasswordAsync(code));

            UserAccount account = await Account(user, "a passphrase").GetMyAccountAsync();
            Assert.Equal(AccountStatus.Verified, account.AccountStatus);
            Assert.Equal(SubscriptionLevel.Free, account.SubscriptionLevel);
            Assert.Equal(AccountStatus.Verified, await anonymous.GetAllAccountsUserStatusAsync(user));
        }

        [Fact]
        public async Task PlanStaysUnpaidAfterAPurchaseIsSent()
        {
            string user = await CreateAccountAsync("pw");
            GooglePurchaseInfo purchase = new GooglePurchaseInfo("premium_monthly", user, user, "order", "EUR", 4, GooglePaymentState.SUBSCRIPTION_STATE_ACTIVE, "2026-01-01T00:00:00Z", "2026-02-01T00:00:00Z", "dG9rZW4=", "en");

            // The server answers false to the purchase, and the account stays on the Free plan.
            Assert.False(await Account(user, "pw").PostMyAccountGooglePurchaseAsync(purchase));
            Assert.Equal(SubscriptionLevel.Free, (await Account(user, "pw").GetMyAccountAsync()).SubscriptionLevel);
        }

        [Fact]
        public async Task WrongPasswordAndUnknownAccountAreRefused()
        {
            string user = await CreateAccountAsync("right");

            // A wrong password and an address with no account both end in UnauthorizedException,
            // not in different errors.
            await Assert.ThrowsAsync<UnauthorizedException>(() => Account(user, "wrong").GetMyAccountAsync());
            await Assert.ThrowsAsync<UnauthorizedException>(() => Account(NewAddress(), "right").GetMyAccountAsync());
        }

        [Fact]
        public async Task UnverifiedAccountCannotSignInAndABadAddressIsRejected()
        {
            string user = NewAddress();
            await Account(string.Empty, string.Empty).PostAllAccountsUserAsync(user, CultureInfo.InvariantCulture, string.Empty);

            // An address that was registered but never given a password cannot sign in, and a
            // malformed address is refused as a bad request.
            await Assert.ThrowsAsync<UnauthorizedException>(() => Account(user, string.Empty).GetMyAccountAsync());
            await Assert.ThrowsAsync<BadRequestApiException>(() => Account(string.Empty, string.Empty).PostAllAccountsUserAsync("not an address", CultureInfo.InvariantCulture, string.Empty));
        }

        [Fact]
        public async Task KeyPairIsStoredAndOthersGetOnlyThePublicKey()
        {
            string owner = await CreateAccountAsync("pw");
            string other = await CreateAccountAsync("pw");
            await Account(owner, "pw").PutMyAccountKeysAsync(new[] { new AccountKey { Thumbprint = "t1", Timestamp = DateTime.UtcNow, PublicPem = "PUBLIC", PrivateEncryptedPem = "PRIVATE" } });

            // The owner reads back its own key with the encrypted private part intact.
            Assert.Equal("PRIVATE", Assert.Single((await Account(owner, "pw").GetMyAccountAsync()).AccountKeys).PrivateEncryptedPem);
            AccountKey? publicKey = await Account(other, "pw").GetAllAccountsOtherUserPublicKeyAsync(owner);
            Assert.Equal("PUBLIC", publicKey?.PublicPem);
            // Another user gets the same key with its private part emptied, and a lookup for an
            // address with no account gives null rather than an exception.
            Assert.Equal(string.Empty, publicKey?.PrivateEncryptedPem);
            Assert.Null(await Account(other, "pw").GetAllAccountsOtherUserPublicKeyAsync(NewAddress()));
        }

        [Fact]
        public async Task SecretIsReadBackAndSharedWithNotice()
        {
            string owner = await CreateAccountAsync("pw");
            string other = await CreateAccountAsync("pw");
            AxSecretsApiClient secrets = new AxSecretsApiClient(new RestIdentity(owner, "pw"), _server.BaseUrl, Timeout);
            Guid id = Guid.NewGuid();

            await secrets.PutSecretAsync(new SecretApiModel { SecretGuid = id, SecretType = SecretType.Note, EncryptedSecret = "for owner" });
            SecretApiModel stored = Assert.Single(await secrets.GetSecretsAsync());
            Assert.Equal((id, SecretType.Note, "for owner", owner), (stored.SecretGuid, stored.SecretType, stored.EncryptedSecret, stored.Owner));

            // Sharing with an address that has no account is a bad request, so the other user
            // below ends up with exactly one share.
            await Assert.ThrowsAsync<BadRequestApiException>(() => secrets.PostSecretShareAsync(id, new SecretShareApiModel { User = NewAddress(), EncryptedSecret = "x" }));
            await secrets.PostSecretShareAsync(id, new SecretShareApiModel { User = other, EncryptedSecret = "for other" });
            SecretApiModel shared = Assert.Single(await new AxSecretsApiClient(new RestIdentity(other, "pw"), _server.BaseUrl, Timeout).GetSecretsAsync());
            Assert.Equal("for other", shared.EncryptedSecret);
            // Sharing also leaves one notice for the receiver, with the event type "ShareSecret".
            UserNotificationApiModel notice = Assert.Single(await new AxNotificationApiClient(new RestIdentity(other, "pw"), _server.BaseUrl, Timeout).GetNotificationsAsync());
            Assert.Equal("ShareSecret", notice.EventType);

            await secrets.DeleteSecretAsync(id);
            Assert.Empty(await secrets.GetSecretsAsync());
        }

        [Fact]
        public async Task MessageSentByOneIsReadByTheOther()
        {
            string sender = await CreateAccountAsync("pw");
            string receiver = await CreateAccountAsync("pw");
            SecureMsgrDbApiClient from = new SecureMsgrDbApiClient(new RestIdentity(sender, "pw"), _server.BaseUrl, Timeout);
            SecureMsgrDbApiClient to = new SecureMsgrDbApiClient(new RestIdentity(receiver, "pw"), _server.BaseUrl, Timeout);

            SecuredMessageApiModel sent = await from.PostMessageAsync(new SecuredMessageApiModel { TheMessage = "hello", ReceiverList = { new MessageReceiverApiModel { User = receiver } } });
            SecuredMessageApiModel unread = Assert.Single(await to.GetMessagesAsync(SecureMsgrFilterTab.Unread));
            Assert.Equal((sent.Id, sender, "hello"), (unread.Id, unread.Username, unread.TheMessage));

            // Marking the message read moves it out of Unread but keeps it in Inbox, and the
            // sender's Sent view then shows a ReadUtc that is set.
            await to.PutMessageReadAsync(sent.Id);
            Assert.Empty(await to.GetMessagesAsync(SecureMsgrFilterTab.Unread));
            Assert.Single(await to.GetMessagesAsync(SecureMsgrFilterTab.Inbox));
            Assert.NotEqual(DateTime.MinValue, Assert.Single(Assert.Single(await from.GetMessagesAsync(SecureMsgrFilterTab.Sent)).ReceiverList).ReadUtc);
            // A message to an address with no account is refused as a bad request.
            await Assert.ThrowsAsync<BadRequestApiException>(() => from.PostMessageAsync(new SecuredMessageApiModel { TheMessage = "x", ReceiverList = { new MessageReceiverApiModel { User = NewAddress() } } }));
        }

        [Fact]
        public async Task UnreachableServerIsOffline()
        {
            // Port 1 on loopback normally has no listener, so the connection fails and the client
            // reports it as OfflineApiException.
            GlobalApiClient global = new GlobalApiClient(new Uri("http://127.0.0.1:1/"), Timeout);

            await Assert.ThrowsAsync<OfflineApiException>(() => global.ApiVersionAsync("os", "1.0"));
        }
    }
}
