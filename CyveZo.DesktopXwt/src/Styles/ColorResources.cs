/*
 * Fixed palette shared by the styling code, such as GlobalStyles. Eight colors are parsed from hex
 * strings by Color.FromName and three are built from byte components by Color.FromBytes; each
 * initializer runs once, so every read returns the same value.
 */
using Xwt;
using Xwt.Drawing;
using CyveZo.Abstractions;
using CyveZo.DesktopXwt.Utility;

namespace CyveZo.DesktopXwt.Styles
{
    public static class ColorResources
    {
        public static Color BackgroundGrayColor { get; } = Color.FromName("#E3E5E6");
        public static Color ButtonBackgroundGray { get; } = Color.FromName("#B1B2B5");
        public static Color TextColor { get; } = Color.FromName("#474B4C");
        public static Color RedColor { get; } = Color.FromName("#D2232B");
        public static Color BlueColor { get; } = Color.FromName("#3A6AB3");
        public static Color TextGrayColor { get; } = Color.FromName("#626566");
        public static Color LightGrayColor { get; } = Color.FromName("#F1F1F2");
        public static Color BorderColor { get; } = Color.FromName("#A8A9AD");

        public static Color WarningColor { get; } = Color.FromBytes(194, 145, 12);
        public static Color ErrorColor { get; } = Color.FromBytes(234, 95, 76);
        public static Color OkColor { get; } = Color.FromBytes(134, 185, 110);
    }
}
