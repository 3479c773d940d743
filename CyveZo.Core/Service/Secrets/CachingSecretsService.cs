/*
 * Wraps another secrets service, reading its list through the cache under one key per instance.
 * Each change goes to the wrapped service and then drops that key, so the next list call does not
 * get the old list. The cache comes from TypeResolve, so what holds the entry depends on what is
 * registered there.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Api.Model.Secret;
using CyveZo.Common;

namespace CyveZo.Core.Service.Secrets
{
    /// <summary>
    /// Keeps the list of another secrets service in the cache for this instance, and forgets it
    /// after any change.
    /// </summary>
    public class CachingSecretsService : ISecretsService
    {
        private readonly ISecretsService _service;

        private readonly ICache _cache = TypeResolve.New<ICache>();

        /// <summary>
        /// The new Guid makes the key differ between instances, so two wrappers never share or
        /// clear each other's list.
        /// </summary>
        private readonly CacheKey _key = CacheKey.RootKey.Subkey(nameof(CachingSecretsService)).Subkey(Guid.NewGuid().ToString("N"));

        public CachingSecretsService(ISecretsService service)
        {
            _service = service ?? throw new ArgumentNullException(nameof(service));
        }

        public Task<IList<SecretApiModel>> ListAsync()
        {
            return _cache.GetItemAsync(_key, () => _service.ListAsync());
        }

        public async Task SaveAsync(SecretApiModel secret)
        {
            try
            {
                await _service.SaveAsync(secret).ConfigureAwait(false);
            }
            finally
            {
                // Removing in finally drops the list even when the save throws, so a failed change
                // also forces a fresh read.
                _cache.RemoveItem(_key);
            }
        }

        public async Task DeleteAsync(Guid secretGuid)
        {
            try
            {
                await _service.DeleteAsync(secretGuid).ConfigureAwait(false);
            }
            finally
            {
                _cache.RemoveItem(_key);
            }
        }

        public async Task ShareAsync(Guid secretGuid, SecretShareApiModel share)
        {
            try
            {
                await _service.ShareAsync(secretGuid, share).ConfigureAwait(false);
            }
            finally
            {
                _cache.RemoveItem(_key);
            }
        }
    }
}
