/*
 * Builds on the account server fixture to set up the app engine for tests. After the server
 * starts, it makes a fresh temp work folder and registers the runtime's type factories. It then
 * registers the services a desktop head would, with account services pointed at that folder and at
 * the server's URL. Its helpers create verified accounts and sign in a default identity: one with
 * a plain passphrase, one with a key pair, and one holding a shared secret. The `new`
 * InitializeAsync and DisposeAsync become the IAsyncLifetime implementation because the class
 * lists that interface again, and each calls the base first or last.
 */
using CyveZo.Abstractions;
using CyveZo.Api;
using CyveZo.Common;
using CyveZo.Core.IO;
using CyveZo.Core;
using CyveZo.Core.UI;
using CyveZo.Core.UI.User;
using CyveZo.Core.Crypto;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.Runtime;
using CyveZo.Core.Service;
using CyveZo.Mono;
using CyveZo.Tests.Api;
using System.Globalization;
using Xunit;

namespace CyveZo.Tests.App
{
    /// <summary>
    /// The account server stand-in, and the engine registered over it and a fresh work folder as a
    /// head registers it.
    /// </summary>
    public class AppFixture : AccountServerFixture, IAsyncLifetime
    {
        /// <summary>
        /// Each fixture instance gets its own folder under the temp path, so parallel or repeated
        /// runs don't share files.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "CyveZoTests", Guid.NewGuid().ToString("N"));

        public new async Task InitializeAsync()
        {
            // The server starts first, so BaseUrl and Store are ready before any registered
            // factory or helper uses them.
            await base.InitializeAsync();
            Directory.CreateDirectory(_folder);
            RuntimeEnvironment.RegisterTypeFactories();
            Resolve.RegisterTypeFactories(_folder, Array.Empty<System.Reflection.Assembly>());
            TypeMap.Register.Singleton(() => new CyveZoOnlineState());
            TypeMap.Register.Singleton<IInternetState>(() => new InternetState());
            TypeMap.Register.Singleton<ICache>(() => new ItemCache());
            TypeMap.Register.Singleton(() => new FileLocker());
            TypeMap.Register.Singleton<IUserProfilesStore>(() => new UserProfilesStore(new DataStore(Path.Combine(_folder, "UserProfiles.txt"))));
            TypeMap.Register.Singleton<IProgressBackground>(() => new ProgressBackground());
            TypeMap.Register.New<ISystemCryptoPolicy>(() => new ProCryptoPolicy());
            TypeMap.Register.Singleton(() => new LicensePolicy());
            TypeMap.Register.Singleton<IVersion>(() => new CyveZo.App.Windows.Services.WindowsVersion());
            TypeMap.Register.Singleton<IUIThread>(() => new CyveZo.App.Windows.Services.UIThread());
            TypeMap.Register.Singleton(() => new KeyPairService(0, 0, 1024));
            TypeMap.Register.Singleton<CyveZo.Core.Authenticator.Service.IMultiFactorAuthService>(() => new CyveZo.Core.Authenticator.Service.MultiFactorAuthService());
            // Every resolve of an account service for an identity builds a new
            // DeviceAccountService. It combines local account data in the work folder with API
            // calls to the fixture's server, using a 20-second timeout.
            TypeMap.Register.New<LogOnIdentity, IAccountService>(identity => new DeviceAccountService(
                new LocalAccountService(identity, new DataContainer(_folder)),
                new ApiAccountService(new CyveZoApiClient(identity.ToRestIdentity(), BaseUrl, TimeSpan.FromSeconds(20)))));
        }

        public new async Task DisposeAsync()
        {
            await base.DisposeAsync();
            // The folder is removed recursively only after the server has stopped.
            Directory.Delete(_folder, true);
        }

        public string Folder => _folder;

        /// <summary>
        /// A new verified account with the passphrase, on the plan every new account has.
        /// </summary>
        public async Task<string> CreateAccountAsync(string passphrase)
        {
            string user = Guid.NewGuid().ToString("N") + "@example.test";
            await new CyveZoApiClient(new RestIdentity(string.Empty, string.Empty), BaseUrl, TimeSpan.FromSeconds(20)).PostAllAccountsUserAsync(user, CultureInfo.InvariantCulture, string.Empty);
            // No verify call is made, and the result is not checked here; setting the password
            // with the code the store recorded is what makes the account usable.
            await new CyveZoApiClient(new RestIdentity(user, passphrase), BaseUrl, TimeSpan.FromSeconds(20)).PutAllAccountsUserPasswordAsync(Store.SentCode(user));
            return user;
        }

        /// <summary>
        /// A new account signed in with a new key pair, which this device knows as its public key.
        /// </summary>
        public async Task<LogOnIdentity> SignInWithKeyPairAsync()
        {
            string user = await CreateAccountAsync("passphrase");
            // A 2048-bit key pair is made for the new address, and its public key is put into
            // KnownPublicKeys, which the using block disposes straight after.
            UserKeyPair keyPair = new UserKeyPair(EmailAddress.Parse(user), DateTime.UtcNow, TypeResolve.New<IAsymmetricFactory>().CreateKeyPair(2048));
            using (KnownPublicKeys knownPublicKeys = TypeResolve.New<KnownPublicKeys>())
            {
                knownPublicKeys.AddOrReplace(new UserPublicKey(keyPair.UserEmail, keyPair.KeyPair.PublicKey));
            }
            // The identity is built from the key pair rather than from the address, and becomes
            // the default encryption identity.
            LogOnIdentity identity = new LogOnIdentity(new[] { keyPair }, new Passphrase("passphrase"));
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(identity);
            return identity;
        }

        /// <summary>
        /// A new user signed in with one notification: a secret shared by another new user, whose
        /// address is returned.
        /// </summary>
        public async Task<string> SignInWithASharedSecretAsync()
        {
            string owner = await CreateAccountAsync("pw");
            string user = await CreateAccountAsync("pw");
            // The secret and its share are written directly into the server's store, bypassing
            // HTTP. The `!` relies on the owner signing in, since that account was just created
            // with "pw".
            AccountServer.AccountRecord account = Store.SignIn(owner, "pw")!;
            Guid secret = Guid.NewGuid();
            Store.PutSecret(account, secret, 1, "secret");
            Store.ShareSecret(account, secret, user, "shared");
            await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(EmailAddress.Parse(user), new Passphrase("pw")));
            // Returns the owner's address, while the signed-in identity is the receiver.
            return owner;
        }
    }
}
