using Newtonsoft.Json;

namespace CyveZo.App.Shared.Mobile.ViewModels
{
    /// <summary>
    /// This device's push notification token, as the notification server keeps it for a user.
    /// </summary>
    public class DeviceTokenApiModel
    {
        [JsonProperty("email")]
        public string UserEmail { get; set; } = string.Empty;

        [JsonProperty("deviceToken")]
        public string DeviceToken { get; set; } = string.Empty;

        [JsonProperty("platform")]
        public string Platform { get; set; } = string.Empty;
    }
}
