// Stands in for the Xwt toolkit, handing on to GTK 3: plain value types, enums and event arguments.
namespace Xwt
{
    /// <summary>
    /// Unlike Xwt's Size, this struct has no == or != operators and no IsZero, so comparisons must
    /// go through Equals.
    /// </summary>
    public struct Size
    {
        public Size(double width, double height)
        {
            Width = width;
            Height = height;
        }

        public double Width { get; set; }

        public double Height { get; set; }

        public static readonly Size Zero = new Size(0, 0);
    }

    public struct Point
    {
        public Point(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }
    }

    public struct Rectangle
    {
        public Rectangle(double x, double y, double width, double height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public double X { get; set; }

        public double Y { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }
    }

    public struct WidgetSpacing
    {
        public WidgetSpacing(double left = 0, double top = 0, double right = 0, double bottom = 0)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public double Left { get; set; }

        public double Top { get; set; }

        public double Right { get; set; }

        public double Bottom { get; set; }

        public static implicit operator WidgetSpacing(double value)
        {
            return new WidgetSpacing(value, value, value, value);
        }
    }

    public struct SizeConstraint
    {
        public bool IsConstrained { get; set; }

        public double AvailableSize { get; set; }

        public static SizeConstraint Unconstrained => new SizeConstraint();
    }

    public enum WidgetPlacement
    {
        Fill,
        Start,
        Center,
        End,
    }

    public enum Orientation
    {
        Horizontal,
        Vertical,
    }

    public enum PackOrigin
    {
        Start,
        End,
    }

    public enum EllipsizeMode
    {
        None,
        Start,
        Middle,
        End,
    }

    public enum WrapMode
    {
        None,
        Word,
    }

    public enum Alignment
    {
        Start,
        Center,
        End,
    }

    public enum PointerButton
    {
        Left = 1,
        Middle = 2,
        Right = 3,
    }

    public enum CursorType
    {
        Arrow,
        Wait,
    }

    public enum ColumnSortDirection
    {
        Ascending,
        Descending,
    }

    [Flags]
    public enum DragDropAction
    {
        None = 0,
        Copy = 1,
        Move = 2,
        Link = 4,
    }

    /// <summary>
    /// Key values are GDK key values, so a GDK key event converts by a cast.
    /// </summary>
    public enum Key
    {
        /// <summary>
        /// Only Return is named in this stub, so any other GDK key becomes an unnamed Key value;
        /// Xwt's Key enum names the full key set.
        /// </summary>
        Return = 0xff0d,
    }

    public class ButtonEventArgs : EventArgs
    {
        public PointerButton Button { get; set; }

        public double X { get; set; }

        public double Y { get; set; }

        public Point Position => new Point(X, Y);

        public bool Handled { get; set; }
    }

    public class KeyEventArgs : EventArgs
    {
        public KeyEventArgs(Key key)
        {
            Key = key;
        }

        public Key Key { get; }

        public bool Handled { get; set; }
    }
}
