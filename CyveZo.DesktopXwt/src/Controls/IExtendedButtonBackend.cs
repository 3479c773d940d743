/*
 * Extends the Xwt button backend with a readable and writable enabled state.
 */
namespace CyveZo.DesktopXwt.Controls
{
    using Xwt.Backends;

    public interface IExtendedButtonBackend : IButtonBackend
    {
        bool Enabled
        {
            get;
            set;
        }
    }
}
