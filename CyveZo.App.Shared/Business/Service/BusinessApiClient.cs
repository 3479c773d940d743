/*
 * Wraps one RestCaller for an identity and issues the business requests of the account server. The
 * two reads deserialize the answer straight into the models. The four updates go through
 * SendForResultAsync, which reads the answer as a JSON boolean. Subscription ids pass through
 * Uri.EscapeDataString before entering a path, while group ids are longs and go in as digits. For
 * subscription id "a b" and group 7, the master key path is
 * "api/business/a%20b/groups/7/masterkey".
 */
using System.Net.Http;
using CyveZo.Api;
using CyveZo.Api.Implementation;
using CyveZo.App.Shared.Business.Models;
using Newtonsoft.Json;

namespace CyveZo.App.Shared.Business.Service
{
    /// <summary>
    /// The business calls to the account server. The identity must be a member of a business;
    /// the server answers 404 otherwise.
    /// </summary>
    public class BusinessApiClient
    {
        private readonly RestCaller _caller;

        /// <summary>
        /// Builds the caller once, so every call of this client shares its identity, base address
        /// and timeout.
        /// </summary>
        public BusinessApiClient(RestIdentity identity, Uri baseUrl, TimeSpan timeout)
        {
            _caller = new RestCaller(identity, baseUrl, timeout);
        }

        public Task<BusinessDashboardApiModel> GetDashboardAsync()
        {
            return _caller.SendAsync<BusinessDashboardApiModel>(HttpMethod.Get, "api/business/dashboard");
        }

        public Task<List<BusinessGroupDetailApiModel>> GetGroupDetailsAsync(string businessSubscriptionId)
        {
            return _caller.SendAsync<List<BusinessGroupDetailApiModel>>(HttpMethod.Get, "api/business/" + Uri.EscapeDataString(businessSubscriptionId) + "/groups");
        }

        public Task<bool> PutMasterKeyAsync(long groupId, string businessSubscriptionId, bool isMasterKeyEnabled)
        {
            // The anonymous object carries the flag under the property name isMasterKeyEnabled.
            return SendForResultAsync(HttpMethod.Put, "api/business/" + Uri.EscapeDataString(businessSubscriptionId) + "/groups/" + groupId + "/masterkey", new { isMasterKeyEnabled });
        }

        public Task<bool> PutMasterKeyApprovalAsync(long groupId, bool approve)
        {
            // Needs no subscription id and sends no body; the last path segment, approve or
            // decline, carries the choice.
            return SendForResultAsync(HttpMethod.Put, "api/business/groups/" + groupId + "/masterkey/" + (approve ? "approve" : "decline"), null);
        }

        public Task<bool> PutOwnerAsync(string newOwner, string businessSubscriptionId)
        {
            // The new owner goes in the body as newOwner, not in the path, so it needs no
            // escaping.
            return SendForResultAsync(HttpMethod.Put, "api/business/" + Uri.EscapeDataString(businessSubscriptionId) + "/owner", new { newOwner });
        }

        public Task<bool> PutDetailsAsync(string businessSubscriptionId, BusinessDetailsUpdateApiModel details)
        {
            return SendForResultAsync(HttpMethod.Put, "api/business/" + Uri.EscapeDataString(businessSubscriptionId) + "/details", details);
        }

        /// <summary>
        /// The server answers true when it did what was asked, false when it refused.
        /// </summary>
        private async Task<bool> SendForResultAsync(HttpMethod method, string path, object? body)
        {
            string answer = await _caller.SendAsync(method, path, body);
            // An answer that is not a JSON boolean makes DeserializeObject throw instead of
            // returning false.
            return JsonConvert.DeserializeObject<bool>(answer);
        }
    }
}
