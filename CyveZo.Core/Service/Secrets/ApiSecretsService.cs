/*
 * Forwards each secrets operation to the matching call of the AxSecretsApiClient given at
 * construction, one call per method. It returns the client's task as it is, so its faults reach
 * the caller directly.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.Api;
using CyveZo.Api.Model.Secret;

namespace CyveZo.Core.Service.Secrets
{
    /// <summary>
    /// The secrets on the account server, through its API client.
    /// </summary>
    public class ApiSecretsService : ISecretsService
    {
        private readonly AxSecretsApiClient _apiClient;

        public ApiSecretsService(AxSecretsApiClient apiClient)
        {
            _apiClient = apiClient ?? throw new ArgumentNullException(nameof(apiClient));
        }

        public Task<IList<SecretApiModel>> ListAsync()
        {
            return _apiClient.GetSecretsAsync();
        }

        public Task SaveAsync(SecretApiModel secret)
        {
            return _apiClient.PutSecretAsync(secret);
        }

        public Task DeleteAsync(Guid secretGuid)
        {
            return _apiClient.DeleteSecretAsync(secretGuid);
        }

        public Task ShareAsync(Guid secretGuid, SecretShareApiModel share)
        {
            // The share is posted under the secret's Guid, which is passed separately from the
            // share model.
            return _apiClient.PostSecretShareAsync(secretGuid, share);
        }
    }
}
