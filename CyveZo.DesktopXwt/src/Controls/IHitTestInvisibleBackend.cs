namespace CyveZo.DesktopXwt.Controls
{
    using Xwt.Backends;

    /// <summary>
    /// Table backend that lets pointer events through to what lies under it.
    /// </summary>
    public interface IHitTestInvisibleBackend : ITableBackend
    {
    }
}
