using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.Api.Model.SecuredMessenger;
using CyveZo.Api.SecuredMessenger;

namespace CyveZo.Core.Service.SecuredMessenger
{
    /// <summary>
    /// The secured messages of an identity, sent and received. The text of a message is encrypted
    /// by the caller.
    /// </summary>
    public interface ISecuredMessengerService
    {
        /// <summary>
        /// Sends the message to its ReceiverList; returns it as sent, with its Id. Sending needs
        /// the account server.
        /// </summary>
        Task<SecuredMessageApiModel> SendAsync(SecuredMessageApiModel message);

        /// <summary>
        /// The received (Inbox), received and unread (Unread) or sent (Sent) messages, newest
        /// first.
        /// </summary>
        Task<IList<SecuredMessageApiModel>> MessagesAsync(SecureMsgrFilterTab tab);

        Task MarkAsReadAsync(Guid messageId);

        Task MarkAsUnreadAsync(Guid messageId);

        /// <summary>
        /// Takes a sent or received message off the identity's lists.
        /// </summary>
        Task DeleteMessageAsync(Guid messageId);
    }
}
