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

        [JsonProperty("groupMasterKeyPairs")]
        public IList<AccountKey> GroupMasterKeyPairs { get; set; } = new List<AccountKey>();
    }
}
