/*
 * Derives from Button with the label set to an empty string; ApplyStyle passes the styling request
 * to the platform backend, cast to IIconButtonBackend.
 */
using CyveZo.DesktopXwt.XwtBackend;
using Xwt;
using Xwt.Backends;


namespace CyveZo.DesktopXwt.Controls
{
    [BackendType(typeof(IIconButtonBackend))]
    public class IconButton : Button
    {
        public IconButton()
            : base()
        {
            Label = string.Empty;
        }

        public void ApplyStyle()
        {
            var backend = (BackendHost.Backend as IIconButtonBackend);
            backend.ApplyStyle();
        }
    }
}
