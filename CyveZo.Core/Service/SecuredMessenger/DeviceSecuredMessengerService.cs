/*
 * Combines a local and a remote messenger service: each method gives OnlineOrLocal.CallAsync one
 * delegate using the remote service and one using only the local service. On the remote path, sent
 * and listed messages go to the local Keep. Read, unread and delete changes are repeated locally
 * once the server call has finished. Offline calls read and change only the local store.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.Api.Model.SecuredMessenger;
using CyveZo.Api.SecuredMessenger;

namespace CyveZo.Core.Service.SecuredMessenger
{
    /// <summary>
    /// The remote messenger service while online, else the local one. The messages the remote
    /// side sends or lists are kept by the local side for offline reading.
    /// </summary>
    public class DeviceSecuredMessengerService : ISecuredMessengerService
    {
        private readonly LocalSecuredMessengerService _localService;

        private readonly ISecuredMessengerService _remoteService;

        public DeviceSecuredMessengerService(LocalSecuredMessengerService localService, ISecuredMessengerService remoteService)
        {
            _localService = localService ?? throw new ArgumentNullException(nameof(localService));
            _remoteService = remoteService ?? throw new ArgumentNullException(nameof(remoteService));
        }

        public Task<SecuredMessageApiModel> SendAsync(SecuredMessageApiModel message)
        {
            return OnlineOrLocal.CallAsync(async () =>
            {
                SecuredMessageApiModel sent = await _remoteService.SendAsync(message).ConfigureAwait(false);
                // The server's reply, not the message given, is kept; it is wrapped in a one-item
                // array because Keep takes a sequence.
                _localService.Keep(new[] { sent });
                return sent;
            }, () => _localService.SendAsync(message));
        }

        public Task<IList<SecuredMessageApiModel>> MessagesAsync(SecureMsgrFilterTab tab)
        {
            return OnlineOrLocal.CallAsync(async () =>
            {
                IList<SecuredMessageApiModel> messages = await _remoteService.MessagesAsync(tab).ConfigureAwait(false);
                // The whole tab list is merged by Id into what is already stored; messages missing
                // from this list stay stored.
                _localService.Keep(messages);
                return messages;
            }, () => _localService.MessagesAsync(tab));
        }

        public Task MarkAsReadAsync(Guid messageId)
        {
            return OnlineOrLocal.CallAsync(async () =>
            {
                await _remoteService.MarkAsReadAsync(messageId).ConfigureAwait(false);
                // The local mark runs only after the server call completes, so if that call
                // throws, the local copy is left as it was on this path.
                await _localService.MarkAsReadAsync(messageId).ConfigureAwait(false);
            }, () => _localService.MarkAsReadAsync(messageId));
        }

        public Task MarkAsUnreadAsync(Guid messageId)
        {
            return OnlineOrLocal.CallAsync(async () =>
            {
                await _remoteService.MarkAsUnreadAsync(messageId).ConfigureAwait(false);
                await _localService.MarkAsUnreadAsync(messageId).ConfigureAwait(false);
            }, () => _localService.MarkAsUnreadAsync(messageId));
        }

        public Task DeleteMessageAsync(Guid messageId)
        {
            return OnlineOrLocal.CallAsync(async () =>
            {
                await _remoteService.DeleteMessageAsync(messageId).ConfigureAwait(false);
                await _localService.DeleteMessageAsync(messageId).ConfigureAwait(false);
            }, () => _localService.DeleteMessageAsync(messageId));
        }
    }
}
