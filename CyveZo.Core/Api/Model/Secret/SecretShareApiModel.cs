using Newtonsoft.Json;

namespace CyveZo.Api.Model.Secret
{
    /// <summary>
    /// Shares a secret with a user: the secret's content encrypted for that user's public key.
    /// </summary>
    public class SecretShareApiModel
    {
        [JsonProperty("user")]
        public string User { get; set; } = string.Empty;

        [JsonProperty("encryptedSecret")]
        public string EncryptedSecret { get; set; } = string.Empty;
    }
}
