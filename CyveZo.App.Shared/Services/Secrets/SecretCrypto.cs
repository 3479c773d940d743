using System.Text;
using CyveZo.Abstractions;
using CyveZo.Api;
using CyveZo.Api.Model;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.UI;

namespace CyveZo.App.Shared.Helpers
{
    /// <summary>
    /// Encrypts the text of secrets and messages on the device, in the engine's encrypted format,
    /// for the identity's own keys and for other users' public keys.
    /// </summary>
    internal static class SecretCrypto
    {
        private const string ContentName = "content.json";

        /// <summary>
        /// The user's public key as this device knows it, or else as the account server has it;
        /// null when the user has no account with a key.
        /// </summary>
        public static async Task<UserPublicKey?> PublicKeyAsync(LogOnIdentity identity, EmailAddress user)
        {
            using (KnownPublicKeys knownPublicKeys = TypeResolve.New<KnownPublicKeys>())
            {
                UserPublicKey? known = knownPublicKeys.PublicKeys.FirstOrDefault(k => k.Email == user);
                if (known != null)
                {
                    return known;
                }

                CyveZoApiClient client = new CyveZoApiClient(identity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout);
                AccountKey? accountKey = await client.GetAllAccountsOtherUserPublicKeyAsync(user.Address);
                if (accountKey == null || string.IsNullOrEmpty(accountKey.PublicPem))
                {
                    return null;
                }

                UserPublicKey publicKey = new UserPublicKey(user, TypeResolve.New<IAsymmetricFactory>().CreatePublicKey(accountKey.PublicPem));
                knownPublicKeys.AddOrReplace(publicKey);
                return publicKey;
            }
        }

        /// <summary>
        /// With key pairs, the text is encrypted for them alone, which opens without the slow
        /// passphrase derivation; without, for the passphrase.
        /// </summary>
        public static string Encrypt(string clearText, LogOnIdentity identity, IEnumerable<UserPublicKey> recipients)
        {
            LogOnIdentity encryptFor = identity.UserKeyPairs.Count > 0 ? new LogOnIdentity(identity.UserKeyPairs, Passphrase.Empty) : identity;
            return Convert.ToBase64String(new CyveZoFile().Encrypt(Encoding.UTF8.GetBytes(clearText), ContentName, encryptFor, recipients));
        }

        /// <summary>
        /// Null when the text is not one the identity opens.
        /// </summary>
        public static string? Decrypt(string encryptedText, LogOnIdentity identity)
        {
            try
            {
                return Encoding.UTF8.GetString(new CyveZoFile().Decrypt(Convert.FromBase64String(encryptedText), identity, out _));
            }
            catch (Exception ex) when (ex is FormatException || ex is FileOperationException)
            {
                Resolve.Log.LogInfo("An encrypted text could not be opened: " + ex.Message);
                return null;
            }
        }
    }
}
