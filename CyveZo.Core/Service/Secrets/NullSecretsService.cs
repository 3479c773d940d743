using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.Api.Model.Secret;
using CyveZo.Core.Crypto;

namespace CyveZo.Core.Service.Secrets
{
    /// <summary>
    /// The remote side where there is no account server: every call fails as an unreachable
    /// server does, so a Device service turns to its local side.
    /// </summary>
    public class NullSecretsService : ISecretsService
    {
        public NullSecretsService(LogOnIdentity identity)
        {
            ArgumentNullException.ThrowIfNull(identity);
        }

        public Task<IList<SecretApiModel>> ListAsync()
        {
            return Task.FromException<IList<SecretApiModel>>(OnlineOrLocal.NoServer());
        }

        public Task SaveAsync(SecretApiModel secret)
        {
            return Task.FromException(OnlineOrLocal.NoServer());
        }

        public Task DeleteAsync(Guid secretGuid)
        {
            return Task.FromException(OnlineOrLocal.NoServer());
        }

        public Task ShareAsync(Guid secretGuid, SecretShareApiModel share)
        {
            return Task.FromException(OnlineOrLocal.NoServer());
        }
    }
}
