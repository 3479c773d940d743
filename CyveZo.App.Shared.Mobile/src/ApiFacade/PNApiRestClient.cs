/*
 * Wraps one RestCaller, built once for the given base URL and timeout, and posts device tokens
 * through it.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using CyveZo.Api;
using CyveZo.Api.Implementation;
using CyveZo.App.Shared.Mobile.ViewModels;

namespace CyveZo.App.Shared.Mobile.ApiFacade
{
    /// <summary>
    /// The calls to the push notification server.
    /// </summary>
    public class PNApiRestClient
    {
        private readonly RestCaller _caller;

        public PNApiRestClient(Uri baseUrl, TimeSpan timeout)
        {
            _caller = new RestCaller(new RestIdentity(string.Empty, string.Empty), baseUrl, timeout);
        }

        public Task SaveDeviceTokenAsync(DeviceTokenApiModel deviceTokenModel)
        {
            // Sends the model as a POST to a path relative to the base URL and returns SendAsync's
            // own task.
            return _caller.SendAsync(HttpMethod.Post, "api/devicetokens", deviceTokenModel);
        }
    }
}
