/*
 * Holds a single NativeProperty for MenuItem string values, created once in a static field so
 * every caller reads the same instance.
 */
using CyveZo.DesktopXwt.XwtBackend;
using Xwt;

namespace CyveZo.DesktopXwt.Extensions
{
    public static class MenuItemExtensions
    {
        public static NativeProperty<MenuItem, string> TooltipProperty
        {
            get { return _tooltipProperty; }
        }

        private static NativeProperty<MenuItem, string> _tooltipProperty = new NativeProperty<MenuItem, string>("TooltipProperty");
    }
}
