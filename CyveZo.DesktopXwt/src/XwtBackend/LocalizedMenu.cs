namespace CyveZo.DesktopXwt
{
    using CyveZo.DesktopXwt.XwtBackend;
    using Xwt;
    using Xwt.Backends;

    /// <summary>
    /// A menu whose top-level titles can be taken again from its items after the language changed.
    /// </summary>
    [BackendType(typeof(ILocalizedMenuBackend))]
    public class LocalizedMenu : Menu
    {
        public void RefreshTopLevelTitles()
        {
            ((ILocalizedMenuBackend)BackendHost.Backend).RefreshTopLevelTitles();
        }
    }
}
