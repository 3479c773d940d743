using Newtonsoft.Json;

namespace CyveZo.Api.Model.Account
{
    /// <summary>
    /// Asks the server to create an account for an address and send it a verification code.
    /// </summary>
    public class SignupApiModel
    {
        [JsonProperty("email")]
        public string Email { get; set; } = string.Empty;

        [JsonProperty("culture")]
        public string Culture { get; set; } = string.Empty;

        [JsonProperty("utmTag")]
        public string UtmTag { get; set; } = string.Empty;
    }
}
