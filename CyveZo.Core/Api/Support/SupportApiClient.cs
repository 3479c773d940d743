using System;
using System.Net.Http;
using System.Threading.Tasks;
using CyveZo.Api.Implementation;
using Newtonsoft.Json;

namespace CyveZo.Api
{
    /// <summary>
    /// Feedback and support messages to the account server, and the account's choice of the free
    /// Viewer plan.
    /// </summary>
    public class SupportApiClient
    {
        private readonly RestCaller _caller;

        public SupportApiClient(RestIdentity identity, Uri baseUrl, TimeSpan timeout)
        {
            _caller = new RestCaller(identity, baseUrl, timeout);
        }

        /// <summary>
        /// Sends a message; kind is "feedback" or "support".
        /// </summary>
        public async Task PostMessageAsync(string kind, string subject, string text)
        {
            await _caller.SendAsync(HttpMethod.Post, "api/support/" + kind, new SupportMessageApiModel { Subject = subject, Text = text });
        }

        /// <summary>
        /// Sets up the identity's account on the free Viewer plan.
        /// </summary>
        public async Task PutMyAccountViewerPlanAsync()
        {
            await _caller.SendAsync(HttpMethod.Put, "api/users/my/account/viewerplan");
        }

        private class SupportMessageApiModel
        {
            [JsonProperty("subject")]
            public string Subject { get; set; } = string.Empty;

            [JsonProperty("text")]
            public string Text { get; set; } = string.Empty;
        }
    }
}
