using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CyveZo.Api.Model.SecuredMessenger
{
    /// <summary>
    /// A secured message as the server keeps it. TheMessage is encrypted on the device. The server
    /// sets Id, Username (the sender) and CreatedUtc when the message is sent.
    /// </summary>
    public class SecuredMessageApiModel
    {
        [JsonProperty("id")]
        public Guid Id { get; set; }

        /// <summary>
        /// The message this one replies to, or Guid.Empty.
        /// </summary>
        [JsonProperty("parentId")]
        public Guid ParentId { get; set; }

        [JsonProperty("username")]
        public string Username { get; set; } = string.Empty;

        [JsonProperty("receiverList")]
        public IList<MessageReceiverApiModel> ReceiverList { get; set; } = new List<MessageReceiverApiModel>();

        [JsonProperty("theMessage")]
        public string TheMessage { get; set; } = string.Empty;

        /// <summary>
        /// After this time the server no longer returns the message to its receivers.
        /// </summary>
        [JsonProperty("visibleUntil")]
        public DateTime VisibleUntil { get; set; } = DateTime.MaxValue;

        [JsonProperty("createdUtc")]
        public DateTime CreatedUtc { get; set; }
    }
}
