/*
 * Extends the Xwt button backend with a call that applies the icon button's styling.
 */
namespace CyveZo.DesktopXwt.XwtBackend
{
    using Xwt.Backends;

    public interface IIconButtonBackend : IButtonBackend
    {
        void ApplyStyle();
    }
}
