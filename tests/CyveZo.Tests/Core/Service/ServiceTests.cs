/*
 * Tests the account, secrets and messenger services as layered chains. Each chain is a caching
 * wrapper over a device service, which pairs a local store in the test's work folder with an API
 * client. Accounts are created on the shared server fixture by signing up and then resetting the
 * passphrase with the code the server recorded as sent. The same chains, pointed at an unreachable
 * address, check that what the device kept is served offline and still guarded by the passphrase.
 * License tests register the account service that LicensePolicy resolves, which decides the plan's
 * capabilities.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Api;
using CyveZo.Api.Model;
using CyveZo.Api.Model.Secret;
using CyveZo.Api.Model.SecuredMessenger;
using CyveZo.Api.SecuredMessenger;
using CyveZo.Common;
using CyveZo.Core.Crypto;
using CyveZo.Core.IO;
using CyveZo.Core.Runtime;
using CyveZo.Core.Service;
using CyveZo.Core.Service.Secrets;
using CyveZo.Core.Service.SecuredMessenger;
using CyveZo.Core.UI;
using CyveZo.Tests.Api;
using Xunit;

namespace CyveZo.Tests.Core.Service
{
    /// <summary>
    /// The account, secrets and messenger services as the heads put them together, against the
    /// account server stand-in and, for offline, against a port where no server listens.
    /// </summary>
    public class ServiceTests : IClassFixture<AccountServerFixture>, IDisposable
    {
        /// <summary>
        /// Every chain built with this address fails to reach a server, which the tests use to
        /// force the offline path.
        /// </summary>
        private static readonly Uri NoServer = new Uri("http://127.0.0.1:9/");

        private readonly AccountServerFixture _server;

        /// <summary>
        /// The folder is unique to each test instance, and Dispose deletes it with all its
        /// contents.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "CyveZoTests", Guid.NewGuid().ToString("N"));

        private readonly IDataContainer _workFolder;

        public ServiceTests(AccountServerFixture server)
        {
            _server = server;
            CyveZo.Mono.RuntimeEnvironment.RegisterTypeFactories();
            // Each test registers a new online state and marks it online below, so an offline
            // result from one test does not carry into the next.
            TypeMap.Register.Singleton(() => new CyveZoOnlineState());
            // The lambda reads _workFolder when it runs, not when it is registered; the field is
            // only assigned a few lines below.
            TypeMap.Register.Singleton(() => new UserSettings(new SettingsStore(_workFolder.FileItemInfo("UserSettings.txt"))));
            TypeMap.Register.Singleton<ICache>(() => new ItemCache());
            TypeMap.Register.New<ISystemCryptoPolicy>(() => new ProCryptoPolicy());
            TypeResolve.New<CyveZoOnlineState>().IsOnline = true;
            // Resolves the platform's data container for the test folder. The folder is then
            // created on disk so the local services have somewhere to write.
            _workFolder = TypeResolve.New<IDataContainer>(_folder);
            _workFolder.CreateFolder();
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Builds a fresh chain on every call: a caching service over a device service, which
        /// combines the local account store in the work folder with the API service. The API client
        /// talks to the given server with a 20-second timeout. Secrets and Messenger below build
        /// the same three layers for their own services.
        /// </summary>
        private IAccountService Accounts(LogOnIdentity identity, Uri server) => new CachingAccountService(new DeviceAccountService(new LocalAccountService(identity, _workFolder), new ApiAccountService(new CyveZoApiClient(identity.ToRestIdentity(), server, TimeSpan.FromSeconds(20)))));

        private ISecretsService Secrets(LogOnIdentity identity, Uri server) => new CachingSecretsService(new DeviceSecretsService(new LocalSecretsService(identity, _workFolder), new ApiSecretsService(new AxSecretsApiClient(identity.ToRestIdentity(), server, TimeSpan.FromSeconds(20)))));

        private ISecuredMessengerService Messenger(LogOnIdentity identity, Uri server) => new CachingSecuredMessengerService(new DeviceSecuredMessengerService(new LocalSecuredMessengerService(identity, _workFolder), new ApiSecuredMessengerService(new SecureMsgrDbApiClient(identity.ToRestIdentity(), server, TimeSpan.FromSeconds(20)))));

        /// <summary>
        /// Signs up a new random address anonymously and checks that the server reports it as
        /// unverified. It then uses the code the server fixture recorded as sent to set the
        /// passphrase through a password reset, which must succeed. That step also leaves the
        /// account verified, as the first test asserts. The returned identity is the one the tests
        /// sign in with.
        /// </summary>
        private async Task<LogOnIdentity> CreateAccountAsync(string passphrase)
        {
            EmailAddress email = EmailAddress.Parse(Guid.NewGuid().ToString("N") + "@example.test");
            IAccountService anonymous = Accounts(LogOnIdentity.Empty, _server.BaseUrl);
            await anonymous.SignupAsync(email, CultureInfo.InvariantCulture, string.Empty);
            Assert.Equal(AccountStatus.Unverified, await anonymous.Refresh().StatusAsync(email));

            LogOnIdentity identity = new LogOnIdentity(email, new Passphrase(passphrase));
            Assert.True(await Accounts(identity, _server.BaseUrl).PasswordResetAsync(_server.Store.SentCode(email.Address)));
            return identity;
        }

        /// <summary>
        /// EncryptedSecret holds the plain test text, so the tests can compare what comes back with
        /// what was saved.
        /// </summary>
        private static SecretApiModel NewSecret(string content) => new SecretApiModel { SecretGuid = Guid.NewGuid(), SecretType = SecretType.Password, EncryptedSecret = content };

        [Fact]
        public async Task AccountIsCreatedSignedInAndKeepsSecretsAndMessages()
        {
            LogOnIdentity alice = await CreateAccountAsync("alice's passphrase");
            LogOnIdentity bob = await CreateAccountAsync("bob's passphrase");

            UserAccount account = await Accounts(alice, _server.BaseUrl).AccountAsync();
            Assert.Equal(AccountStatus.Verified, account.AccountStatus);
            // A wrong passphrase for a real address is refused with UnauthorizedException and
            // returns no account.
            await Assert.ThrowsAsync<UnauthorizedException>(() => Accounts(new LogOnIdentity(alice.UserEmail, new Passphrase("wrong")), _server.BaseUrl).AccountAsync());

            SecretApiModel secret = NewSecret("encrypted password");
            await Secrets(alice, _server.BaseUrl).SaveAsync(secret);
            // A separately built chain lists the saved secret, matched by its GUID, with its
            // content unchanged.
            Assert.Equal("encrypted password", (await Secrets(alice, _server.BaseUrl).ListAsync()).Single(s => s.SecretGuid == secret.SecretGuid).EncryptedSecret);

            SecuredMessageApiModel sent = await Messenger(alice, _server.BaseUrl).SendAsync(new SecuredMessageApiModel { TheMessage = "encrypted hello", ReceiverList = { new MessageReceiverApiModel { User = bob.UserEmail.Address } } });
            ISecuredMessengerService bobsMessenger = Messenger(bob, _server.BaseUrl);
            // Bob finds alice's message among his unread ones by the id the send returned. Marking
            // it read empties his unread list, as it was his only message.
            Assert.Equal("encrypted hello", (await bobsMessenger.MessagesAsync(SecureMsgrFilterTab.Unread)).Single(m => m.Id == sent.Id).TheMessage);
            await bobsMessenger.MarkAsReadAsync(sent.Id);
            Assert.Empty(await bobsMessenger.MessagesAsync(SecureMsgrFilterTab.Unread));
            // No step in this test switched the shared state to offline.
            Assert.True(TypeResolve.New<CyveZoOnlineState>().IsOnline);
        }

        [Fact]
        public async Task SignedInUserWorksOfflineFromWhatTheDeviceKept()
        {
            LogOnIdentity alice = await CreateAccountAsync("alice's passphrase");
            LogOnIdentity bob = await CreateAccountAsync("bob's passphrase");
            // The tests rely on each online call here leaving a copy on the device: bob's account,
            // his saved secret and his inbox with alice's message. The offline calls below are
            // then served from these copies.
            await Accounts(bob, _server.BaseUrl).AccountAsync();
            SecretApiModel secret = NewSecret("kept secret");
            await Secrets(bob, _server.BaseUrl).SaveAsync(secret);
            await Messenger(alice, _server.BaseUrl).SendAsync(new SecuredMessageApiModel { TheMessage = "read me offline", ReceiverList = { new MessageReceiverApiModel { User = bob.UserEmail.Address } } });
            await Messenger(bob, _server.BaseUrl).MessagesAsync(SecureMsgrFilterTab.Inbox);

            // The API call to the unreachable address fails, so the account comes from the device
            // copy and the shared online state turns offline.
            UserAccount offline = await Accounts(bob, NoServer).AccountAsync();

            Assert.True(TypeResolve.New<CyveZoOnlineState>().IsOffline);
            Assert.Equal(bob.UserEmail.Address, offline.UserName, ignoreCase: true);
            Assert.Contains(await Secrets(bob, NoServer).ListAsync(), s => s.SecretGuid == secret.SecretGuid);
            // The message is still unread offline, because bob only listed his inbox online and
            // never marked the message read.
            Assert.Equal("read me offline", (await Messenger(bob, NoServer).MessagesAsync(SecureMsgrFilterTab.Unread)).Single().TheMessage);
            // Offline, a wrong passphrase for bob is refused, and so is alice, whose account was
            // never fetched with AccountAsync in this test.
            await Assert.ThrowsAsync<UnauthorizedException>(() => Accounts(new LogOnIdentity(bob.UserEmail, new Passphrase("wrong")), NoServer).AccountAsync());
            await Assert.ThrowsAsync<UnauthorizedException>(() => Accounts(alice, NoServer).AccountAsync());
        }

        [Fact]
        public async Task WhileAlwaysOfflineIsOnTheAccountIsNotAskedOfTheServer()
        {
            LogOnIdentity bob = await CreateAccountAsync("bob's passphrase");

            // With OfflineMode set on the registered settings, the account is not requested from
            // the server even at its real address. Nothing was kept on the device for bob, so the
            // sign-in is refused.
            TypeResolve.New<UserSettings>().OfflineMode = true;

            await Assert.ThrowsAsync<UnauthorizedException>(() => Accounts(bob, _server.BaseUrl).AccountAsync());
        }

        [Fact]
        public async Task SecretIsStoredAndListedThroughTheLocalServiceForItsPassphraseOnly()
        {
            LogOnIdentity identity = new LogOnIdentity(EmailAddress.Parse("local@example.test"), new Passphrase("local passphrase"));
            SecretApiModel secret = NewSecret("local secret");

            // Only the local service is used here, with no server. Separate instances save and
            // list the secret, so the data has to round-trip through the work folder.
            await new LocalSecretsService(identity, _workFolder).SaveAsync(secret);

            SecretApiModel listed = (await new LocalSecretsService(identity, _workFolder).ListAsync()).Single();
            // The listed secret has the signed-in address as its owner, although NewSecret never
            // set Owner.
            Assert.Equal(("local secret", "local@example.test"), (listed.EncryptedSecret, listed.Owner));
            // Looks at the files in folders two levels below the work folder and requires that
            // none of them holds the secret's text in clear.
            Assert.DoesNotContain(_workFolder.Folders.SelectMany(f => f.Folders).SelectMany(f => f.Files), f => File.ReadAllText(f.FullName).Contains("local secret"));
            // Another passphrase for the same address cannot read the local store and gets
            // UnauthorizedException.
            await Assert.ThrowsAsync<UnauthorizedException>(() => new LocalSecretsService(new LogOnIdentity(identity.UserEmail, new Passphrase("other")), _workFolder).ListAsync());
        }

        [Fact]
        public async Task FreePlanIsGatedFromPaidCapabilities()
        {
            LogOnIdentity identity = await CreateAccountAsync("a passphrase");
            // LicensePolicy resolves its account service from the type map by identity, so this
            // registration points it at the server chain.
            TypeMap.Register.New<LogOnIdentity, IAccountService>(id => Accounts(id, _server.BaseUrl));
            LicensePolicy policy = new LicensePolicy();

            await policy.RefreshAsync(identity);

            // A newly created account is on the free plan. Encryption is allowed, secure storage
            // and premium are not, and the crypto policy is the one named Free.
            Assert.True(policy.Capabilities.Has(LicenseCapability.Encrypt));
            Assert.False(policy.Capabilities.Has(LicenseCapability.SecureStorage));
            Assert.False(policy.Capabilities.Has(LicenseCapability.Premium));
            Assert.Equal(nameof(ISystemCryptoPolicy.Free), policy.Capabilities.CryptoPolicy.Name);
        }

        [Fact]
        public async Task PlanKeptOnTheDeviceIsNeverPaid()
        {
            LogOnIdentity identity = new LogOnIdentity(EmailAddress.Parse("kept@example.test"), new Passphrase("kept passphrase"));
            // The device copy claims a Premium subscription for a verified account.
            await new LocalAccountService(identity, _workFolder).SaveAsync(new UserAccount { UserName = "kept@example.test", AccountStatus = AccountStatus.Verified, SubscriptionLevel = SubscriptionLevel.Premium });
            // The API side is a NullAccountService, so the only source for the plan is the device
            // copy saved above.
            TypeMap.Register.New<LogOnIdentity, IAccountService>(id => new DeviceAccountService(new LocalAccountService(id, _workFolder), new NullAccountService(id)));
            LicensePolicy policy = new LicensePolicy();

            await policy.RefreshAsync(identity);

            // The policy still grants no Premium, so a plan read only from the device never
            // unlocks paid capabilities.
            Assert.False(policy.Capabilities.Has(LicenseCapability.Premium));
        }
    }
}
