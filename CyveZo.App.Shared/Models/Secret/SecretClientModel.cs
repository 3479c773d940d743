using CyveZo.Api.Model.Secret;
using Newtonsoft.Json;

namespace CyveZo.App.Shared.Models.Secret
{
    /// <summary>
    /// The clear content of a secret as the device encrypts it into the server's EncryptedSecret,
    /// one set of fields for each kind.
    /// </summary>
    public class SecretClientModel
    {
        [JsonIgnore]
        public Guid SecretGuid { get; set; }

        [JsonProperty("type")]
        public SecretType Type { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; } = string.Empty;

        [JsonProperty("title")]
        public string Title { get; set; } = string.Empty;

        [JsonProperty("url")]
        public string Url { get; set; } = string.Empty;

        [JsonProperty("username")]
        public string Username { get; set; } = string.Empty;

        [JsonProperty("password")]
        public string Password { get; set; } = string.Empty;

        [JsonProperty("cardNumber")]
        public string CardNumber { get; set; } = string.Empty;

        [JsonProperty("nameOnCard")]
        public string NameOnCard { get; set; } = string.Empty;

        [JsonProperty("securityCode")]
        public string SecurityCode { get; set; } = string.Empty;

        [JsonProperty("expirationDate")]
        public string ExpirationDate { get; set; } = string.Empty;

        [JsonProperty("note")]
        public string Note { get; set; } = string.Empty;

        /// <summary>
        /// The owner and the users it is shared with come from the server, not from the content.
        /// </summary>
        [JsonIgnore]
        public string OwnerEmail { get; set; } = string.Empty;

        [JsonIgnore]
        public IList<string> SharedWith { get; set; } = new List<string>();

        [JsonIgnore]
        public DateTime UpdatedUtc { get; set; }
    }
}
