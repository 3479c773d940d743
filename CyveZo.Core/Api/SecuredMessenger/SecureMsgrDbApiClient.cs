using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using CyveZo.Api.Implementation;
using CyveZo.Api.Model.SecuredMessenger;

namespace CyveZo.Api.SecuredMessenger
{
    /// <summary>
    /// Secured messages between users, kept by the account server.
    /// </summary>
    public class SecureMsgrDbApiClient
    {
        private readonly RestCaller _caller;

        public SecureMsgrDbApiClient(RestIdentity identity, Uri baseUrl, TimeSpan timeout)
        {
            _caller = new RestCaller(identity, baseUrl, timeout);
        }

        /// <summary>
        /// Sends the message from the identity to its ReceiverList and returns it as stored, with
        /// its Id. A receiver without a verified account throws BadRequestApiException.
        /// </summary>
        public Task<SecuredMessageApiModel> PostMessageAsync(SecuredMessageApiModel message)
        {
            return _caller.SendAsync<SecuredMessageApiModel>(HttpMethod.Post, "api/securemessenger/messages", message);
        }

        /// <summary>
        /// The identity's received (Inbox), received and unread (Unread) or sent (Sent) messages,
        /// newest first.
        /// </summary>
        public Task<IList<SecuredMessageApiModel>> GetMessagesAsync(SecureMsgrFilterTab tab)
        {
            return _caller.SendAsync<IList<SecuredMessageApiModel>>(HttpMethod.Get, "api/securemessenger/messages?tab=" + tab.ToString());
        }

        /// <summary>
        /// Marks a received message as read by the identity.
        /// </summary>
        public async Task PutMessageReadAsync(Guid id)
        {
            await _caller.SendAsync(HttpMethod.Put, "api/securemessenger/messages/" + id.ToString("D") + "/read");
        }

        /// <summary>
        /// Marks a received message as not read by the identity.
        /// </summary>
        public async Task PutMessageUnreadAsync(Guid id)
        {
            await _caller.SendAsync(HttpMethod.Put, "api/securemessenger/messages/" + id.ToString("D") + "/unread");
        }

        /// <summary>
        /// Takes a sent or received message off the identity's lists.
        /// </summary>
        public async Task DeleteMessageAsync(Guid id)
        {
            await _caller.SendAsync(HttpMethod.Delete, "api/securemessenger/messages/" + id.ToString("D"));
        }
    }
}
