/*
 * Enumerates the enter-button kinds a control may use: default, done or next.
 */
namespace CyveZo.App.Shared.Mobile.UI.Controls
{
    public enum EnterButtonKind
    {
        Default,
        Done,
        Next,
    }
}
