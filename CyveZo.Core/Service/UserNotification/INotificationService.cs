using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.Api.Model.Notification;

namespace CyveZo.Core.Service.UserNotification
{
    /// <summary>
    /// The notifications the account server holds for an identity, such as a secret shared with
    /// it.
    /// </summary>
    public interface INotificationService
    {
        /// <summary>
        /// Newest first.
        /// </summary>
        Task<IList<UserNotificationApiModel>> NotificationsAsync();

        /// <summary>
        /// Deletes the notification for good; its id is its CreatedUtc in ticks.
        /// </summary>
        Task DeleteNotificationAsync(long id);
    }
}
