using Xwt.Drawing;

namespace CyveZo.DesktopXwt
{
    public static class XwtExtensions
    {
        /// <summary>
        /// The debug colour in builds with DEBUG_LAYOUT defined, to see where each box lies; the
        /// colour itself otherwise.
        /// </summary>
        public static Color ForDebug(this Color color, Color debugColor)
        {
#if DEBUG_LAYOUT
            return debugColor;
#else
            return color;
#endif
        }
    }
}
