// Stands in for the Xwt toolkit, handing on to GTK 3: colours, fonts, images and the cairo drawing context.
using System.Globalization;

namespace Xwt.Drawing
{
    public struct Color
    {
        public Color(double red, double green, double blue, double alpha = 1.0)
        {
            Red = red;
            Green = green;
            Blue = blue;
            Alpha = alpha;
        }

        public double Red { get; set; }

        public double Green { get; set; }

        public double Blue { get; set; }

        public double Alpha { get; set; }

        public static Color FromBytes(byte red, byte green, byte blue, byte alpha = 255)
        {
            return new Color(red / 255.0, green / 255.0, blue / 255.0, alpha / 255.0);
        }

        /// <summary>
        /// Takes "#RRGGBB", "#RRGGBBAA" or a named colour of Colors.
        /// </summary>
        public static Color FromName(string name)
        {
            if (name.StartsWith("#", StringComparison.Ordinal))
            {
                uint value = uint.Parse(name.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                if (name.Length == 7)
                {
                    return FromBytes((byte)(value >> 16), (byte)(value >> 8), (byte)value);
                }
                return FromBytes((byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value);
            }
            var property = typeof(Colors).GetProperty(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.IgnoreCase);
            if (property == null)
            {
                throw new ArgumentException("Unknown colour " + name, nameof(name));
            }
            return (Color)property.GetValue(null);
        }

        public Color WithAlpha(double alpha)
        {
            return new Color(Red, Green, Blue, alpha);
        }

        internal Gdk.RGBA ToGdk()
        {
            return new Gdk.RGBA { Red = Red, Green = Green, Blue = Blue, Alpha = Alpha };
        }

        public static bool operator ==(Color a, Color b) => a.Equals(b);

        public static bool operator !=(Color a, Color b) => !a.Equals(b);

        public override bool Equals(object obj) => obj is Color c && c.Red == Red && c.Green == Green && c.Blue == Blue && c.Alpha == Alpha;

        public override int GetHashCode() => HashCode.Combine(Red, Green, Blue, Alpha);
    }

    public static class Colors
    {
        public static Color Transparent => new Color(0, 0, 0, 0);

        public static Color Black => new Color(0, 0, 0);

        public static Color White => new Color(1, 1, 1);

        public static Color Red => new Color(1, 0, 0);

        public static Color Green => Color.FromBytes(0, 128, 0);

        public static Color Blue => new Color(0, 0, 1);

        public static Color Yellow => new Color(1, 1, 0);

        public static Color Purple => Color.FromBytes(128, 0, 128);

        public static Color Pink => Color.FromBytes(255, 192, 203);

        public static Color Moccasin => Color.FromBytes(255, 228, 181);

        public static Color Gray => Color.FromBytes(128, 128, 128);
    }

    public enum FontWeight
    {
        Thin = 100,
        Light = 300,
        Normal = 400,
        Medium = 500,
        Semibold = 600,
        Bold = 700,
        Heavy = 900,
    }

    public enum FontStyle
    {
        Normal,
        Oblique,
        Italic,
    }

    /// <summary>
    /// An immutable Pango font description.
    /// </summary>
    public sealed class Font
    {
        private Font(string family, double size, FontWeight weight, FontStyle style)
        {
            Family = family;
            Size = size;
            Weight = weight;
            Style = style;
        }

        public static Font SystemFont { get; } = new Font("Sans", 10, FontWeight.Normal, FontStyle.Normal);

        public string Family { get; }

        public double Size { get; }

        public FontWeight Weight { get; }

        public FontStyle Style { get; }

        public Font WithSize(double size) => new Font(Family, size, Weight, Style);

        public Font WithWeight(FontWeight weight) => new Font(Family, Size, weight, Style);

        public Font WithStyle(FontStyle style) => new Font(Family, Size, Weight, style);

        public Font WithFamily(string family) => new Font(family, Size, Weight, Style);

        internal Pango.FontDescription ToPango()
        {
            var description = Pango.FontDescription.FromString(Family + " " + Size.ToString(CultureInfo.InvariantCulture));
            description.Weight = (Pango.Weight)(int)Weight;
            description.Style = (Pango.Style)(int)Style;
            return description;
        }
    }

    /// <summary>
    /// A bitmap held as a GDK pixbuf, drawn at Size.
    /// </summary>
    public class Image
    {
        internal Image(Gdk.Pixbuf pixbuf, Size size)
        {
            Pixbuf = pixbuf;
            Size = size;
        }

        internal Gdk.Pixbuf Pixbuf { get; }

        public Size Size { get; }

        public double Width => Size.Width;

        public double Height => Size.Height;

        public static Image FromStream(Stream stream)
        {
            Xwt.GtkBackend.GtkHost.EnsureStarted();
            var pixbuf = new Gdk.Pixbuf(stream);
            return new Image(pixbuf, new Size(pixbuf.Width, pixbuf.Height));
        }

        public static Image FromFile(string file)
        {
            using (FileStream stream = File.OpenRead(file))
            {
                return FromStream(stream);
            }
        }

        public Image WithSize(double width, double height) => new Image(Pixbuf, new Size(width, height));

        public Image WithSize(Size size) => WithSize(size.Width, size.Height);

        internal Gdk.Pixbuf ToScaledPixbuf()
        {
            int width = Math.Max(1, (int)Size.Width);
            int height = Math.Max(1, (int)Size.Height);
            return width == Pixbuf.Width && height == Pixbuf.Height ? Pixbuf : Pixbuf.ScaleSimple(width, height, Gdk.InterpType.Bilinear);
        }
    }

    /// <summary>
    /// Drawing on a cairo context; angles are in degrees.
    /// </summary>
    public class Context
    {
        private readonly Cairo.Context _cairo;

        internal Context(Cairo.Context cairo)
        {
            _cairo = cairo;
        }

        public void Save() => _cairo.Save();

        public void Restore() => _cairo.Restore();

        public void Translate(double x, double y) => _cairo.Translate(x, y);

        public void SetColor(Color color) => _cairo.SetSourceRGBA(color.Red, color.Green, color.Blue, color.Alpha);

        public void SetLineWidth(double width) => _cairo.LineWidth = width;

        public void Arc(double xc, double yc, double radius, double angle1, double angle2) => _cairo.Arc(xc, yc, radius, angle1 * Math.PI / 180, angle2 * Math.PI / 180);

        public void MoveTo(double x, double y) => _cairo.MoveTo(x, y);

        public void LineTo(double x, double y) => _cairo.LineTo(x, y);

        public void Rectangle(double x, double y, double width, double height) => _cairo.Rectangle(x, y, width, height);

        public void ClosePath() => _cairo.ClosePath();

        public void Stroke() => _cairo.Stroke();

        public void StrokePreserve() => _cairo.StrokePreserve();

        public void Fill() => _cairo.Fill();

        public void FillPreserve() => _cairo.FillPreserve();
    }
}
