using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using CyveZo.Api.Account.GetAccount;
using CyveZo.Api.Implementation;
using CyveZo.Api.Model;
using CyveZo.Api.Model.Account;
using CyveZo.Common;

namespace CyveZo.Api
{
    /// <summary>
    /// The account calls to the account server: sign-up, verification code, sign-in (the account),
    /// the account's key pairs and other users' public keys. Calls under "my" need the identity's
    /// password; the others only name the user.
    /// </summary>
    public class CyveZoApiClient
    {
        private readonly RestCaller _caller;

        public CyveZoApiClient(RestIdentity identity, Uri baseUrl, TimeSpan timeout)
        {
            _caller = new RestCaller(identity, baseUrl, timeout);
        }

        /// <summary>
        /// Unknown when there is no account for the address, else Unverified or Verified.
        /// </summary>
        public async Task<AccountStatus> GetAllAccountsUserStatusAsync(string userEmail)
        {
            AccountStatusResponse response = await _caller.SendAsync<AccountStatusResponse>(HttpMethod.Get, "api/allaccounts/user/status?email=" + Uri.EscapeDataString(userEmail));
            return response.Status;
        }

        /// <summary>
        /// Creates the account if there is none and sends a verification code to the address, also
        /// again for an account not yet verified. Returns the account's status after the call.
        /// </summary>
        public async Task<AccountStatus> PostAllAccountsUserAsync(string userEmail, CultureInfo culture, string utmTag)
        {
            SignupApiModel signup = new SignupApiModel { Email = userEmail, Culture = culture.Name, UtmTag = utmTag ?? string.Empty };
            AccountStatusResponse response = await _caller.SendAsync<AccountStatusResponse>(HttpMethod.Post, "api/allaccounts/user", signup);
            return response.Status;
        }

        /// <summary>
        /// True when the code is the one last sent to the identity's address. Only checks; the code
        /// stays valid for PutAllAccountsUserPasswordAsync.
        /// </summary>
        public Task<bool> GetAllAccountsUserVerify(string verificationCode)
        {
            return _caller.SendAsync<bool>(HttpMethod.Get, "api/allaccounts/user/verify?code=" + Uri.EscapeDataString(verificationCode));
        }

        /// <summary>
        /// With the code sent to the address, sets the identity's password as the account's
        /// password and makes the account Verified. False for a wrong code.
        /// </summary>
        public Task<bool> PutAllAccountsUserPasswordAsync(string verificationCode)
        {
            return _caller.SendAsync<bool>(HttpMethod.Put, "api/allaccounts/user/password", new VerificationApiModel { Code = verificationCode });
        }

        /// <summary>
        /// Signs in: the identity's account. Throws UnauthorizedException for an unknown user, a
        /// wrong password or an unverified account.
        /// </summary>
        public Task<UserAccount> GetMyAccountAsync()
        {
            return _caller.SendAsync<UserAccount>(HttpMethod.Get, "api/users/my/account");
        }

        /// <summary>
        /// Stores key pairs of the identity's account; a key pair with a known thumbprint replaces
        /// the stored one.
        /// </summary>
        public async Task PutMyAccountKeysAsync(IEnumerable<AccountKey> accountKeys)
        {
            await _caller.SendAsync(HttpMethod.Put, "api/users/my/account/keys", accountKeys);
        }

        /// <summary>
        /// Makes the password the identity's account password; the identity's password is the old
        /// one. True when the server took it.
        /// </summary>
        public Task<bool> PutMyAccountPasswordAsync(string password)
        {
            return _caller.SendAsync<bool>(HttpMethod.Put, "api/users/my/account/password", new { Password = password });
        }

        /// <summary>
        /// Deletes the identity's account; true when the server did.
        /// </summary>
        public Task<bool> DeleteMyAccountAsync()
        {
            return _caller.SendAsync<bool>(HttpMethod.Delete, "api/users/my/account");
        }

        /// <summary>
        /// Whether the subscription of the identity's account renews itself.
        /// </summary>
        public Task<bool> GetMyAccountAutoRenewalAsync()
        {
            return _caller.SendAsync<bool>(HttpMethod.Get, "api/users/my/account/autorenewal");
        }

        /// <summary>
        /// The newest public key of another user, or null when the user has no account or no key.
        /// </summary>
        public async Task<AccountKey?> GetAllAccountsOtherUserPublicKeyAsync(string userEmail)
        {
            try
            {
                return await _caller.SendAsync<AccountKey>(HttpMethod.Get, "api/allaccounts/user/publickey?email=" + Uri.EscapeDataString(userEmail));
            }
            catch (ApiException apiex) when (apiex.HttpStatusCode == HttpStatusCode.NotFound)
            {
                return null;
            }
        }

        /// <summary>
        /// Invites a user without an account, in the culture and with the personal message (may be
        /// empty): the server makes the user an account, not yet verified, with a key pair, and
        /// sends the invitation with a verification code. The new public key, or null when the
        /// address has an account.
        /// </summary>
        public async Task<AccountKey?> PostAllAccountsOtherUserInviteAsync(string userEmail, CultureInfo culture, string message)
        {
            try
            {
                return await _caller.SendAsync<AccountKey>(HttpMethod.Post, "api/allaccounts/user/invite", new { Email = userEmail, Culture = culture.Name, Message = message });
            }
            catch (ApiException apiex) when (apiex.HttpStatusCode == HttpStatusCode.NotFound)
            {
                return null;
            }
        }

        /// <summary>
        /// Sends a Google Play purchase to be checked and recorded; true when the server took it.
        /// </summary>
        public Task<bool> PostMyAccountGooglePurchaseAsync(GooglePurchaseInfo googlePurchaseInfo)
        {
            return _caller.SendAsync<bool>(HttpMethod.Post, "api/users/my/account/googlepurchase", googlePurchaseInfo);
        }
    }
}
