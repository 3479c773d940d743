/*
 * Passes notification reads and deletions straight to the AxNotificationApiClient given at
 * construction. It returns the client's tasks without awaiting them, so any fault or cancellation
 * reaches the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.Api;
using CyveZo.Api.Model.Notification;
using CyveZo.Core.Service.UserNotification;

namespace CyveZo.Core.Service.Secrets
{
    /// <summary>
    /// The notifications on the account server, through its API client.
    /// </summary>
    public class ApiNotificationService : INotificationService
    {
        private readonly AxNotificationApiClient _apiClient;

        public ApiNotificationService(AxNotificationApiClient apiClient)
        {
            // A null client fails here, at construction, rather than at the first call.
            _apiClient = apiClient ?? throw new ArgumentNullException(nameof(apiClient));
        }

        public Task<IList<UserNotificationApiModel>> NotificationsAsync()
        {
            return _apiClient.GetNotificationsAsync();
        }

        public Task DeleteNotificationAsync(long id)
        {
            return _apiClient.DeleteNotificationAsync(id);
        }
    }
}
