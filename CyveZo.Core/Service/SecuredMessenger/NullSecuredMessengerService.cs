using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.Api.Model.SecuredMessenger;
using CyveZo.Api.SecuredMessenger;
using CyveZo.Core.Crypto;

namespace CyveZo.Core.Service.SecuredMessenger
{
    /// <summary>
    /// The remote side where there is no account server: every call fails as an unreachable
    /// server does, so a Device service turns to its local side.
    /// </summary>
    public class NullSecuredMessengerService : ISecuredMessengerService
    {
        public NullSecuredMessengerService(LogOnIdentity identity)
        {
            ArgumentNullException.ThrowIfNull(identity);
        }

        public Task<SecuredMessageApiModel> SendAsync(SecuredMessageApiModel message)
        {
            return Task.FromException<SecuredMessageApiModel>(OnlineOrLocal.NoServer());
        }

        public Task<IList<SecuredMessageApiModel>> MessagesAsync(SecureMsgrFilterTab tab)
        {
            return Task.FromException<IList<SecuredMessageApiModel>>(OnlineOrLocal.NoServer());
        }

        public Task MarkAsReadAsync(Guid messageId)
        {
            return Task.FromException(OnlineOrLocal.NoServer());
        }

        public Task MarkAsUnreadAsync(Guid messageId)
        {
            return Task.FromException(OnlineOrLocal.NoServer());
        }

        public Task DeleteMessageAsync(Guid messageId)
        {
            return Task.FromException(OnlineOrLocal.NoServer());
        }
    }
}
