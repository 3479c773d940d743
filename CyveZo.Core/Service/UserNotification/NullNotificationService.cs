using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.Api.Model.Notification;
using CyveZo.Core.Crypto;

namespace CyveZo.Core.Service.UserNotification
{
    /// <summary>
    /// The remote side where there is no account server: every call fails as an unreachable
    /// server does, so a Device service turns to its local side.
    /// </summary>
    public class NullNotificationService : INotificationService
    {
        public NullNotificationService(LogOnIdentity identity)
        {
            ArgumentNullException.ThrowIfNull(identity);
        }

        public Task<IList<UserNotificationApiModel>> NotificationsAsync()
        {
            return Task.FromException<IList<UserNotificationApiModel>>(OnlineOrLocal.NoServer());
        }

        public Task DeleteNotificationAsync(long id)
        {
            return Task.FromException(OnlineOrLocal.NoServer());
        }
    }
}
