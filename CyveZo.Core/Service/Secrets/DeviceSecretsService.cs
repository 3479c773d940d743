/*
 * Combines a local and a remote secrets service: each method hands OnlineOrLocal.CallAsync one
 * delegate that uses the remote service and one that uses only the local one. After a remote list,
 * save or delete succeeds, the local side is given the same data or change. Sharing touches no
 * local data on the remote path.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.Api.Model.Secret;

namespace CyveZo.Core.Service.Secrets
{
    /// <summary>
    /// The remote secrets service while online, else the local one. What the remote side lists or
    /// is given is kept by the local side for offline use.
    /// </summary>
    public class DeviceSecretsService : ISecretsService
    {
        private readonly LocalSecretsService _localService;

        private readonly ISecretsService _remoteService;

        public DeviceSecretsService(LocalSecretsService localService, ISecretsService remoteService)
        {
            _localService = localService ?? throw new ArgumentNullException(nameof(localService));
            _remoteService = remoteService ?? throw new ArgumentNullException(nameof(remoteService));
        }

        public Task<IList<SecretApiModel>> ListAsync()
        {
            return OnlineOrLocal.CallAsync(async () =>
            {
                IList<SecretApiModel> secrets = await _remoteService.ListAsync().ConfigureAwait(false);
                // The remote list is kept locally before it is returned, so if Keep throws, the
                // caller does not get the list on this path.
                _localService.Keep(secrets);
                return secrets;
            }, () => _localService.ListAsync());
        }

        public Task SaveAsync(SecretApiModel secret)
        {
            return OnlineOrLocal.CallAsync(async () =>
            {
                await _remoteService.SaveAsync(secret).ConfigureAwait(false);
                // The local save runs only after the remote save has completed, so a remote
                // failure leaves the local copy untouched on this path.
                await _localService.SaveAsync(secret).ConfigureAwait(false);
            }, () => _localService.SaveAsync(secret));
        }

        public Task DeleteAsync(Guid secretGuid)
        {
            return OnlineOrLocal.CallAsync(async () =>
            {
                await _remoteService.DeleteAsync(secretGuid).ConfigureAwait(false);
                await _localService.DeleteAsync(secretGuid).ConfigureAwait(false);
            }, () => _localService.DeleteAsync(secretGuid));
        }

        public Task ShareAsync(Guid secretGuid, SecretShareApiModel share)
        {
            return OnlineOrLocal.CallAsync(() => _remoteService.ShareAsync(secretGuid, share), () => _localService.ShareAsync(secretGuid, share));
        }
    }
}
