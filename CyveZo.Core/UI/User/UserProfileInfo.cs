namespace CyveZo.Core.UI.User
{
    /// <summary>
    /// A user who has signed in on this device.
    /// </summary>
    public class UserProfileInfo
    {
        public string UserEmail { get; set; } = string.Empty;

        public bool Active { get; set; }

        /// <summary>
        /// The plan of the user's account when last signed in, as its name.
        /// </summary>
        public string SubsType { get; set; } = string.Empty;
    }
}
