using CyveZo.Api.Model;
using Newtonsoft.Json;

namespace CyveZo.Api.Account.GetAccount
{
    /// <summary>
    /// The server's answer to a status request for an address.
    /// </summary>
    public class AccountStatusResponse
    {
        [JsonProperty("status")]
        public AccountStatus Status { get; set; }
    }
}
