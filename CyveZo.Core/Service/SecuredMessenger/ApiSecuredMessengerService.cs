/*
 * Sends each messenger operation to the matching SecureMsgrDbApiClient call: a post to send, a get
 * for a tab's list, puts to mark a message read or unread, and a delete. It returns the client's
 * tasks without awaiting them.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.Api.Model.SecuredMessenger;
using CyveZo.Api.SecuredMessenger;

namespace CyveZo.Core.Service.SecuredMessenger
{
    /// <summary>
    /// The secured messages on the account server, through its API client.
    /// </summary>
    public class ApiSecuredMessengerService : ISecuredMessengerService
    {
        private readonly SecureMsgrDbApiClient _apiClient;

        public ApiSecuredMessengerService(SecureMsgrDbApiClient apiClient)
        {
            _apiClient = apiClient ?? throw new ArgumentNullException(nameof(apiClient));
        }

        public Task<SecuredMessageApiModel> SendAsync(SecuredMessageApiModel message)
        {
            // The caller gets the server's reply, not the message passed in;
            // DeviceSecuredMessengerService keeps that reply locally.
            return _apiClient.PostMessageAsync(message);
        }

        public Task<IList<SecuredMessageApiModel>> MessagesAsync(SecureMsgrFilterTab tab)
        {
            return _apiClient.GetMessagesAsync(tab);
        }

        public Task MarkAsReadAsync(Guid messageId)
        {
            return _apiClient.PutMessageReadAsync(messageId);
        }

        public Task MarkAsUnreadAsync(Guid messageId)
        {
            return _apiClient.PutMessageUnreadAsync(messageId);
        }

        public Task DeleteMessageAsync(Guid messageId)
        {
            return _apiClient.DeleteMessageAsync(messageId);
        }
    }
}
