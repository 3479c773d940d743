using CyveZo.Abstractions;
using CyveZo.Api.Model.Secret;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.Service.Secrets;
using CyveZo.Core.UI;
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
                string? json = SecretCrypto.Decrypt(secret.EncryptedSecret, identity);
                SecretClientModel? content = json == null ? null : JsonConvert.DeserializeObject<SecretClientModel>(json);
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
        /// Adds the secret (it gets its SecretGuid here) or replaces the one with its SecretGuid;
        /// the users it is shared with get the new content too.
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
                EncryptedSecret = Encrypt(secret, identity, Array.Empty<UserPublicKey>()),
                SharedWith = secret.SharedWith.Select(user => user.UserEmail.Address).ToList(),
                UpdatedUtc = secret.UpdatedUtc,
            });

            foreach (SecretSharedUserViewModel user in secret.SharedWith)
            {
                await ShareAsync(secret, user.UserEmail);
            }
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
            UserPublicKey? publicKey = await SecretCrypto.PublicKeyAsync(identity, user);
            if (publicKey == null)
            {
                return false;
            }

            await Service(identity).ShareAsync(secret.SecretGuid, new SecretShareApiModel
            {
                User = user.Address,
                EncryptedSecret = Encrypt(secret, identity, new[] { publicKey }),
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

        private static string Encrypt(SecretViewModel secret, LogOnIdentity identity, IEnumerable<UserPublicKey> recipients)
        {
            return SecretCrypto.Encrypt(JsonConvert.SerializeObject(PersonalSecrets.ToClientModel(secret, secret.SecretGuid)), identity, recipients);
        }
    }
}