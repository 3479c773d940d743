using CyveZo.Core.UI;

namespace CyveZo.App.MacOS.Platforms.MacCatalyst.Implementation
{
    /// <summary>
    /// The Mac's kind of user settings version.
    /// </summary>
    public class MacUserSettingsVersion : UserSettingsVersion
    {
    }
}
