// Stands in for the Xwt toolkit, handing on to GTK 3: plain value types, enums and event arguments.
namespace Xwt
{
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

        public Size Size => new Size(Width, Height);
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
        Character,
        WordAndCharacter,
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
        Hand,
        IBeam,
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
        All = Copy | Move | Link,
    }

    [Flags]
    public enum ModifierKeys
    {
        None = 0,
        Shift = 1,
        Control = 2,
        Alt = 4,
        Command = 8,
    }

    /// <summary>
    /// Key values are GDK key values, so a GDK key event converts by a cast.
    /// </summary>
    public enum Key
    {
        Tab = 0xff09,
        Return = 0xff0d,
        Escape = 0xff1b,
        Space = 0x20,
        Delete = 0xffff,
        BackSpace = 0xff08,
        Up = 0xff52,
        Down = 0xff54,
        Left = 0xff51,
        Right = 0xff53,
        NumPadEnter = 0xff8d,
    }

    public class ButtonEventArgs : EventArgs
    {
        public PointerButton Button { get; set; }

        public double X { get; set; }

        public double Y { get; set; }

        public Point Position => new Point(X, Y);

        public int MultiplePress { get; set; }

        public bool Handled { get; set; }
    }

    public class MouseMovedEventArgs : EventArgs
    {
        public double X { get; set; }

        public double Y { get; set; }

        public bool Handled { get; set; }
    }

    public class KeyEventArgs : EventArgs
    {
        public KeyEventArgs(Key key, ModifierKeys modifiers)
        {
            Key = key;
            Modifiers = modifiers;
        }

        public Key Key { get; }

        public ModifierKeys Modifiers { get; }

        public bool Handled { get; set; }
    }
}
