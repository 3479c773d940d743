using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using CyveZo.Api.Implementation;
using CyveZo.Api.Model.Notification;

namespace CyveZo.Api
{
    /// <summary>
    /// The notifications the account server holds for the identity.
    /// </summary>
    public class AxNotificationApiClient
    {
        private readonly RestCaller _caller;

        public AxNotificationApiClient(RestIdentity identity, Uri baseUrl, TimeSpan timeout)
        {
            _caller = new RestCaller(identity, baseUrl, timeout);
        }

        /// <summary>
        /// Newest first.
        /// </summary>
        public Task<IList<UserNotificationApiModel>> GetNotificationsAsync()
        {
            return _caller.SendAsync<IList<UserNotificationApiModel>>(HttpMethod.Get, "api/notifications");
        }

        /// <summary>
        /// Deletes the identity's notification; its id is its CreatedUtc in ticks.
        /// </summary>
        public async Task DeleteNotificationAsync(long id)
        {
            await _caller.SendAsync(HttpMethod.Delete, "api/notifications/" + id.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}
