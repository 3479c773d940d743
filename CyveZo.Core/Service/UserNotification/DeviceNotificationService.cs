/*
 * Combines a local and a remote notification service by giving OnlineOrLocal.CallAsync one
 * delegate for each. Unlike the secrets and messenger versions, nothing from the remote side is
 * written locally here, so the local service holds only what it already had.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.Api.Model.Notification;
using CyveZo.Core.Service.Secrets;

namespace CyveZo.Core.Service.UserNotification
{
    /// <summary>
    /// The remote notification service while online, else the local one.
    /// </summary>
    public class DeviceNotificationService : INotificationService
    {
        private readonly LocalNotificationService _localService;

        private readonly INotificationService _remoteService;

        public DeviceNotificationService(LocalNotificationService localService, INotificationService remoteService)
        {
            _localService = localService ?? throw new ArgumentNullException(nameof(localService));
            _remoteService = remoteService ?? throw new ArgumentNullException(nameof(remoteService));
        }

        public Task<IList<UserNotificationApiModel>> NotificationsAsync()
        {
            return OnlineOrLocal.CallAsync(() => _remoteService.NotificationsAsync(), () => _localService.NotificationsAsync());
        }

        public Task DeleteNotificationAsync(long id)
        {
            // A deletion on the remote path is not repeated locally.
            return OnlineOrLocal.CallAsync(() => _remoteService.DeleteNotificationAsync(id), () => _localService.DeleteNotificationAsync(id));
        }
    }
}
