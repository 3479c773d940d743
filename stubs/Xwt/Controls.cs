// Stands in for the Xwt toolkit, handing on to GTK 3: labels, buttons, entries, check boxes, combo boxes and images.
using Xwt.Backends;
using Xwt.Drawing;
using Xwt.GtkBackend;

namespace Xwt
{
    public enum ContentPosition
    {
        Left,
        Right,
        Top,
        Bottom,
        Center,
    }

    public enum ButtonType
    {
        Normal,
    }

    public enum ButtonStyle
    {
        Normal,
        Borderless,
    }

    public enum CheckBoxState
    {
        Off,
        On,
        Mixed,
    }

    public interface ILabelBackend : IWidgetBackend
    {
    }

    [BackendType(typeof(ILabelBackend))]
    public class Label : Widget
    {
        private Color _textColor;
        private Alignment _textAlignment;
        private EllipsizeMode _ellipsize;
        private WrapMode _wrap;

        public Label()
        {
        }

        public Label(string text)
        {
            Text = text;
        }

        internal Gtk.Label GtkLabel => (Gtk.Label)GtkBackend.Widget;

        public virtual string Text
        {
            get { return GtkLabel.Text; }
            set { GtkLabel.Text = value ?? string.Empty; }
        }

        public Color TextColor
        {
            get { return _textColor; }
            set { _textColor = value; GtkLabel.OverrideColor(Gtk.StateFlags.Normal, value.ToGdk()); }
        }

        public Alignment TextAlignment
        {
            get
            {
                return _textAlignment;
            }

            set
            {
                _textAlignment = value;
                GtkLabel.Xalign = value == Alignment.Start ? 0f : value == Alignment.End ? 1f : 0.5f;
                GtkLabel.Justify = value == Alignment.Start ? Gtk.Justification.Left : value == Alignment.End ? Gtk.Justification.Right : Gtk.Justification.Center;
            }
        }

        public EllipsizeMode Ellipsize
        {
            get { return _ellipsize; }
            set { _ellipsize = value; GtkLabel.Ellipsize = (Pango.EllipsizeMode)(int)value; }
        }

        public WrapMode Wrap
        {
            get
            {
                return _wrap;
            }

            set
            {
                _wrap = value;
                GtkLabel.LineWrap = value != WrapMode.None;
                // WrapMode.None turns wrapping off, and every other value wraps at words here,
                // while Xwt breaks lines between characters for its character wrap modes.
                GtkLabel.LineWrapMode = Pango.WrapMode.Word;
            }
        }
    }

    public class NavigateToUrlEventArgs : EventArgs
    {
        public NavigateToUrlEventArgs(Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public bool Handled { get; set; }
    }

    /// <summary>
    /// A label drawn as a link; a click raises NavigateToUrl, and unless handled opens the Uri
    /// (if it has one) with the desktop's handler.
    /// </summary>
    public class LinkLabel : Label
    {
        private string _text = string.Empty;
        private Uri _uri;

        public LinkLabel()
        {
            GtkLabel.ActivateLink += [GLib.ConnectBefore] (o, e) =>
            {
                var args = new NavigateToUrlEventArgs(_uri);
                NavigateToUrl?.Invoke(this, args);
                e.RetVal = args.Handled || _uri == null;
            };
        }

        public override string Text
        {
            get
            {
                return _text;
            }

            set
            {
                _text = value ?? string.Empty;
                Update();
            }
        }

        public Uri Uri
        {
            get
            {
                return _uri;
            }

            set
            {
                _uri = value;
                Update();
            }
        }

        public event EventHandler<NavigateToUrlEventArgs> NavigateToUrl;

        private void Update()
        {
            string escaped = System.Security.SecurityElement.Escape(_text);
            GtkLabel.Markup = "<a href=\"" + System.Security.SecurityElement.Escape(_uri?.ToString() ?? string.Empty) + "\">" + escaped + "</a>";
        }
    }

    [BackendType(typeof(IButtonBackend))]
    public class Button : Widget
    {
        private Image _image;
        private ContentPosition _imagePosition = ContentPosition.Left;
        private ButtonStyle _style;
        private Color _labelColor;

        public Button()
        {
            GtkButton.Clicked += (o, e) => OnClicked(EventArgs.Empty);
        }

        internal Gtk.Button GtkButton => (Gtk.Button)GtkBackend.Widget;

        public string Label
        {
            get
            {
                return GtkButton.Label;
            }

            set
            {
                GtkButton.Label = string.IsNullOrEmpty(value) ? null : value;
                ApplyLabelColor();
            }
        }

        public Image Image
        {
            get
            {
                return _image;
            }

            set
            {
                _image = value;
                if (value == null)
                {
                    GtkButton.Image = null;
                    return;
                }
                var image = new Gtk.Image(value.Pixbuf);
                image.Show();
                GtkButton.Image = image;
                GtkHost.SetProperty(GtkButton, "always-show-image", true);
            }
        }

        public ContentPosition ImagePosition
        {
            get
            {
                return _imagePosition;
            }

            set
            {
                _imagePosition = value;
                GtkButton.ImagePosition = value == ContentPosition.Right ? Gtk.PositionType.Right : value == ContentPosition.Top ? Gtk.PositionType.Top : value == ContentPosition.Bottom ? Gtk.PositionType.Bottom : Gtk.PositionType.Left;
            }
        }

        /// <summary>
        /// Stored only, and the GTK button never changes with it; this stub's enum has only Normal,
        /// while Xwt's also has DropDown, Disclosure and Help.
        /// </summary>
        public ButtonType Type { get; set; }

        public ButtonStyle Style
        {
            get { return _style; }
            set { _style = value; GtkButton.Relief = value == ButtonStyle.Normal ? Gtk.ReliefStyle.Normal : Gtk.ReliefStyle.None; }
        }

        public Color LabelColor
        {
            get { return _labelColor; }
            set { _labelColor = value; ApplyLabelColor(); }
        }

        private void ApplyLabelColor()
        {
            if (_labelColor.Alpha > 0 && GtkButton.Child is Gtk.Label label)
            {
                label.OverrideColor(Gtk.StateFlags.Normal, _labelColor.ToGdk());
            }
        }

        public event EventHandler Clicked;

        protected virtual void OnClicked(EventArgs e)
        {
            Clicked?.Invoke(this, e);
        }
    }

    public interface ICheckBoxBackend : IWidgetBackend
    {
    }

    [BackendType(typeof(ICheckBoxBackend))]
    public class CheckBox : Widget
    {
        public CheckBox()
        {
            GtkCheck.Toggled += (o, e) =>
            {
                Toggled?.Invoke(this, EventArgs.Empty);
                // Clicked fires on every toggle, including when State is set from code, while Xwt
                // raises Clicked only for a click by the user.
                Clicked?.Invoke(this, EventArgs.Empty);
            };
        }

        private Gtk.CheckButton GtkCheck => (Gtk.CheckButton)GtkBackend.Widget;

        public string Label
        {
            get { return GtkCheck.Label; }
            set { GtkCheck.Label = value; }
        }

        public CheckBoxState State
        {
            get { return GtkCheck.Inconsistent ? CheckBoxState.Mixed : GtkCheck.Active ? CheckBoxState.On : CheckBoxState.Off; }
            set { GtkCheck.Inconsistent = value == CheckBoxState.Mixed; GtkCheck.Active = value == CheckBoxState.On; }
        }

        public event EventHandler Toggled;

        public event EventHandler Clicked;
    }

    /// <summary>
    /// The values and labels of a combo box or list box; the owner rebuilds its GTK rows on
    /// every change.
    /// </summary>
    public class ItemCollection : System.Collections.ObjectModel.Collection<object>
    {
        private readonly List<string> _labelList = new List<string>();

        internal event EventHandler Changed;

        public void Add(object item, string label)
        {
            Add(item);
            _labelList[Count - 1] = label;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        internal string GetLabel(int index)
        {
            return _labelList[index] ?? this[index]?.ToString() ?? string.Empty;
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            _labelList.Insert(index, null);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void SetItem(int index, object item)
        {
            base.SetItem(index, item);
            _labelList[index] = null;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _labelList.RemoveAt(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _labelList.Clear();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public interface IComboBoxBackend : IWidgetBackend
    {
    }

    [BackendType(typeof(IComboBoxBackend))]
    public class ComboBox : Widget
    {
        public ComboBox()
        {
            Items.Changed += (s, e) =>
            {
                var model = (Gtk.ListStore)GtkCombo.Model;
                model.Clear();
                for (int i = 0; i < Items.Count; i++)
                {
                    model.AppendValues(Items.GetLabel(i));
                }
            };
            GtkCombo.Changed += (o, e) => SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private Gtk.ComboBox GtkCombo => (Gtk.ComboBox)GtkBackend.Widget;

        public ItemCollection Items { get; } = new ItemCollection();

        public int SelectedIndex
        {
            get { return GtkCombo.Active; }
            set { GtkCombo.Active = value; }
        }

        public object SelectedItem
        {
            get { return SelectedIndex >= 0 ? Items[SelectedIndex] : null; }
            set { SelectedIndex = Items.IndexOf(value); }
        }

        public event EventHandler SelectionChanged;
    }

    public enum SelectionMode
    {
        None,
        Single,
        Multiple,
    }

    public interface IListBoxBackend : IWidgetBackend
    {
    }

    /// <summary>
    /// A one-column GTK tree view showing the labels of Items.
    /// </summary>
    [BackendType(typeof(IListBoxBackend))]
    public class ListBox : Widget
    {
        public ListBox()
        {
            Items.Changed += (s, e) =>
            {
                var model = (Gtk.ListStore)GtkTree.Model;
                model.Clear();
                for (int i = 0; i < Items.Count; i++)
                {
                    model.AppendValues(Items.GetLabel(i));
                }
            };
            GtkTree.Selection.Changed += (o, e) => SelectionChanged?.Invoke(this, EventArgs.Empty);
            GtkTree.RowActivated += (o, e) => RowActivated?.Invoke(this, new ListViewRowEventArgs(e.Path.Indices[0]));
        }

        private Gtk.TreeView GtkTree => ((ListBoxBackend)GtkBackend).Tree;

        public ItemCollection Items { get; } = new ItemCollection();

        /// <summary>
        /// Whether the list scrolls vertically; it scrolls horizontally as needed.
        /// </summary>
        public ScrollPolicy VerticalScrollPolicy
        {
            get
            {
                ((Gtk.ScrolledWindow)GtkBackend.Widget).GetPolicy(out Gtk.PolicyType horizontal, out Gtk.PolicyType vertical);
                return vertical == Gtk.PolicyType.Always ? ScrollPolicy.Always : vertical == Gtk.PolicyType.Never ? ScrollPolicy.Never : ScrollPolicy.Automatic;
            }

            set
            {
                ((Gtk.ScrolledWindow)GtkBackend.Widget).SetPolicy(Gtk.PolicyType.Automatic, value == ScrollPolicy.Always ? Gtk.PolicyType.Always : value == ScrollPolicy.Never ? Gtk.PolicyType.Never : Gtk.PolicyType.Automatic);
            }
        }

        public SelectionMode SelectionMode
        {
            get { return ListView.FromGtk(GtkTree.Selection.Mode); }
            set { GtkTree.Selection.Mode = ListView.ToGtk(value); }
        }

        /// <summary>
        /// None once the list's window is destroyed: GTK drops a destroyed tree's selection, and a
        /// view model may still be bound to the list.
        /// </summary>
        public int[] SelectedRows => GtkTree.Selection?.GetSelectedRows().Select(p => p.Indices[0]).ToArray() ?? new int[0];

        public int SelectedRow => SelectedRows.Length > 0 ? SelectedRows[0] : -1;

        public object SelectedItem
        {
            get
            {
                return SelectedRow >= 0 ? Items[SelectedRow] : null;
            }

            set
            {
                int index = Items.IndexOf(value);
                UnselectAll();
                if (index >= 0)
                {
                    SelectRow(index);
                }
            }
        }

        public void SelectRow(int row)
        {
            GtkTree.Selection?.SelectPath(new Gtk.TreePath(new[] { row }));
        }

        public void ScrollToRow(int row)
        {
            GtkTree.ScrollToCell(new Gtk.TreePath(new[] { row }), null, false, 0, 0);
        }

        public void UnselectAll()
        {
            GtkTree.Selection?.UnselectAll();
        }

        public event EventHandler SelectionChanged;

        public event EventHandler<ListViewRowEventArgs> RowActivated;
    }

    [BackendType(typeof(ITextEntryBackend))]
    public class TextEntry : Widget
    {
        public TextEntry()
        {
            ((TextEntryBackend)GtkBackend).Changed += (s, e) => OnChanged(EventArgs.Empty);
            ((TextEntryBackend)GtkBackend).Activated += (s, e) => OnActivated(EventArgs.Empty);
        }

        private TextEntryBackend EntryBackend => (TextEntryBackend)GtkBackend;

        public string Text
        {
            get { return EntryBackend.Text; }
            set { EntryBackend.Text = value ?? string.Empty; }
        }

        public string PlaceholderText
        {
            get { return EntryBackend.PlaceholderText; }
            set { EntryBackend.PlaceholderText = value; }
        }

        public int SelectionStart
        {
            get { return EntryBackend.SelectionStart; }
            set { EntryBackend.SelectionStart = value; }
        }

        public int SelectionLength
        {
            get { return EntryBackend.SelectionLength; }
            set { EntryBackend.SelectionLength = value; }
        }

        public bool ReadOnly
        {
            get { return EntryBackend.ReadOnly; }
            set { EntryBackend.ReadOnly = value; }
        }

        public bool MultiLine
        {
            get { return EntryBackend.MultiLine; }
            set { EntryBackend.MultiLine = value; }
        }

        public event EventHandler Changed;

        public event EventHandler Activated;

        protected virtual void OnChanged(EventArgs e)
        {
            Changed?.Invoke(this, e);
        }

        protected virtual void OnActivated(EventArgs e)
        {
            Activated?.Invoke(this, e);
        }
    }

    [BackendType(typeof(IPasswordEntryBackend))]
    public class PasswordEntry : Widget
    {
        public PasswordEntry()
        {
            GtkEntry.Changed += (o, e) => OnChanged(EventArgs.Empty);
            GtkEntry.Activated += (o, e) => OnActivated(EventArgs.Empty);
        }

        private Gtk.Entry GtkEntry => (Gtk.Entry)GtkBackend.Widget;

        public string Password
        {
            get { return GtkEntry.Text; }
            set { GtkEntry.Text = value ?? string.Empty; }
        }

        public string PlaceholderText
        {
            get { return (string)GtkHost.GetProperty(GtkEntry, "placeholder-text", GLib.GType.String); }
            set { GtkHost.SetProperty(GtkEntry, "placeholder-text", value ?? string.Empty); }
        }

        public event EventHandler Changed;

        public event EventHandler Activated;

        protected virtual void OnChanged(EventArgs e)
        {
            Changed?.Invoke(this, e);
        }

        protected virtual void OnActivated(EventArgs e)
        {
            Activated?.Invoke(this, e);
        }
    }

    public interface IProgressBarBackend : IWidgetBackend
    {
    }

    [BackendType(typeof(IProgressBarBackend))]
    public class ProgressBar : Widget
    {
        private Gtk.ProgressBar GtkBar => (Gtk.ProgressBar)GtkBackend.Widget;

        public double Fraction
        {
            get { return GtkBar.Fraction; }
            set { GtkBar.Fraction = value; }
        }
    }

    public interface IImageViewBackend : IWidgetBackend
    {
    }

    [BackendType(typeof(IImageViewBackend))]
    public class ImageView : Widget
    {
        private Image _image;

        public Image Image
        {
            get
            {
                return _image;
            }

            set
            {
                _image = value;
                ((Gtk.Image)GtkBackend.Widget).Pixbuf = value?.Pixbuf;
            }
        }
    }
}
