using System;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Api;
using CyveZo.Api.Model;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Service;

namespace CyveZo.App.Shared.ViewModels.ShareKey
{
    /// <summary>
    /// Sees to it that a signed-in account has a key pair on the account server, so that others
    /// can share with it: one is made (by the KeyPairService) and sent when the account has none.
    /// The private key is sent only as the key pair encrypted with the user's passphrase.
    /// </summary>
    internal static class AccountKeyPair
    {
        public static async Task EnsureOnServerAsync(LogOnIdentity identity, UserAccount account)
        {
            if (account.AccountKeys.Count > 0 || identity.Passphrase == Passphrase.Empty)
            {
                return;
            }
            UserKeyPair keyPair = new UserKeyPair(identity.UserEmail, DateTime.UtcNow, TypeResolve.New<KeyPairService>().New());
            AccountKey accountKey = new AccountKey
            {
                User = identity.UserEmail.Address,
                Thumbprint = keyPair.KeyPair.PublicKey.Tag,
                Timestamp = keyPair.Timestamp,
                PublicPem = keyPair.KeyPair.PublicKey.ToString(),
                PrivateEncryptedPem = Convert.ToBase64String(keyPair.ToArray(identity.Passphrase)),
            };
            await new CyveZoApiClient(identity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout).PutMyAccountKeysAsync(new[] { accountKey }).ConfigureAwait(false);
            account.AccountKeys.Add(accountKey);
        }
    }
}
