using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.Api.Model.Secret;

namespace CyveZo.Core.Service.Secrets
{
    /// <summary>
    /// The password manager's secrets of an identity: its own and those shared with it. The
    /// content of a secret is encrypted by the caller.
    /// </summary>
    public interface ISecretsService
    {
        Task<IList<SecretApiModel>> ListAsync();

        /// <summary>
        /// Adds the secret, or replaces the one with the same SecretGuid.
        /// </summary>
        Task SaveAsync(SecretApiModel secret);

        Task DeleteAsync(Guid secretGuid);

        /// <summary>
        /// Shares one of the identity's secrets with another user; this needs the account server.
        /// </summary>
        Task ShareAsync(Guid secretGuid, SecretShareApiModel share);
    }
}
