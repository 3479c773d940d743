// Stands in for the Xwt toolkit, handing on to GTK 3: components and the widget base, on a GTK event box.
using Xwt.Backends;
using Xwt.Drawing;
using Xwt.GtkBackend;

namespace Xwt
{
    /// <summary>
    /// Anything with a backend; the backend is made by the current engine on first use.
    /// </summary>
    public abstract class XwtComponent : IDisposable
    {
        protected XwtComponent()
        {
            BackendHost = CreateBackendHost();
            BackendHost.Parent = this;
        }

        public BackendHost BackendHost { get; }

        public string Name { get; set; }

        public object Tag { get; set; }

        protected virtual BackendHost CreateBackendHost()
        {
            return new BackendHost();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    /// <summary>
    /// A widget whose backend roots it in a GTK event box, which carries margins, placement,
    /// background, visibility and pointer events for every kind of widget.
    /// </summary>
    [BackendType(typeof(IWidgetBackend))]
    public class Widget : XwtComponent
    {
        private Widget _content;
        private WidgetSpacing _margin;
        private double _minWidth = -1;
        private double _minHeight = -1;
        private double _widthRequest = -1;
        private double _heightRequest = -1;
        private WidgetPlacement _horizontalPlacement;
        private WidgetPlacement _verticalPlacement;
        private Color _backgroundColor = Colors.Transparent;
        private Font _font;
        private CursorType _cursor;
        private WindowFrame _window;

        protected override BackendHost CreateBackendHost()
        {
            return new WidgetBackendHost();
        }

        internal WidgetBackend GtkBackend => (WidgetBackend)BackendHost.Backend;

        internal Gtk.Widget Root => ((IWidgetBackend)BackendHost.Backend).NativeWidget;

        public Widget Parent { get; internal set; }

        public WindowFrame ParentWindow
        {
            get
            {
                Widget widget = this;
                while (widget.Parent != null)
                {
                    widget = widget.Parent;
                }
                return widget._window;
            }
        }

        internal void SetParentWindow(WindowFrame window)
        {
            _window = window;
        }

        protected Widget Content
        {
            get
            {
                return _content;
            }

            set
            {
                var box = (Gtk.Bin)Root;
                if (_content != null)
                {
                    box.Remove(_content.Root);
                    _content.Parent = null;
                }
                _content = value;
                if (value != null)
                {
                    value.Parent = this;
                    box.Add(value.Root);
                }
            }
        }

        public IWidgetSurface Surface => new WidgetSurface(this);

        public bool Visible
        {
            get { return Root.Visible; }
            set { Root.Visible = value; }
        }

        public bool Sensitive
        {
            get { return Root.Sensitive; }
            set { Root.Sensitive = value; }
        }

        /// <summary>
        /// 0 is fully transparent; the widget keeps its space in the layout.
        /// </summary>
        public double Opacity
        {
            get { return (double)GtkHost.GetProperty(Root, "opacity", GLib.GType.Double); }
            set { GtkHost.SetProperty(Root, "opacity", value); }
        }

        /// <summary>
        /// The widgets this one shows on its surface: a box's or table's children, a content.
        /// </summary>
        internal virtual IEnumerable<Widget> SurfaceChildren => _content == null ? Enumerable.Empty<Widget>() : new[] { _content };

        public void SetDragDropTarget(params TransferDataType[] types)
        {
            // The requested types are ignored in this stub, which turns on dropping in general;
            // Xwt registers the widget as a drop target for the given types only.
            GtkBackend.EnableDropTarget();
        }

        public string TooltipText
        {
            get { return Root.TooltipText; }
            set { Root.TooltipText = value; }
        }

        public bool CanGetFocus
        {
            get { return GtkBackend.FocusWidget.CanFocus; }
            set { GtkBackend.FocusWidget.CanFocus = value; }
        }

        public bool HasFocus => GtkBackend.FocusWidget.HasFocus;

        public void SetFocus()
        {
            GtkBackend.FocusWidget.GrabFocus();
        }

        public Size Size => new Size(Root.Allocation.Width, Root.Allocation.Height);

        public double WidthRequest
        {
            get { return _widthRequest; }
            set { _widthRequest = value; UpdateSizeRequest(); }
        }

        public double HeightRequest
        {
            get { return _heightRequest; }
            set { _heightRequest = value; UpdateSizeRequest(); }
        }

        public double MinWidth
        {
            get { return _minWidth; }
            set { _minWidth = value; UpdateSizeRequest(); }
        }

        public double MinHeight
        {
            get { return _minHeight; }
            set { _minHeight = value; UpdateSizeRequest(); }
        }

        private void UpdateSizeRequest()
        {
            Root.SetSizeRequest((int)Math.Ceiling(Math.Max(_widthRequest, _minWidth)), (int)Math.Ceiling(Math.Max(_heightRequest, _minHeight)));
        }

        public WidgetSpacing Margin
        {
            get
            {
                return _margin;
            }

            set
            {
                _margin = value;
                Root.MarginLeft = (int)value.Left;
                Root.MarginTop = (int)value.Top;
                Root.MarginRight = (int)value.Right;
                Root.MarginBottom = (int)value.Bottom;
            }
        }

        public double MarginLeft
        {
            get { return _margin.Left; }
            set { Margin = new WidgetSpacing(value, _margin.Top, _margin.Right, _margin.Bottom); }
        }

        public double MarginTop
        {
            get { return _margin.Top; }
            set { Margin = new WidgetSpacing(_margin.Left, value, _margin.Right, _margin.Bottom); }
        }

        public double MarginRight
        {
            get { return _margin.Right; }
            set { Margin = new WidgetSpacing(_margin.Left, _margin.Top, value, _margin.Bottom); }
        }

        public double MarginBottom
        {
            get { return _margin.Bottom; }
            set { Margin = new WidgetSpacing(_margin.Left, _margin.Top, _margin.Right, value); }
        }

        public WidgetPlacement HorizontalPlacement
        {
            get { return _horizontalPlacement; }
            set { _horizontalPlacement = value; Root.Halign = ToAlign(value); }
        }

        public WidgetPlacement VerticalPlacement
        {
            get { return _verticalPlacement; }
            set { _verticalPlacement = value; Root.Valign = ToAlign(value); }
        }

        public bool ExpandHorizontal
        {
            get { return Root.Hexpand; }
            set { Root.Hexpand = value; }
        }

        public bool ExpandVertical
        {
            get { return Root.Vexpand; }
            set { Root.Vexpand = value; }
        }

        public Color BackgroundColor
        {
            get
            {
                return _backgroundColor;
            }

            set
            {
                _backgroundColor = value;
                GtkBackend.SetBackgroundColor(value);
            }
        }

        public Font Font
        {
            get
            {
                return _font ?? Font.SystemFont;
            }

            set
            {
                _font = value;
                GtkBackend.FontWidget.OverrideFont(value.ToPango());
            }
        }

        public CursorType Cursor
        {
            get
            {
                return _cursor;
            }

            set
            {
                _cursor = value;
                GtkBackend.SetCursor(value);
            }
        }

        /// <summary>
        /// Asks GTK to lay the widget out again.
        /// </summary>
        public void QueueForReallocate()
        {
            Root.QueueResize();
        }

        public void Show()
        {
            Visible = true;
        }

        public void Hide()
        {
            Visible = false;
        }

        public event EventHandler<ButtonEventArgs> ButtonPressed;

        public event EventHandler<KeyEventArgs> KeyPressed;

        public event EventHandler BoundsChanged;

        public event EventHandler<DragOverEventArgs> DragOver
        {
            add { _dragOver += value; GtkBackend.EnableDropTarget(); }
            remove { _dragOver -= value; }
        }

        public event EventHandler<DragEventArgs> DragDrop
        {
            add { _dragDrop += value; GtkBackend.EnableDropTarget(); }
            remove { _dragDrop -= value; }
        }

        private EventHandler<DragOverEventArgs> _dragOver;

        private EventHandler<DragEventArgs> _dragDrop;

        protected virtual void OnButtonPressed(ButtonEventArgs args) => ButtonPressed?.Invoke(this, args);

        protected virtual void OnKeyPressed(KeyEventArgs args) => KeyPressed?.Invoke(this, args);

        protected virtual void OnBoundsChanged() => BoundsChanged?.Invoke(this, EventArgs.Empty);

        protected virtual void OnDragOver(DragOverEventArgs args) => _dragOver?.Invoke(this, args);

        protected virtual void OnDragDrop(DragEventArgs args) => _dragDrop?.Invoke(this, args);

        internal void RaiseButtonPressed(ButtonEventArgs args) => OnButtonPressed(args);

        internal void RaiseKeyPressed(KeyEventArgs args) => OnKeyPressed(args);

        internal void RaiseBoundsChanged() => OnBoundsChanged();

        internal void RaiseDragOver(DragOverEventArgs args) => OnDragOver(args);

        internal void RaiseDragDrop(DragEventArgs args) => OnDragDrop(args);

        protected override void Dispose(bool disposing)
        {
            if (disposing && BackendHost.BackendCreated)
            {
                Root.Destroy();
            }
            base.Dispose(disposing);
        }

        internal static Gtk.Align ToAlign(WidgetPlacement placement)
        {
            switch (placement)
            {
                case WidgetPlacement.Start:
                    return Gtk.Align.Start;
                case WidgetPlacement.Center:
                    return Gtk.Align.Center;
                case WidgetPlacement.End:
                    return Gtk.Align.End;
                default:
                    return Gtk.Align.Fill;
            }
        }

        private class WidgetSurface : IWidgetSurface
        {
            private readonly Widget _widget;

            public WidgetSurface(Widget widget)
            {
                _widget = widget;
            }

            public IEnumerable<Widget> Children => _widget.SurfaceChildren;

            public Size GetPreferredSize(bool includeMargin = false)
            {
                Gtk.Widget root = _widget.Root;
                root.GetPreferredWidth(out int minWidth, out int width);
                root.GetPreferredHeight(out int minHeight, out int height);
                if (!includeMargin)
                {
                    width -= root.MarginLeft + root.MarginRight;
                    height -= root.MarginTop + root.MarginBottom;
                }
                return new Size(width, height);
            }
        }
    }

    public interface IWidgetSurface
    {
        IEnumerable<Widget> Children { get; }

        Size GetPreferredSize(bool includeMargin = false);
    }

    public class TransferDataStore
    {
        internal TransferDataStore(string[] uris, string text)
        {
            Uris = uris.Select(u => new Uri(u)).ToArray();
            Text = text;
        }

        public Uri[] Uris { get; }

        public string Text { get; }
    }

    public sealed class TransferDataType
    {
        private TransferDataType(string id)
        {
            Id = id;
        }

        public string Id { get; }

        public static TransferDataType Uri { get; } = new TransferDataType("text/uri-list");

        public static TransferDataType Text { get; } = new TransferDataType("text/plain");
    }

    public class DragOverEventArgs : EventArgs
    {
        internal DragOverEventArgs(Point position, TransferDataStore data, DragDropAction action)
        {
            Position = position;
            Data = data;
            Action = action;
            AllowedAction = action;
        }

        public Point Position { get; }

        public TransferDataStore Data { get; }

        public DragDropAction Action { get; }

        public DragDropAction AllowedAction { get; set; }
    }

    public class DragEventArgs : EventArgs
    {
        internal DragEventArgs(Point position, TransferDataStore data, DragDropAction action)
        {
            Position = position;
            Data = data;
            Action = action;
        }

        public Point Position { get; }

        public TransferDataStore Data { get; }

        public DragDropAction Action { get; }

        public bool Success { get; set; }
    }
}
