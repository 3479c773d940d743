/*
 * Exposes a list view column's width and whether it expands to fill space.
 */
namespace CyveZo.DesktopXwt.XwtBackend
{
    public interface IExtendedListViewColumnBackend
    {
        double Width { get; set; }

        bool Expands { get; set; }
    }
}
