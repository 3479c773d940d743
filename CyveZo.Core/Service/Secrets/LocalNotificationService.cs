using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.Api.Model.Notification;
using CyveZo.Core.Service.UserNotification;

namespace CyveZo.Core.Service.Secrets
{
    /// <summary>
    /// The notifications on this device: none, as they are only sent by the account server.
    /// </summary>
    public class LocalNotificationService : INotificationService
    {
        public Task<IList<UserNotificationApiModel>> NotificationsAsync()
        {
            return Task.FromResult<IList<UserNotificationApiModel>>(new List<UserNotificationApiModel>());
        }

        /// <summary>
        /// There is none here to delete.
        /// </summary>
        public Task DeleteNotificationAsync(long id)
        {
            return Task.CompletedTask;
        }
    }
}
