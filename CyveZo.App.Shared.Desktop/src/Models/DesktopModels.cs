/*
 * Enumerations for loader placement, the state of a security item and the kinds of quick action in
 * the desktop UI.
 */
namespace CyveZo.App.Shared.Desktop.Models
{
    public enum LoaderMode
    {
        Body,
        FullPage,
        FullScreen,
        Inline,
        Overlay,
    }

    public enum SecurityItemState
    {
        Active,
        Warning,
        Locked,
    }

    public enum QuickActionType
    {
        None,
        OpenSecured,
        Encrypt,
        Decrypt,
        ShareKey,
    }
}
