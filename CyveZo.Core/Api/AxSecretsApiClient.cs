using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using CyveZo.Api.Implementation;
using CyveZo.Api.Model.Secret;

namespace CyveZo.Api
{
    /// <summary>
    /// The password manager's secrets on the account server: the identity's own secrets and those
    /// shared with it.
    /// </summary>
    public class AxSecretsApiClient
    {
        private readonly RestCaller _caller;

        public AxSecretsApiClient(RestIdentity identity, Uri baseUrl, TimeSpan timeout)
        {
            _caller = new RestCaller(identity, baseUrl, timeout);
        }

        public Task<IList<SecretApiModel>> GetSecretsAsync()
        {
            return _caller.SendAsync<IList<SecretApiModel>>(HttpMethod.Get, "api/secrets");
        }

        /// <summary>
        /// Stores a new secret or replaces one of the identity's own secrets.
        /// </summary>
        public async Task PutSecretAsync(SecretApiModel secret)
        {
            await _caller.SendAsync(HttpMethod.Put, "api/secrets/" + secret.SecretGuid.ToString("D"), secret);
        }

        public async Task DeleteSecretAsync(Guid secretGuid)
        {
            await _caller.SendAsync(HttpMethod.Delete, "api/secrets/" + secretGuid.ToString("D"));
        }

        /// <summary>
        /// Shares one of the identity's secrets with another user, who is notified. A user without
        /// a verified account throws BadRequestApiException.
        /// </summary>
        public async Task PostSecretShareAsync(Guid secretGuid, SecretShareApiModel share)
        {
            await _caller.SendAsync(HttpMethod.Post, "api/secrets/" + secretGuid.ToString("D") + "/shares", share);
        }
    }
}
