using Newtonsoft.Json;

namespace CyveZo.Api.Model
{
    /// <summary>
    /// The version of the account server's API.
    /// </summary>
    public class ApiVersion
    {
        /// <summary>
        /// Stands for an unknown version, when the server could not be asked.
        /// </summary>
        public static readonly ApiVersion Zero = new ApiVersion { Version = "0.0" };

        [JsonProperty("version")]
        public string Version { get; set; } = string.Empty;
    }
}
