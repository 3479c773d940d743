// Stands in for the Xwt toolkit, handing on to GTK 3: boxes, tables, scroll views, frames and canvases.
using Xwt.Backends;
using Xwt.Drawing;
using Xwt.GtkBackend;

namespace Xwt
{
    public interface IBoxBackend : IWidgetBackend
    {
    }

    /// <summary>
    /// A GTK box. The PackStart/PackEnd margins of -1 leave the widget's own margins alone; a
    /// last margin of 0 or more is put on every side.
    /// </summary>
    [BackendType(typeof(IBoxBackend))]
    public class Box : Widget
    {
        private readonly List<Widget> _children = new List<Widget>();

        public Box(Orientation orientation)
        {
            Orientation = orientation;
        }

        public Orientation Orientation { get; }

        private Gtk.Box GtkBox => (Gtk.Box)GtkBackend.Widget;

        public IEnumerable<Widget> Children => _children;

        internal override IEnumerable<Widget> SurfaceChildren => _children;

        public double Spacing
        {
            get { return GtkBox.Spacing; }
            set { GtkBox.Spacing = (int)value; }
        }

        public void PackStart(Widget widget)
        {
            PackStart(widget, false);
        }

        public void PackStart(Widget widget, bool expand)
        {
            Pack(widget, expand, PackOrigin.Start);
        }

        public void PackStart(Widget widget, bool expand, WidgetPlacement vpos, WidgetPlacement hpos, double marginLeft = -1, double marginTop = -1, double marginRight = -1, double marginBottom = -1, double margin = -1)
        {
            Place(widget, vpos, hpos, marginLeft, marginTop, marginRight, marginBottom, margin);
            Pack(widget, expand, PackOrigin.Start);
        }

        public void PackEnd(Widget widget)
        {
            PackEnd(widget, false);
        }

        public void PackEnd(Widget widget, bool expand)
        {
            Pack(widget, expand, PackOrigin.End);
        }

        public void PackEnd(Widget widget, bool expand, WidgetPlacement vpos, WidgetPlacement hpos, double marginLeft = -1, double marginTop = -1, double marginRight = -1, double marginBottom = -1, double margin = -1)
        {
            Place(widget, vpos, hpos, marginLeft, marginTop, marginRight, marginBottom, margin);
            Pack(widget, expand, PackOrigin.End);
        }

        internal static void Place(Widget widget, WidgetPlacement vpos, WidgetPlacement hpos, double marginLeft, double marginTop, double marginRight, double marginBottom, double margin)
        {
            widget.VerticalPlacement = vpos;
            widget.HorizontalPlacement = hpos;
            if (margin >= 0)
            {
                widget.Margin = margin;
            }
            WidgetSpacing spacing = widget.Margin;
            widget.Margin = new WidgetSpacing(marginLeft >= 0 ? marginLeft : spacing.Left, marginTop >= 0 ? marginTop : spacing.Top, marginRight >= 0 ? marginRight : spacing.Right, marginBottom >= 0 ? marginBottom : spacing.Bottom);
        }

        private void Pack(Widget widget, bool expand, PackOrigin origin)
        {
            if (widget == null)
            {
                throw new ArgumentNullException(nameof(widget));
            }
            widget.Parent = this;
            _children.Add(widget);
            if (origin == PackOrigin.Start)
            {
                GtkBox.PackStart(widget.Root, expand, true, 0);
            }
            else
            {
                GtkBox.PackEnd(widget.Root, expand, true, 0);
            }
        }

        public void Remove(Widget widget)
        {
            if (_children.Remove(widget))
            {
                GtkBox.Remove(widget.Root);
                widget.Parent = null;
            }
        }

        public void Clear()
        {
            foreach (Widget widget in _children.ToArray())
            {
                Remove(widget);
            }
        }
    }

    public class HBox : Box
    {
        public HBox()
            : base(Orientation.Horizontal)
        {
        }
    }

    public class VBox : Box
    {
        public VBox()
            : base(Orientation.Vertical)
        {
        }
    }

    /// <summary>
    /// A GTK grid; rowspan comes before colspan as in Add's parameter list.
    /// </summary>
    [BackendType(typeof(ITableBackend))]
    public class Table : Widget
    {
        private readonly List<Widget> _children = new List<Widget>();

        private Gtk.Grid Grid => (Gtk.Grid)GtkBackend.Widget;

        public IEnumerable<Widget> Children => _children;

        internal override IEnumerable<Widget> SurfaceChildren => _children;

        public void Add(Widget widget, int left, int top, int rowspan = 1, int colspan = 1, bool hexpand = false, bool vexpand = false, WidgetPlacement hpos = WidgetPlacement.Fill, WidgetPlacement vpos = WidgetPlacement.Fill, double marginLeft = -1, double marginTop = -1, double marginRight = -1, double marginBottom = -1, double margin = -1)
        {
            if (widget == null)
            {
                throw new ArgumentNullException(nameof(widget));
            }
            Box.Place(widget, vpos, hpos, marginLeft, marginTop, marginRight, marginBottom, margin);
            widget.ExpandHorizontal = hexpand;
            widget.ExpandVertical = vexpand;
            widget.Parent = this;
            _children.Add(widget);
            Grid.Attach(widget.Root, left, top, colspan, rowspan);
        }

        public void Remove(Widget widget)
        {
            if (_children.Remove(widget))
            {
                Grid.Remove(widget.Root);
                widget.Parent = null;
            }
        }

        public void Clear()
        {
            foreach (Widget widget in _children.ToArray())
            {
                Remove(widget);
            }
        }
    }

    public enum ScrollPolicy
    {
        Always,
        Automatic,
        Never,
    }

    public interface IScrollViewBackend : IWidgetBackend
    {
    }

    [BackendType(typeof(IScrollViewBackend))]
    public class ScrollView : Widget
    {
        private Widget _content;
        private ScrollPolicy _horizontal = ScrollPolicy.Automatic;
        private ScrollPolicy _vertical = ScrollPolicy.Automatic;

        public ScrollView()
        {
        }

        private Gtk.ScrolledWindow Scrolled => (Gtk.ScrolledWindow)GtkBackend.Widget;

        internal override IEnumerable<Widget> SurfaceChildren => _content == null ? Enumerable.Empty<Widget>() : new[] { _content };

        public new Widget Content
        {
            get
            {
                return _content;
            }

            set
            {
                if (Scrolled.Child != null)
                {
                    Gtk.Widget old = Scrolled.Child;
                    Scrolled.Remove(old);
                    if (old is Gtk.Viewport viewport)
                    {
                        viewport.Remove(viewport.Child);
                    }
                }
                if (_content != null)
                {
                    _content.Parent = null;
                }
                _content = value;
                if (value != null)
                {
                    value.Parent = this;
                    var viewport = new Gtk.Viewport { ShadowType = Gtk.ShadowType.None };
                    viewport.Add(value.Root);
                    viewport.Show();
                    Scrolled.Add(viewport);
                }
            }
        }

        public ScrollPolicy HorizontalScrollPolicy
        {
            get { return _horizontal; }
            set { _horizontal = value; Scrolled.SetPolicy(ToGtk(_horizontal), ToGtk(_vertical)); }
        }

        public ScrollPolicy VerticalScrollPolicy
        {
            get { return _vertical; }
            set { _vertical = value; Scrolled.SetPolicy(ToGtk(_horizontal), ToGtk(_vertical)); }
        }

        private static Gtk.PolicyType ToGtk(ScrollPolicy policy)
        {
            return policy == ScrollPolicy.Always ? Gtk.PolicyType.Always : policy == ScrollPolicy.Never ? Gtk.PolicyType.Never : Gtk.PolicyType.Automatic;
        }
    }

    public interface IFrameBoxBackend : IWidgetBackend
    {
    }

    /// <summary>
    /// Content inside a border and padding, drawn by GTK's frame.
    /// </summary>
    [BackendType(typeof(IFrameBoxBackend))]
    public class FrameBox : Widget
    {
        private Widget _content;
        private WidgetSpacing _padding;

        public FrameBox()
        {
        }

        public FrameBox(Widget content)
        {
            Content = content;
        }

        private Gtk.Frame Frame => (Gtk.Frame)GtkBackend.Widget;

        internal override IEnumerable<Widget> SurfaceChildren => _content == null ? Enumerable.Empty<Widget>() : new[] { _content };

        public new Widget Content
        {
            get
            {
                return _content;
            }

            set
            {
                if (_content != null)
                {
                    Frame.Remove(_content.Root);
                    _content.Parent = null;
                }
                _content = value;
                if (value != null)
                {
                    value.Parent = this;
                    Frame.Add(value.Root);
                    ApplyPadding();
                }
            }
        }

        public WidgetSpacing Padding
        {
            get { return _padding; }
            set { _padding = value; ApplyPadding(); }
        }

        public WidgetSpacing BorderWidth
        {
            // The border is only on or off here: the getter gives 1 on every side whenever GTK
            // draws a shadow, and any positive side turns on the shadow of the whole frame, while
            // Xwt draws each side at its own width.
            get { return Frame.ShadowType == Gtk.ShadowType.None ? 0 : 1; }
            set { Frame.ShadowType = value.Left > 0 || value.Top > 0 || value.Right > 0 || value.Bottom > 0 ? Gtk.ShadowType.In : Gtk.ShadowType.None; }
        }

        /// <summary>
        /// Kept but never drawn, because GTK's frame draws its shadow in theme colors; Xwt paints
        /// the border in this color.
        /// </summary>
        public Color BorderColor { get; set; }

        private void ApplyPadding()
        {
            if (_content != null)
            {
                WidgetSpacing margin = _content.Margin;
                _content.Root.MarginLeft = (int)(margin.Left + _padding.Left);
                _content.Root.MarginTop = (int)(margin.Top + _padding.Top);
                _content.Root.MarginRight = (int)(margin.Right + _padding.Right);
                _content.Root.MarginBottom = (int)(margin.Bottom + _padding.Bottom);
            }
        }
    }

    public interface ICanvasBackend : IWidgetBackend
    {
    }

    /// <summary>
    /// A GTK drawing area that calls OnDraw with a cairo context.
    /// </summary>
    [BackendType(typeof(ICanvasBackend))]
    public class Canvas : Widget
    {
        protected virtual void OnDraw(Context ctx, Rectangle dirtyRect)
        {
        }

        internal void Draw(Cairo.Context cairo, Rectangle bounds)
        {
            OnDraw(new Context(cairo), bounds);
        }
    }
}
