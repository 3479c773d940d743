using System.Text;
using CyveZo.Abstractions;
using CyveZo.Api;
using CyveZo.Api.Model;
using CyveZo.Api.Model.Secret;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.UI;
using CyveZo.Core.Service.Secrets;
using Newtonsoft.Json;

namespace CyveZo.App.Shared.Helpers
{
    /// <summary>
    /// The password manager of the signed-in identity: the secret the screens work on, and the
    /// secrets themselves, kept by the engine's secrets service. The content of a secret is
    /// encrypted here, for the identity's own keys and, when shared, for the other user's key.
    /// </summary>
    public class SecretService
    {
        private const string ContentName = "secret.json";

        private ISecretsService? _service;

        private LogOnIdentity? _serviceIdentity;

        /// <summary>
        /// The kind of secret the add screens create.
        /// </summary>
        public SecretType SecretType { get; set; } = SecretType.Password;

        /// <summary>
        /// The secret the view, edit and share screens work on.
        /// </summary>
        public SecretViewModel? CurrentSecret { get; private set; }

        public void SetCurrentSecret(SecretViewModel secret)
        {
            CurrentSecret = secret;
        }

        public LogOnIdentity Identity => Resolve.KnownIdentities.DefaultEncryptionIdentity;

        /// <summary>
        /// The next calls ask the engine again instead of answering from what it has kept.
        /// </summary>
        public void Refresh()
        {
            _service = null;
        }

        /// <summary>
        /// The identity's secrets and those shared with it, newest first. A secret the identity
        /// cannot open is left out.
        /// </summary>
        public async Task<IList<SecretViewModel>> ListAsync()
        {
            LogOnIdentity identity = Identity;
            IList<SecretApiModel> secrets = await Service(identity).ListAsync();
            List<SecretViewModel> list = new List<SecretViewModel>();
            foreach (SecretApiModel secret in secrets.OrderByDescending(s => s.UpdatedUtc))
            {
                SecretClientModel? content = Decrypt(secret.EncryptedSecret, identity);
                if (content == null)
                {
                    continue;
                }

                content.SecretGuid = secret.SecretGuid;
                content.Type = secret.SecretType;
                content.OwnerEmail = string.IsNullOrEmpty(secret.Owner) ? identity.UserEmail.Address : secret.Owner;
                content.SharedWith = secret.SharedWith;
                content.UpdatedUtc = secret.UpdatedUtc;
                list.Add(new SecretViewModel(content));
            }
            return list;
        }

        /// <summary>
        /// Adds the secret (it gets its SecretGuid here) or replaces the one with its SecretGuid.
        /// </summary>
        public async Task SaveAsync(SecretViewModel secret)
        {
            LogOnIdentity identity = Identity;
            if (secret.SecretGuid == Guid.Empty)
            {
                secret.SecretGuid = Guid.NewGuid();
            }
            secret.UpdatedUtc = DateTime.UtcNow;
            if (string.IsNullOrEmpty(secret.OwnerEmail))
            {
                secret.OwnerEmail = identity.UserEmail.Address;
            }

            await Service(identity).SaveAsync(new SecretApiModel
            {
                SecretGuid = secret.SecretGuid,
                SecretType = secret.SecretType,
                Owner = secret.OwnerEmail,
                EncryptedSecret = Encrypt(secret, identity, null),
                SharedWith = secret.SharedWith.Select(user => user.UserEmail.Address).ToList(),
                UpdatedUtc = secret.UpdatedUtc,
            });
        }

        public async Task DeleteAsync(Guid secretGuid)
        {
            await Service(Identity).DeleteAsync(secretGuid);
        }

        /// <summary>
        /// Shares a saved secret with another user, encrypted for that user's public key. False
        /// when the user has no account with a public key.
        /// </summary>
        public async Task<bool> ShareAsync(SecretViewModel secret, EmailAddress user)
        {
            LogOnIdentity identity = Identity;
            UserPublicKey? publicKey = await PublicKeyAsync(identity, user);
            if (publicKey == null)
            {
                return false;
            }

            await Service(identity).ShareAsync(secret.SecretGuid, new SecretShareApiModel
            {
                User = user.Address,
                EncryptedSecret = Encrypt(secret, identity, publicKey),
            });
            return true;
        }

        private ISecretsService Service(LogOnIdentity identity)
        {
            if (_service == null || _serviceIdentity != identity)
            {
                _service = TypeResolve.New<LogOnIdentity, ISecretsService>(identity);
                _serviceIdentity = identity;
            }
            return _service;
        }

        /// <summary>
        /// The user's public key as this device knows it, or else as the account server has it.
        /// </summary>
        private static async Task<UserPublicKey?> PublicKeyAsync(LogOnIdentity identity, EmailAddress user)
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
        /// With key pairs, the content is encrypted for them alone, which opens without the slow
        /// passphrase derivation; without, for the passphrase.
        /// </summary>
        private static string Encrypt(SecretViewModel secret, LogOnIdentity identity, UserPublicKey? recipient)
        {
            LogOnIdentity encryptFor = identity.UserKeyPairs.Count > 0 ? new LogOnIdentity(identity.UserKeyPairs, Passphrase.Empty) : identity;
            byte[] clear = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(PersonalSecrets.ToClientModel(secret, secret.SecretGuid)));
            IEnumerable<UserPublicKey>? recipients = recipient == null ? null : new[] { recipient };
            return Convert.ToBase64String(new CyveZoFile().Encrypt(clear, ContentName, encryptFor, recipients));
        }

        private static SecretClientModel? Decrypt(string encryptedSecret, LogOnIdentity identity)
        {
            try
            {
                byte[] clear = new CyveZoFile().Decrypt(Convert.FromBase64String(encryptedSecret), identity, out _);
                return JsonConvert.DeserializeObject<SecretClientModel>(Encoding.UTF8.GetString(clear));
            }
            catch (Exception ex) when (ex is FormatException || ex is JsonException || ex is FileOperationException)
            {
                Resolve.Log.LogInfo("A secret could not be opened: " + ex.Message);
                return null;
            }
        }
    }
}
