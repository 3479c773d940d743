using CyveZo.Api.Model.SecuredMessenger;
using CyveZo.App.Shared.Helpers;
using CyveZo.Core.Crypto;
using CyveZo.Core.SecuredMessenger;
using Newtonsoft.Json;

namespace CyveZo.App.Shared.ViewModels.SecuredMessenger
{
    /// <summary>
    /// The clear content of a message as the device encrypts it into the server's TheMessage.
    /// </summary>
    internal class MessagePayload
    {
        [JsonProperty("text")]
        public string Text { get; set; } = string.Empty;

        [JsonProperty("visibility")]
        public SecureMsgrVisibility Visibility { get; set; }

        /// <summary>
        /// Opens a message of the engine; a message the identity cannot open shows no text.
        /// </summary>
        public static SecuredMessage Open(SecuredMessageApiModel message, LogOnIdentity identity)
        {
            string? json = SecretCrypto.Decrypt(message.TheMessage, identity);
            MessagePayload payload = (json == null ? null : JsonConvert.DeserializeObject<MessagePayload>(json)) ?? new MessagePayload();
            return new SecuredMessage
            {
                Id = message.Id,
                ParentId = message.ParentId,
                CreatedUtc = message.CreatedUtc,
                Message = new SecuredMessageContent
                {
                    TheMessage = payload.Text,
                    Username = message.Username,
                    ReceiverList = message.ReceiverList.Select(r => new SecuredMessageReceiver { User = r.User, Read = r.ReadUtc }).ToList(),
                    Visibility = payload.Visibility,
                    VisibleUntil = message.VisibleUntil,
                },
            };
        }
    }
}
