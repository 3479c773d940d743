using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Api;
using CyveZo.Api.Model;
using CyveZo.Common;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.Service;
using CyveZo.Core.UI;
using Newtonsoft.Json.Linq;

namespace CyveZo.Core.Service
{
    /// <summary>
    /// Sees to it that a signed-in account has a key pair on the account server, so that others
    /// can share with it: one is made (by the KeyPairService) and sent when the account has none.
    /// The private key is sent only as the key pair encrypted with the user's passphrase. A device
    /// without a key pair for the signed-in user takes the one on the server, so that files shared
    /// with the user open here.
    /// </summary>
    public static class AccountKeyPair
    {
        public static async Task EnsureOnServerAsync(LogOnIdentity identity, UserAccount account)
        {
            if (identity.Passphrase == Passphrase.Empty)
            {
                return;
            }
            if (account.AccountKeys.Count > 0)
            {
                if (identity.UserKeyPairs.Count == 0)
                {
                    await UseAsync(identity, await OpenAsync(identity, account.AccountKeys[0]).ConfigureAwait(false)).ConfigureAwait(false);
                }
                return;
            }
            UserKeyPair keyPair = await SendNewAsync(identity, account).ConfigureAwait(false);
            await UseAsync(identity, keyPair).ConfigureAwait(false);
        }

        /// <summary>
        /// The identity as it signs in to its account: with the account's key pair, the one on the
        /// server or, when the account has none, a new one made and sent. Without the account
        /// server, the identity as it is.
        /// </summary>
        public static async Task<LogOnIdentity> WithKeyPairAsync(LogOnIdentity identity)
        {
            if (identity.Passphrase == Passphrase.Empty || identity.UserKeyPairs.Count > 0 || TypeResolve.New<CyveZoOnlineState>().IsOffline)
            {
                return identity;
            }
            try
            {
                UserAccount account = await TypeResolve.New<LogOnIdentity, IAccountService>(identity).AccountAsync().ConfigureAwait(false);
                UserKeyPair keyPair = account.AccountKeys.Count > 0 ? await OpenAsync(identity, account.AccountKeys[0]).ConfigureAwait(false) : await SendNewAsync(identity, account).ConfigureAwait(false);
                return new LogOnIdentity(new[] { keyPair }, identity.Passphrase);
            }
            catch (ApiException)
            {
                return identity;
            }
        }

        /// <summary>
        /// A new key pair for the account, sent to the server encrypted with the passphrase.
        /// </summary>
        private static async Task<UserKeyPair> SendNewAsync(LogOnIdentity identity, UserAccount account)
        {
            UserKeyPair keyPair = new UserKeyPair(identity.UserEmail, DateTime.UtcNow, TypeResolve.New<KeyPairService>().New());
            account.AccountKeys.Add(await SendAsync(identity, keyPair).ConfigureAwait(false));
            return keyPair;
        }

        /// <summary>
        /// The account's key pair; one the server made when the user was invited is sent back
        /// encrypted with the passphrase, in place of the one the server kept.
        /// </summary>
        private static async Task<UserKeyPair> OpenAsync(LogOnIdentity identity, AccountKey accountKey)
        {
            if (accountKey.PrivatePem.Length == 0)
            {
                return FromAccountKey(accountKey, identity.Passphrase);
            }
            JObject pems = new JObject { ["publickey"] = accountKey.PublicPem, ["privatekey"] = accountKey.PrivatePem };
            UserKeyPair keyPair = new UserKeyPair(identity.UserEmail, accountKey.Timestamp, TypeResolve.New<IStringSerializer>().Deserialize<IAsymmetricKeyPair>(pems.ToString()));
            await SendAsync(identity, keyPair).ConfigureAwait(false);
            return keyPair;
        }

        private static async Task<AccountKey> SendAsync(LogOnIdentity identity, UserKeyPair keyPair)
        {
            AccountKey accountKey = new AccountKey
            {
                User = identity.UserEmail.Address,
                Thumbprint = keyPair.KeyPair.PublicKey.Tag,
                Timestamp = keyPair.Timestamp,
                PublicPem = keyPair.KeyPair.PublicKey.ToString(),
                PrivateEncryptedPem = Convert.ToBase64String(keyPair.ToArray(identity.Passphrase)),
            };
            await new CyveZoApiClient(identity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout).PutMyAccountKeysAsync(new[] { accountKey }).ConfigureAwait(false);
            return accountKey;
        }

        /// <summary>
        /// The key pair kept on the server, opened with the passphrase it was sent with.
        /// </summary>
        private static UserKeyPair FromAccountKey(AccountKey accountKey, Passphrase passphrase)
        {
            byte[] clear = new CyveZoFile().Decrypt(Convert.FromBase64String(accountKey.PrivateEncryptedPem), new LogOnIdentity(passphrase), out _);
            string json = Encoding.UTF8.GetString(clear);
            JObject fields = JObject.Parse(json);
            return new UserKeyPair(EmailAddress.Parse((string)fields["email"]!), (DateTime)fields["timestamp"]!, TypeResolve.New<IStringSerializer>().Deserialize<IAsymmetricKeyPair>(json));
        }

        private static async Task UseAsync(LogOnIdentity identity, UserKeyPair keyPair)
        {
            if (Resolve.KnownIdentities.DefaultEncryptionIdentity == identity)
            {
                await Resolve.KnownIdentities.SetDefaultEncryptionIdentity(new LogOnIdentity(identity.UserKeyPairs.Concat(new[] { keyPair }), identity.Passphrase)).ConfigureAwait(false);
            }
        }
    }
}
