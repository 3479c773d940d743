/*
 * Extends the Xwt menu backend with a refresh of the top-level menu titles.
 */
namespace CyveZo.DesktopXwt.XwtBackend
{
    using Xwt.Backends;

    public interface ILocalizedMenuBackend : IMenuBackend
    {
        void RefreshTopLevelTitles();
    }
}
