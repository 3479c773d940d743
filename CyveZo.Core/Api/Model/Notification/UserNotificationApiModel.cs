using System;
using Newtonsoft.Json;

namespace CyveZo.Api.Model.Notification
{
    /// <summary>
    /// A notification the server holds for the user, such as a secret shared with them. EventType
    /// names the event ("ShareSecret", ...).
    /// </summary>
    public class UserNotificationApiModel
    {
        [JsonProperty("eventType")]
        public string EventType { get; set; } = string.Empty;

        [JsonProperty("content")]
        public string Content { get; set; } = string.Empty;

        [JsonProperty("createdUtc")]
        public DateTime CreatedUtc { get; set; }
    }
}
