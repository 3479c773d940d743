using Newtonsoft.Json;

namespace CyveZo.Api.Model.Account
{
    /// <summary>
    /// The verification code sent to the address, given back when the account's password is set.
    /// </summary>
    public class VerificationApiModel
    {
        [JsonProperty("code")]
        public string Code { get; set; } = string.Empty;
    }
}
