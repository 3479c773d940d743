using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Api;
using CyveZo.Api.Model;
using CyveZo.Core;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Common;
using CyveZo.Core.UI;

namespace CyveZo.App.Shared.Helpers
{
    /// <summary>
    /// Public keys of other users from the account server, for sharing with them.
    /// </summary>
    public static class TextShareApiHelper
    {
        /// <summary>
        /// The public keys the account server has for the addresses, asked as the signed-in user;
        /// each is kept in the known public keys. An address without an account is left out, and
        /// offline the keys found so far are returned.
        /// </summary>
        public static async Task<IEnumerable<UserPublicKey>> GetAsync(KnownPublicKeys knownPublicKeys, IEnumerable<EmailAddress> emails)
        {
            List<UserPublicKey> found = new List<UserPublicKey>();
            CyveZoApiClient client = new CyveZoApiClient(Resolve.KnownIdentities.DefaultEncryptionIdentity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout);
            try
            {
                foreach (EmailAddress email in emails)
                {
                    AccountKey? accountKey = await client.GetAllAccountsOtherUserPublicKeyAsync(email.Address);
                    if (accountKey == null)
                    {
                        continue;
                    }
                    UserPublicKey publicKey = new UserPublicKey(email, TypeResolve.New<IAsymmetricFactory>().CreatePublicKey(accountKey.PublicPem));
                    knownPublicKeys.AddOrReplace(publicKey);
                    found.Add(publicKey);
                }
            }
            catch (OfflineApiException)
            {
                TypeResolve.New<CyveZoOnlineState>().IsOffline = true;
            }
            return found;
        }
    }
}
