using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CyveZo.Api.Model.Secret
{
    /// <summary>
    /// A password manager secret as the server keeps it. The content is encrypted on the device;
    /// for a secret shared with the signed-in user, it is the copy encrypted for that user.
    /// </summary>
    public class SecretApiModel
    {
        [JsonProperty("secretGuid")]
        public Guid SecretGuid { get; set; }

        [JsonProperty("secretType")]
        public SecretType SecretType { get; set; }

        /// <summary>
        /// Set by the server to the user who stored the secret.
        /// </summary>
        [JsonProperty("owner")]
        public string Owner { get; set; } = string.Empty;

        [JsonProperty("encryptedSecret")]
        public string EncryptedSecret { get; set; } = string.Empty;

        /// <summary>
        /// Set by the server to the users the secret is shared with.
        /// </summary>
        [JsonProperty("sharedWith")]
        public IList<string> SharedWith { get; set; } = new List<string>();

        [JsonProperty("updatedUtc")]
        public DateTime UpdatedUtc { get; set; }
    }
}
