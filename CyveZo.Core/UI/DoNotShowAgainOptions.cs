using System;

namespace CyveZo.Core.UI
{
    /// <summary>
    /// The messages a user may choose not to see again, kept as flags in
    /// <see cref="UserSettings.DoNotShowAgain"/>.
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
