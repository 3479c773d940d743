/*
 * Defines the font sizes and the five fonts built from them for the styling code. The static
 * constructor derives each font from the system font with one of the size constants, adding Medium
 * weight to LargeFontMedium and Bold to ExtraSmallFont, so all five are set before first access
 * and only private setters can replace them.
 */
using System;
using Xwt;
using Xwt.Drawing;

namespace CyveZo.DesktopXwt.Styles
{
    public static class TextStyles
    {
        public const Double LargeFontSize = 15;
        public const Double NormalFontSize = 13;
        public const Double SmallFontSize = 11;
        public const Double ExtraSmallFontSize = 9;

        static TextStyles()
        {
            LargeFontMedium = Xwt.Drawing.Font.SystemFont.WithSize(LargeFontSize).WithWeight(FontWeight.Medium);
            LargeFont = Xwt.Drawing.Font.SystemFont.WithSize(LargeFontSize);
            NormalFont = Xwt.Drawing.Font.SystemFont.WithSize(NormalFontSize);
            SmallFont = Xwt.Drawing.Font.SystemFont.WithSize(SmallFontSize);
            ExtraSmallFont = Xwt.Drawing.Font.SystemFont.WithSize(ExtraSmallFontSize).WithWeight(FontWeight.Bold);
        }

        public static Font LargeFontMedium { get; private set; }
        public static Font LargeFont { get; private set; }
        public static Font ExtraSmallFont { get; private set; }
        public static Font SmallFont { get; private set; }
        public static Font NormalFont { get; private set; }
    }
}
