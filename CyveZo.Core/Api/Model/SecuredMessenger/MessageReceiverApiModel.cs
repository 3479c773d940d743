using System;
using Newtonsoft.Json;

namespace CyveZo.Api.Model.SecuredMessenger
{
    /// <summary>
    /// A receiver of a secured message and when the receiver read it (DateTime.MinValue: unread).
    /// </summary>
    public class MessageReceiverApiModel
    {
        [JsonProperty("user")]
        public string User { get; set; } = string.Empty;

        [JsonProperty("readUtc")]
        public DateTime ReadUtc { get; set; } = DateTime.MinValue;
    }
}
