/*
 * Answers the business loads from a process-wide store keyed by the user's email. It asks
 * BusinessApiClient only when nothing is kept or Refresh was called. KeptOrAsk is the read path:
 * it checks the store, asks the server, and on an OfflineApiException falls back to the kept
 * answer and marks the app offline. ActAsync is the write path: it runs the request and, when the
 * server reports success, clears every key of that user. The store is static, so all instances for
 * the same email share the same answers.
 */
using System.Collections.Concurrent;
using CyveZo.App.Shared.Business.Models;
using CyveZo.Common;
using CyveZo.Core;
using CyveZo.Core.Crypto;

namespace CyveZo.App.Shared.Business.Service
{
    /// <summary>
    /// The business of an identity through the account server. What the server answered is kept
    /// for the user while the application runs: the next loads answer from it until Refresh, and
    /// when the server cannot be reached. An action the server takes forgets it.
    /// </summary>
    public class BusinessService : IBusinessService
    {
        /// <summary>
        /// Values are stored as object and cast back on read, so a given key must always be asked
        /// with the same type. Keys are the lowercased email, "/", then "dashboard" or "groups/"
        /// followed by the subscription id.
        /// </summary>
        private static readonly ConcurrentDictionary<string, object> _kept = new ConcurrentDictionary<string, object>();

        private readonly BusinessApiClient _client;

        /// <summary>
        /// Once set, every later load of this instance asks the server instead of the store, while
        /// still storing each new answer.
        /// </summary>
        private bool _refresh;

        public BusinessService(LogOnIdentity identity)
            : this(identity, new BusinessApiClient(identity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout))
        {
        }

        public BusinessService(LogOnIdentity identity, BusinessApiClient client)
        {
            Identity = identity;
            _client = client;
        }

        public LogOnIdentity Identity { get; }

        public void Refresh()
        {
            _refresh = true;
        }

        public Task<BusinessDashboardApiModel> DashboardAsync()
        {
            return KeptOrAsk("dashboard", () => _client.GetDashboardAsync());
        }

        /// <summary>
        /// Awaited so the List the client returns can be handed back as an IReadOnlyList.
        /// </summary>
        public async Task<IReadOnlyList<BusinessGroupDetailApiModel>> GroupDetailsAsync(string businessSubscriptionId)
        {
            return await KeptOrAsk("groups/" + businessSubscriptionId, () => _client.GetGroupDetailsAsync(businessSubscriptionId));
        }

        public Task<bool> UpdateMasterKeyAsync(long groupId, string businessSubscriptionId, bool isMasterKeyEnabled)
        {
            return ActAsync(() => _client.PutMasterKeyAsync(groupId, businessSubscriptionId, isMasterKeyEnabled));
        }

        public Task<bool> ApproveMasterKeyAsync(long groupId)
        {
            return ActAsync(() => _client.PutMasterKeyApprovalAsync(groupId, approve: true));
        }

        public Task<bool> DeclineMasterKeyAsync(long groupId)
        {
            return ActAsync(() => _client.PutMasterKeyApprovalAsync(groupId, approve: false));
        }

        public Task<bool> TransferOwnershipAsync(string newOwner, string businessSubscriptionId)
        {
            return ActAsync(() => _client.PutOwnerAsync(newOwner, businessSubscriptionId));
        }

        public Task<bool> UpdateDetailsAsync(string businessSubscriptionId, BusinessDetailsUpdateApiModel details)
        {
            return ActAsync(() => _client.PutDetailsAsync(businessSubscriptionId, details));
        }

        /// <summary>
        /// Lowercasing makes two spellings of the same address share one set of entries.
        /// </summary>
        private string Key(string what) => Identity.UserEmail.Address.ToLowerInvariant() + "/" + what;

        /// <summary>
        /// Offline, answers from what was kept, or throws the OfflineApiException when nothing was.
        /// </summary>
        private async Task<T> KeptOrAsk<T>(string what, Func<Task<T>> ask) where T : class
        {
            string key = Key(what);
            if (!_refresh && _kept.TryGetValue(key, out object? kept))
            {
                return (T)kept;
            }

            try
            {
                T answer = await ask();
                _kept[key] = answer;
                return answer;
            }
            catch (OfflineApiException) when (_kept.ContainsKey(key))
            {
                Resolve.New<CyveZoOnlineState>().IsOffline = true;
                return (T)_kept[key];
            }
        }

        private async Task<bool> ActAsync(Func<Task<bool>> act)
        {
            bool done = await act();
            if (done)
            {
                // The empty name yields the lowercased email plus "/", the prefix every key of
                // this user begins with, so both dashboard and group entries are dropped.
                string prefix = Key(string.Empty);
                foreach (string key in _kept.Keys.Where(k => k.StartsWith(prefix, StringComparison.Ordinal)))
                {
                    // TryRemove tolerates a key that another call already removed in between.
                    _kept.TryRemove(key, out _);
                }
            }
            return done;
        }
    }
}
