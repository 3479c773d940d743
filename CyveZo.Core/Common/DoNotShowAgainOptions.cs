using System;

namespace CyveZo.Common
{
    /// <summary>
    /// The messages a user may choose not to see again, kept as flags in
    /// CyveZo.Core.UI.UserSettings.DoNotShowAgain.
    /// </summary>
    [Flags]
    public enum DoNotShowAgainOptions
    {
        None = 0,
        FileEncryptedWithPassword = 1,
        RenewSubscriptionDialog = 2,
        Show = 4,
        Never = 8,
    }
}
