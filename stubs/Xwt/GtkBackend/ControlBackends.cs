// Stands in for the Xwt toolkit, handing on to GTK 3: the GTK widgets behind boxes, tables and controls.
using Xwt.Backends;

namespace Xwt.GtkBackend
{
    public class BoxBackend : WidgetBackend, IBoxBackend
    {
        protected override Gtk.Widget CreateWidget()
        {
            // The gap between children is fixed at 6 pixels here; in Xwt the Box frontend has a
            // Spacing property (6 by default) and places its children itself.
            return new Gtk.Box(((Box)Frontend).Orientation == Orientation.Horizontal ? Gtk.Orientation.Horizontal : Gtk.Orientation.Vertical, 6);
        }
    }

    public class TableBackend : WidgetBackend, ITableBackend
    {
        protected override Gtk.Widget CreateWidget()
        {
            // Row and column gaps are fixed at 6 here, whereas Xwt's Table frontend takes them
            // from its DefaultRowSpacing and DefaultColumnSpacing.
            return new Gtk.Grid { RowSpacing = 6, ColumnSpacing = 6 };
        }
    }

    public class ScrollViewBackend : WidgetBackend, IScrollViewBackend
    {
        protected override Gtk.Widget CreateWidget()
        {
            return new Gtk.ScrolledWindow();
        }
    }

    public class FrameBoxBackend : WidgetBackend, IFrameBoxBackend
    {
        protected override Gtk.Widget CreateWidget()
        {
            return new Gtk.Frame { ShadowType = Gtk.ShadowType.None };
        }
    }

    public class CanvasBackend : WidgetBackend, ICanvasBackend
    {
        protected override Gtk.Widget CreateWidget()
        {
            var area = new Gtk.DrawingArea();
            // Each redraw hands the frontend the raw Cairo context and the whole allocated area as
            // the rectangle. Xwt's own canvas instead wraps drawing in an Xwt.Drawing.Context
            // passed to the frontend's OnDraw.
            area.Drawn += (o, e) =>
            {
                ((Canvas)Frontend).Draw(e.Cr, new Rectangle(0, 0, area.Allocation.Width, area.Allocation.Height));
            };
            return area;
        }
    }

    public class LabelBackend : WidgetBackend, ILabelBackend
    {
        protected override Gtk.Widget CreateWidget()
        {
            return new Gtk.Label { Xalign = 0f };
        }
    }

    public class ButtonBackend : WidgetBackend, IButtonBackend
    {
        protected override Gtk.Widget CreateWidget()
        {
            return new Gtk.Button();
        }
    }

    public class CheckBoxBackend : WidgetBackend, ICheckBoxBackend
    {
        protected override Gtk.Widget CreateWidget()
        {
            return new Gtk.CheckButton();
        }
    }

    public class ComboBoxBackend : WidgetBackend, IComboBoxBackend
    {
        protected override Gtk.Widget CreateWidget()
        {
            var combo = new Gtk.ComboBox(new Gtk.ListStore(typeof(string)));
            var cell = new Gtk.CellRendererText();
            combo.PackStart(cell, true);
            combo.AddAttribute(cell, "text", 0);
            return combo;
        }
    }

    public class ListBoxBackend : WidgetBackend, IListBoxBackend
    {
        public Gtk.TreeView Tree { get; private set; }

        public override Gtk.Widget FocusWidget => Tree;

        public override Gtk.Widget FontWidget => Tree;

        public override Gtk.Widget EventWidget => Tree;

        public override Gtk.Widget KeyWidget => Widget;

        protected override Gtk.Widget CreateWidget()
        {
            Tree = new Gtk.TreeView(new Gtk.ListStore(typeof(string))) { HeadersVisible = false };
            Tree.AppendColumn(string.Empty, new Gtk.CellRendererText(), "text", 0);
            Tree.Show();
            var scrolled = new Gtk.ScrolledWindow { ShadowType = Gtk.ShadowType.In };
            scrolled.Add(Tree);
            return scrolled;
        }
    }

    /// <summary>
    /// A single-line Gtk.Entry, or a Gtk.TextView in a scrolled window once MultiLine is set.
    /// </summary>
    public class TextEntryBackend : WidgetBackend, ITextEntryBackend
    {
        private Gtk.Box _box;
        private Gtk.ScrolledWindow _scrolled;
        private bool _multiLine;

        public Gtk.Entry Entry { get; private set; }

        public Gtk.TextView TextView { get; private set; }

        public override Gtk.Widget FocusWidget => Entry;

        public override Gtk.Widget FontWidget => Entry;

        public event EventHandler Changed;

        public event EventHandler Activated;

        protected override Gtk.Widget CreateWidget()
        {
            _box = new Gtk.Box(Gtk.Orientation.Vertical, 0);
            Entry = new Gtk.Entry();
            Entry.Changed += (o, e) => Changed?.Invoke(this, EventArgs.Empty);
            Entry.Activated += (o, e) => Activated?.Invoke(this, EventArgs.Empty);
            Entry.Show();
            _box.PackStart(Entry, true, true, 0);
            return _box;
        }

        public string Text
        {
            get { return _multiLine ? TextView.Buffer.Text : Entry.Text; }
            // As a one-line GTK entry does, the same text again changes nothing (replacing the
            // buffer's text would empty it first and tell of two changes).
            set { if (_multiLine) { if (TextView.Buffer.Text != value) { TextView.Buffer.Text = value; } } else { Entry.Text = value; } }
        }

        public string PlaceholderText
        {
            get { return (string)GtkHost.GetProperty(Entry, "placeholder-text", GLib.GType.String); }
            set { GtkHost.SetProperty(Entry, "placeholder-text", value ?? string.Empty); }
        }

        /// <summary>
        /// The cursor position, where a selection starts (single-line entries).
        /// </summary>
        public int SelectionStart
        {
            get { Entry.GetSelectionBounds(out int start, out int end); return start; }
            set { Entry.SelectRegion(value, value + SelectionLength); }
        }

        public int SelectionLength
        {
            get { Entry.GetSelectionBounds(out int start, out int end); return end - start; }
            set { Entry.SelectRegion(SelectionStart, SelectionStart + value); }
        }

        public bool ReadOnly
        {
            get { return !Entry.IsEditable; }
            set { Entry.IsEditable = !value; if (TextView != null) { TextView.Editable = !value; } }
        }

        public bool MultiLine
        {
            get
            {
                return _multiLine;
            }

            set
            {
                if (!value || _multiLine)
                {
                    return;
                }
                _multiLine = true;
                TextView = new Gtk.TextView { WrapMode = Gtk.WrapMode.Word, Editable = Entry.IsEditable };
                TextView.Buffer.Text = Entry.Text;
                TextView.Buffer.Changed += (o, e) => Changed?.Invoke(this, EventArgs.Empty);
                ConnectKeyEvents(TextView);
                _scrolled = new Gtk.ScrolledWindow { ShadowType = Gtk.ShadowType.In };
                _scrolled.Add(TextView);
                _box.Remove(Entry);
                _box.PackStart(_scrolled, true, true, 0);
                _scrolled.ShowAll();
            }
        }
    }

    public class PasswordEntryBackend : WidgetBackend, IPasswordEntryBackend
    {
        protected override Gtk.Widget CreateWidget()
        {
            return new Gtk.Entry { Visibility = false };
        }
    }

    public class ProgressBarBackend : WidgetBackend, IProgressBarBackend
    {
        protected override Gtk.Widget CreateWidget()
        {
            return new Gtk.ProgressBar();
        }
    }

    public class ImageViewBackend : WidgetBackend, IImageViewBackend
    {
        protected override Gtk.Widget CreateWidget()
        {
            return new Gtk.Image();
        }
    }
}
