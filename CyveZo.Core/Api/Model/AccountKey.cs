using System;
using Newtonsoft.Json;

namespace CyveZo.Api.Model
{
    /// <summary>
    /// A key pair of a user as the server keeps it: the public key in PEM, and the private key in
    /// PEM already encrypted by the device with the user's passphrase. For another user's public
    /// key, PrivateEncryptedPem is empty.
    /// </summary>
    public class AccountKey
    {
        [JsonProperty("user")]
        public string User { get; set; } = string.Empty;

        [JsonProperty("thumbprint")]
        public string Thumbprint { get; set; } = string.Empty;

        [JsonProperty("timestamp")]
        public DateTime Timestamp { get; set; }

        [JsonProperty("publicPem")]
        public string PublicPem { get; set; } = string.Empty;

        [JsonProperty("privateEncryptedPem")]
        public string PrivateEncryptedPem { get; set; } = string.Empty;

        /// <summary>
        /// The private key in PEM of a key pair the server made when the user was invited, given
        /// only to the user, whose device then sends it back encrypted; else empty.
        /// </summary>
        [JsonProperty("privatePem")]
        public string PrivatePem { get; set; } = string.Empty;
    }
}
