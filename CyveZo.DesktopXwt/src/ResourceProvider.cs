using Xwt.Drawing;

namespace CyveZo.DesktopXwt
{
    /// <summary>
    /// The program's images by file name. The image files are not in the repository, so each one
    /// is a blank (transparent) placeholder of icon size.
    /// </summary>
    public static class ResourceProvider
    {
        private const int PlaceholderSize = 16;

        public static Image GetImage(string name)
        {
            var pixbuf = new Gdk.Pixbuf(Gdk.Colorspace.Rgb, true, 8, PlaceholderSize, PlaceholderSize);
            pixbuf.Fill(0);
            return Image.FromStream(new System.IO.MemoryStream(pixbuf.SaveToBuffer("png")));
        }
    }
}
