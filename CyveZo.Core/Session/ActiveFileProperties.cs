using System;
using Newtonsoft.Json;

namespace CyveZo.Core.Session
{
    /// <summary>
    /// What is kept about a recent file: when it was last used, when its decrypted copy was last
    /// encrypted, and the algorithm it is encrypted with.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ActiveFileProperties
    {
        [JsonConstructor]
        public ActiveFileProperties(DateTime lastActivityTimeUtc, DateTime lastEncryptionWriteTimeUtc, Guid cryptoId)
        {
            LastActivityTimeUtc = lastActivityTimeUtc;
            LastEncryptionWriteTimeUtc = lastEncryptionWriteTimeUtc;
            CryptoId = cryptoId;
        }

        [JsonProperty("lastActivityTimeUtc")]
        public DateTime LastActivityTimeUtc { get; }

        /// <summary>
        /// The write time of the decrypted copy when it was last encrypted; a later write time
        /// means the copy has changed since.
        /// </summary>
        [JsonProperty("lastEncryptionWriteTimeUtc")]
        public DateTime LastEncryptionWriteTimeUtc { get; }

        [JsonProperty("cryptoId")]
        public Guid CryptoId { get; }
    }
}
