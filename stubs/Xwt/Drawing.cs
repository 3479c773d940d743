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
    }

    public enum FontWeight
    {
        Normal = 400,
        Medium = 500,
        Bold = 700,
    }

    /// <summary>
    /// An immutable Pango font description.
    /// </summary>
    public sealed class Font
    {
        private Font(string family, double size, FontWeight weight)
        {
            Family = family;
            Size = size;
            Weight = weight;
        }

        /// <summary>
        /// The system font is a fixed "Sans" at size 10 in this stub, whereas Xwt asks the running
        /// backend for the desktop's own font.
        /// </summary>
        public static Font SystemFont { get; } = new Font("Sans", 10, FontWeight.Normal);

        public string Family { get; }

        public double Size { get; }

        public FontWeight Weight { get; }

        public Font WithSize(double size) => new Font(Family, size, Weight);

        public Font WithWeight(FontWeight weight) => new Font(Family, Size, weight);

        internal Pango.FontDescription ToPango()
        {
            var description = Pango.FontDescription.FromString(Family + " " + Size.ToString(CultureInfo.InvariantCulture));
            description.Weight = (Pango.Weight)(int)Weight;
            return description;
        }
    }

    /// <summary>
    /// A bitmap held as a GDK pixbuf (PNG, ICO and the other formats gdk-pixbuf reads).
    /// </summary>
    public class Image
    {
        private Image(Gdk.Pixbuf pixbuf)
        {
            Pixbuf = pixbuf;
        }

        /// <summary>
        /// The GDK bitmap, for backends written outside this assembly (a tray icon).
        /// </summary>
        public Gdk.Pixbuf Pixbuf { get; }

        public Size Size => new Size(Pixbuf.Width, Pixbuf.Height);

        public static Image FromStream(Stream stream)
        {
            Xwt.GtkBackend.GtkHost.EnsureStarted();
            return new Image(new Gdk.Pixbuf(stream));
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

        public void ClosePath() => _cairo.ClosePath();

        public void StrokePreserve() => _cairo.StrokePreserve();

        public void Fill() => _cairo.Fill();

    }
}
