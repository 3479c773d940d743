/*
 * Wraps another messenger service, caching each tab's message list under its own subkey of a
 * per-instance key. Sending, marking and deleting go to the wrapped service and then remove that
 * per-instance key in a finally block, whether the call succeeds or throws. Arguments pass through
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Api.Model.SecuredMessenger;
using CyveZo.Api.SecuredMessenger;
using CyveZo.Common;
using CyveZo.Core.Service.SecuredMessenger;

namespace CyveZo.Core.Service.Secrets
{
    /// <summary>
    /// Keeps the message lists of another messenger service in the cache for this instance, and
    /// forgets them after a message is sent, marked or deleted.
    /// </summary>
    public class CachingSecuredMessengerService : ISecuredMessengerService
    {
        private readonly ISecuredMessengerService _service;

        private readonly ICache _cache = TypeResolve.New<ICache>();

        /// <summary>
        /// A fresh Guid per instance keeps two wrappers from sharing cache entries.
        /// </summary>
        private readonly CacheKey _key = CacheKey.RootKey.Subkey(nameof(CachingSecuredMessengerService)).Subkey(Guid.NewGuid().ToString("N"));

        public CachingSecuredMessengerService(ISecuredMessengerService service)
        {
            _service = service ?? throw new ArgumentNullException(nameof(service));
        }

        public async Task<SecuredMessageApiModel> SendAsync(SecuredMessageApiModel message)
        {
            try
            {
                return await _service.SendAsync(message).ConfigureAwait(false);
            }
            finally
            {
                // The sent message is returned from inside try, yet the key is still removed
                // before the caller sees the result or the exception.
                _cache.RemoveItem(_key);
            }
        }

        public Task<IList<SecuredMessageApiModel>> MessagesAsync(SecureMsgrFilterTab tab)
        {
            // The tab's name is the last key part, e.g. the Sent tab is cached under the subkey
            // "Sent" of _key, while every change removes _key itself.
            return _cache.GetItemAsync(_key.Subkey(tab.ToString()), () => _service.MessagesAsync(tab));
        }

        public async Task MarkAsReadAsync(Guid messageId)
        {
            try
            {
                await _service.MarkAsReadAsync(messageId).ConfigureAwait(false);
            }
            finally
            {
                _cache.RemoveItem(_key);
            }
        }

        public async Task MarkAsUnreadAsync(Guid messageId)
        {
            try
            {
                await _service.MarkAsUnreadAsync(messageId).ConfigureAwait(false);
            }
            finally
            {
                _cache.RemoveItem(_key);
            }
        }

        public async Task DeleteMessageAsync(Guid messageId)
        {
            try
            {
                await _service.DeleteMessageAsync(messageId).ConfigureAwait(false);
            }
            finally
            {
                _cache.RemoveItem(_key);
            }
        }
    }
}
