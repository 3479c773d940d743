// Stands in for the Xwt toolkit, handing on to GTK 3: the GTK side of every widget.
using Xwt.Backends;
using Xwt.Drawing;

namespace Xwt.GtkBackend
{
    /// <summary>
    /// Roots a widget in a Gtk.EventBox that holds the GTK widget made by CreateWidget (none for
    /// a plain Widget, whose Content goes straight into the event box). Subclasses override
    /// CreateWidget to make their own GTK widget.
    /// </summary>
    public class WidgetBackend : IWidgetBackend
    {
        private Gdk.CursorType? _cursor;
        private bool _dropTarget;

        public Widget Frontend { get; private set; }

        public Gtk.EventBox EventBox { get; private set; }

        /// <summary>
        /// The GTK widget inside the event box; the event box itself when there is none.
        /// </summary>
        public Gtk.Widget Widget { get; private set; }

        public Gtk.Widget NativeWidget => EventBox;

        public virtual Gtk.Widget FocusWidget => Widget;

        public virtual Gtk.Widget FontWidget => Widget;

        /// <summary>
        /// The widget whose pointer events are reported; a widget that consumes clicks itself
        /// (a tree view) reports them before it handles them.
        /// </summary>
        public virtual Gtk.Widget EventWidget => EventBox;

        /// <summary>
        /// The widget whose key events are reported; a list reports those its tree view leaves
        /// (Return on a row raises RowActivated alone, as GTK activates the row).
        /// </summary>
        public virtual Gtk.Widget KeyWidget => FocusWidget;

        public virtual void InitializeBackend(object frontend)
        {
            Frontend = (Widget)frontend;
            EventBox = new Gtk.EventBox { VisibleWindow = false };
            Gtk.Widget widget = CreateWidget();
            if (widget != null)
            {
                EventBox.Add(widget);
                widget.Show();
            }
            Widget = widget ?? EventBox;
            EventBox.Show();
            EventBox.AddEvents((int)Gdk.EventMask.ButtonPressMask);
            EventWidget.ButtonPressEvent += OnButtonPress;
            EventBox.SizeAllocated += (o, e) => Frontend.RaiseBoundsChanged();
            EventBox.Realized += (o, e) => ApplyCursor();
            ConnectKeyEvents(KeyWidget);
        }

        protected virtual Gtk.Widget CreateWidget()
        {
            return null;
        }

        /// <summary>
        /// Key events go to the focused GTK widget, which may handle them before they reach a
        /// parent; they are reported from KeyWidget (most often the widget that takes the focus), before it acts.
        /// </summary>
        protected void ConnectKeyEvents(Gtk.Widget widget)
        {
            widget.KeyPressEvent += OnKeyPress;
        }

        [GLib.ConnectBefore]
        private void OnButtonPress(object o, Gtk.ButtonPressEventArgs e)
        {
            e.RetVal = RaiseButton(e.Event);
        }

        /// <summary>
        /// Screen coordinates to coordinates relative to the event widget's allocation.
        /// </summary>
        public Point ToWidget(double xRoot, double yRoot)
        {
            Gtk.Widget widget = EventWidget;
            if (widget.Window == null)
            {
                return new Point(xRoot, yRoot);
            }
            widget.Window.GetOrigin(out int x, out int y);
            if (!widget.HasWindow)
            {
                x += widget.Allocation.X;
                y += widget.Allocation.Y;
            }
            return new Point(xRoot - x, yRoot - y);
        }

        [GLib.ConnectBefore]
        private void OnKeyPress(object o, Gtk.KeyPressEventArgs e)
        {
            var args = new KeyEventArgs((Key)(int)e.Event.KeyValue);
            Frontend.RaiseKeyPressed(args);
            e.RetVal = args.Handled;
        }

        private bool RaiseButton(Gdk.EventButton gdkEvent)
        {
            Point point = ToWidget(gdkEvent.XRoot, gdkEvent.YRoot);
            var args = new ButtonEventArgs
            {
                Button = (PointerButton)gdkEvent.Button,
                X = point.X,
                Y = point.Y,
            };
            Frontend.RaiseButtonPressed(args);
            return args.Handled;
        }

        public virtual void SetBackgroundColor(Color color)
        {
            EventBox.VisibleWindow = color.Alpha > 0;
            EventBox.OverrideBackgroundColor(Gtk.StateFlags.Normal, color.ToGdk());
        }

        public void SetCursor(CursorType cursor)
        {
            switch (cursor)
            {
                case CursorType.Wait:
                    _cursor = Gdk.CursorType.Watch;
                    break;
                default:
                    _cursor = Gdk.CursorType.LeftPtr;
                    break;
            }
            ApplyCursor();
        }

        private void ApplyCursor()
        {
            Gdk.Window window = EventBox.Window;
            if (_cursor.HasValue && window != null)
            {
                window.Cursor = new Gdk.Cursor(_cursor.Value);
            }
        }

        /// <summary>
        /// Accepts dropped files (URIs) and text. GTK hands the dragged data over only when
        /// asked, so motion asks for it first and DragOver is raised when it arrives; DragOver
        /// decides the allowed action.
        /// </summary>
        public void EnableDropTarget()
        {
            if (_dropTarget)
            {
                return;
            }
            _dropTarget = true;
            Gdk.DragContext dataContext = null;
            TransferDataStore data = null;
            bool dropping = false;
            Point position = new Point();
            Gtk.TargetEntry[] targets = { new Gtk.TargetEntry("text/uri-list", 0, 0), new Gtk.TargetEntry("text/plain", 0, 1) };
            Gtk.Drag.DestSet(EventBox, 0, targets, Gdk.DragAction.Copy | Gdk.DragAction.Link | Gdk.DragAction.Move);
            EventBox.DragMotion += (o, e) =>
            {
                position = new Point(e.X, e.Y);
                if (dataContext == e.Context && data != null)
                {
                    var args = new DragOverEventArgs(position, data, ToAction(e.Context.SuggestedAction));
                    Frontend.RaiseDragOver(args);
                    Gdk.Drag.Status(e.Context, FromAction(args.AllowedAction), e.Time);
                }
                else if (dataContext != e.Context)
                {
                    dataContext = e.Context;
                    data = null;
                    Gtk.Drag.GetData(EventBox, e.Context, Gtk.Drag.DestFindTarget(EventBox, e.Context, null), e.Time);
                }
                e.RetVal = true;
            };
            EventBox.DragLeave += (o, e) =>
            {
                if (!dropping)
                {
                    dataContext = null;
                    data = null;
                }
            };
            EventBox.DragDrop += (o, e) =>
            {
                dropping = true;
                Gtk.Drag.GetData(EventBox, e.Context, Gtk.Drag.DestFindTarget(EventBox, e.Context, null), e.Time);
                e.RetVal = true;
            };
            EventBox.DragDataReceived += (o, e) =>
            {
                // A text/uri-list is one URI a line; '#' starts a comment line.
                string raw = System.Text.Encoding.UTF8.GetString(e.SelectionData.Data ?? new byte[0]);
                string[] uris = e.Info == 0 ? raw.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Where(l => !l.StartsWith("#", StringComparison.Ordinal)).ToArray() : new string[0];
                data = new TransferDataStore(uris, e.Info == 1 ? raw : null);
                if (dropping)
                {
                    dropping = false;
                    var args = new DragEventArgs(new Point(e.X, e.Y), data, ToAction(e.Context.SelectedAction));
                    Frontend.RaiseDragDrop(args);
                    Gtk.Drag.Finish(e.Context, args.Success, false, e.Time);
                    dataContext = null;
                    data = null;
                    return;
                }
                var overArgs = new DragOverEventArgs(position, data, ToAction(e.Context.SuggestedAction));
                Frontend.RaiseDragOver(overArgs);
                Gdk.Drag.Status(e.Context, FromAction(overArgs.AllowedAction), e.Time);
            };
        }

        private static DragDropAction ToAction(Gdk.DragAction action)
        {
            DragDropAction result = DragDropAction.None;
            if ((action & Gdk.DragAction.Copy) != 0)
            {
                result |= DragDropAction.Copy;
            }
            if ((action & Gdk.DragAction.Move) != 0)
            {
                result |= DragDropAction.Move;
            }
            if ((action & Gdk.DragAction.Link) != 0)
            {
                result |= DragDropAction.Link;
            }
            return result;
        }

        private static Gdk.DragAction FromAction(DragDropAction action)
        {
            if ((action & DragDropAction.Copy) != 0)
            {
                return Gdk.DragAction.Copy;
            }
            if ((action & DragDropAction.Link) != 0)
            {
                return Gdk.DragAction.Link;
            }
            return (action & DragDropAction.Move) != 0 ? Gdk.DragAction.Move : 0;
        }
    }
}
