namespace CyveZo.Core.UI
{
    /// <summary>
    /// The version of the user settings that a platform keeps. A platform registers its own kind;
    /// no caller reads a member of it.
    /// </summary>
    public class UserSettingsVersion
    {
    }
}
