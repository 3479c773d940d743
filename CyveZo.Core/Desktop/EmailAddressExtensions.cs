using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Api;
using CyveZo.Api.Model;
using CyveZo.Common;
using CyveZo.Core.Crypto;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.Service;
using CyveZo.Core.UI;

namespace CyveZo.Core.Extensions
{
    public static class EmailAddressExtensions
    {
        /// <summary>
        /// The status of the address's account, asked as the identity; None when the account
        /// server cannot be reached.
        /// </summary>
        public static async Task<AccountStatus> GetValidEmailAccountStatusAsync(this EmailAddress email, LogOnIdentity identity)
        {
            try
            {
                return await TypeResolve.New<LogOnIdentity, IAccountService>(identity).Refresh().StatusAsync(email).ConfigureAwait(false);
            }
            catch (OfflineApiException)
            {
                return AccountStatus.None;
            }
        }

        /// <summary>
        /// The public keys of the addresses: the one known on this device, else the one the account
        /// server has, which is then kept as known. An address without an account is invited, in
        /// the culture and with the message of the invitation settings, and its new key used; an
        /// address with an account but no key is left out.
        /// </summary>
        public static async Task<IEnumerable<UserPublicKey>> ToAvailableKnownPublicKeysAsync(this IEnumerable<EmailAddress> emails, LogOnIdentity identity)
        {
            var available = new List<UserPublicKey>();
            using (KnownPublicKeys knownPublicKeys = TypeResolve.New<KnownPublicKeys>())
            {
                foreach (EmailAddress email in emails)
                {
                    UserPublicKey? known = null;
                    foreach (UserPublicKey publicKey in knownPublicKeys.PublicKeys)
                    {
                        if (publicKey.Email == email)
                        {
                            known = publicKey;
                        }
                    }
                    if (known == null)
                    {
                        CyveZoApiClient client = new CyveZoApiClient(identity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout);
                        AccountKey? accountKey = await client.GetAllAccountsOtherUserPublicKeyAsync(email.Address).ConfigureAwait(false)
                            ?? await client.PostAllAccountsOtherUserInviteAsync(email.Address, new CultureInfo(Resolve.UserSettings.MessageCulture), Resolve.UserSettings.CustomInvitationMessage).ConfigureAwait(false);
                        if (accountKey == null)
                        {
                            continue;
                        }
                        known = new UserPublicKey(email, TypeResolve.New<IAsymmetricFactory>().CreatePublicKey(accountKey.PublicPem));
                        knownPublicKeys.AddOrReplace(known);
                    }
                    available.Add(known);
                }
            }
            return available;
        }
    }
}
