using System.Collections.Generic;
using Newtonsoft.Json;

namespace CyveZo.Api.Model
{
    /// <summary>
    /// The signed-in user's account: its status, plan and key pairs.
    /// </summary>
    public class UserAccount
    {
        [JsonProperty("userName")]
        public string UserName { get; set; } = string.Empty;

        [JsonProperty("accountStatus")]
        public AccountStatus AccountStatus { get; set; }

        [JsonProperty("subscriptionLevel")]
        public SubscriptionLevel SubscriptionLevel { get; set; }

        [JsonProperty("accountKeys")]
        public IList<AccountKey> AccountKeys { get; set; } = new List<AccountKey>();

        /// <summary>
        /// The business master key pair; null when the account belongs to no business.
        /// </summary>
        [JsonProperty("masterKeyPair")]
        public AccountKey? MasterKeyPair { get; set; }

        /// <summary>
        /// The account's tag for the purchase page; null when the server gives none.
        /// </summary>
        [JsonProperty("tag")]
        public string? Tag { get; set; }

        [JsonProperty("groupMasterKeyPairs")]
        public IList<AccountKey> GroupMasterKeyPairs { get; set; } = new List<AccountKey>();
    }
}
