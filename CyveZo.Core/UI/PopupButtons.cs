using System;

namespace CyveZo.Core.UI
{
    /// <summary>
    /// The buttons of a popup, combined as flags; a result is a single one of them.
    /// </summary>
    [Flags]
    public enum PopupButtons
    {
        None = 0,
        Ok = 1,
        OK = Ok,
        Cancel = 2,
        OkCancel = Ok | Cancel,
        Exit = 4,
        Close = 8,
    }
}
