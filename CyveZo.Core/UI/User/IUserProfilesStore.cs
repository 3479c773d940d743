using System.Collections.Generic;

namespace CyveZo.Core.UI.User
{
    /// <summary>
    /// The users who have signed in on this device, one of them the active one.
    /// </summary>
    public interface IUserProfilesStore
    {
        IEnumerable<UserProfileInfo> Profiles { get; }

        /// <summary>
        /// The active profile, or a profile with an empty e-mail when none is active.
        /// </summary>
        UserProfileInfo ActiveProfile { get; }

        /// <summary>
        /// Keeps these profiles instead of the ones kept before.
        /// </summary>
        void Save(IEnumerable<UserProfileInfo> profiles);
    }
}
