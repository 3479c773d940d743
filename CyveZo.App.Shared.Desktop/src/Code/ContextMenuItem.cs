/*
 * Lists the entries of the tray context menu that are handed to a tray click handler.
 */
namespace CyveZo.App.Shared.Desktop.Code
{
    public enum ContextMenuItem
    {
        None,
        Advanced,
        SignIn,
        SignOut,
        Exit,
    }
}
