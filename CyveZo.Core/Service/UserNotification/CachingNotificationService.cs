/*
 * Wraps another notification service, reading its list through the cache under a key that a new
 * Guid makes distinct per instance. A deletion goes to the wrapped service and then removes that
 * key.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Api.Model.Notification;
using CyveZo.Common;

namespace CyveZo.Core.Service.UserNotification
{
    /// <summary>
    /// Keeps the notifications of another notification service in the cache for this instance,
    /// and forgets them after a deletion.
    /// </summary>
    public class CachingNotificationService : INotificationService
    {
        private readonly INotificationService _service;

        private readonly ICache _cache = TypeResolve.New<ICache>();

        private readonly CacheKey _key = CacheKey.RootKey.Subkey(nameof(CachingNotificationService)).Subkey(Guid.NewGuid().ToString("N"));

        public CachingNotificationService(INotificationService service)
        {
            _service = service ?? throw new ArgumentNullException(nameof(service));
        }

        public Task<IList<UserNotificationApiModel>> NotificationsAsync()
        {
            return _cache.GetItemAsync(_key, () => _service.NotificationsAsync());
        }

        public async Task DeleteNotificationAsync(long id)
        {
            try
            {
                await _service.DeleteNotificationAsync(id).ConfigureAwait(false);
            }
            finally
            {
                // This runs in finally, so a deletion that throws still drops the cached list.
                _cache.RemoveItem(_key);
            }
        }
    }
}
