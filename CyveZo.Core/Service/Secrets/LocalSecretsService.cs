using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Api.Model.Secret;
using CyveZo.Core.Crypto;
using CyveZo.Core.IO;

namespace CyveZo.Core.Service.Secrets
{
    /// <summary>
    /// The secrets kept on this device, in the work folder, encrypted with the identity's
    /// passphrase.
    /// </summary>
    public class LocalSecretsService : ISecretsService
    {
        private readonly LogOnIdentity _identity;

        private readonly LocalStore<List<SecretApiModel>> _store;

        public LocalSecretsService(LogOnIdentity identity, IDataContainer workFolder)
        {
            _identity = identity ?? throw new ArgumentNullException(nameof(identity));
            _store = new LocalStore<List<SecretApiModel>>(identity, workFolder ?? throw new ArgumentNullException(nameof(workFolder)), "Secrets");
        }

        public Task<IList<SecretApiModel>> ListAsync()
        {
            return Task.FromResult<IList<SecretApiModel>>(_store.Load() ?? new List<SecretApiModel>());
        }

        public Task SaveAsync(SecretApiModel secret)
        {
            List<SecretApiModel> secrets = _store.Load() ?? new List<SecretApiModel>();
            secrets.RemoveAll(s => s.SecretGuid == secret.SecretGuid);
            if (secret.Owner.Length == 0)
            {
                secret.Owner = _identity.UserEmail.Address;
            }
            secrets.Add(secret);
            _store.Save(secrets);
            return Task.CompletedTask;
        }

        public Task DeleteAsync(Guid secretGuid)
        {
            List<SecretApiModel> secrets = _store.Load() ?? new List<SecretApiModel>();
            if (secrets.RemoveAll(s => s.SecretGuid == secretGuid) > 0)
            {
                _store.Save(secrets);
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// A secret can only be shared through the account server.
        /// </summary>
        public Task ShareAsync(Guid secretGuid, SecretShareApiModel share)
        {
            return Task.FromException(OnlineOrLocal.NoServer());
        }

        /// <summary>
        /// Keeps the secrets as the account server has them, in place of those kept.
        /// </summary>
        internal void Keep(IEnumerable<SecretApiModel> secrets)
        {
            _store.Save(secrets.ToList());
        }
    }
}
