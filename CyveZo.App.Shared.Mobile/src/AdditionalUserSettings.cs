using CyveZo.Core.Crypto;

namespace CyveZo.App.Shared.Mobile
{
    /// <summary>
    /// The settings the mobile app keeps for one signed-in user, beside the shared user settings;
    /// made for each identity by the type map.
    /// </summary>
    public class AdditionalUserSettings
    {
        /// <summary>
        /// Nothing is kept for a user yet beyond the shared settings.
        /// </summary>
        public AdditionalUserSettings(LogOnIdentity identity)
        {
        }
    }
}
