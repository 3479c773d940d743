// Stands in for the Xwt toolkit, handing on to GTK 3: windows, dialogs, commands and dialog buttons.
using System.Collections.ObjectModel;
using Xwt.Backends;
using Xwt.Drawing;
using Xwt.GtkBackend;

namespace Xwt
{
    public class CloseRequestedEventArgs : EventArgs
    {
        public bool AllowClose { get; set; } = true;
    }

    /// <summary>
    /// A top-level GTK window.
    /// </summary>
    [BackendType(typeof(IWindowFrameBackend))]
    public class WindowFrame : XwtComponent
    {
        private Image _icon;

        internal WindowFrameBackend FrameBackend => (WindowFrameBackend)BackendHost.Backend;

        internal Gtk.Window GtkWindow => FrameBackend.Window;

        public string Title
        {
            get { return GtkWindow.Title; }
            set { GtkWindow.Title = value ?? string.Empty; }
        }

        public Image Icon
        {
            get { return _icon; }
            set { _icon = value; GtkWindow.Icon = value?.Pixbuf; }
        }

        public bool Visible
        {
            get { return GtkWindow.Visible; }
            set { if (value) { Show(); } else { Hide(); } }
        }

        public bool Sensitive
        {
            get { return GtkWindow.Sensitive; }
            set { GtkWindow.Sensitive = value; }
        }

        public bool Resizable
        {
            get { return GtkWindow.Resizable; }
            set { GtkWindow.Resizable = value; }
        }

        public double Width
        {
            get { GtkWindow.GetSize(out int width, out int height); return width; }
            set { GtkWindow.GetSize(out int width, out int height); GtkWindow.Resize((int)value, height); }
        }

        public double Height
        {
            get { GtkWindow.GetSize(out int width, out int height); return height; }
            set { GtkWindow.GetSize(out int width, out int height); GtkWindow.Resize(width, (int)value); }
        }

        public Size Size
        {
            get { return new Size(Width, Height); }
            set { GtkWindow.Resize((int)value.Width, (int)value.Height); }
        }

        public void Show()
        {
            GtkWindow.Show();
            OnShown();
        }

        public void Hide()
        {
            GtkWindow.Hide();
            Hidden?.Invoke(this, EventArgs.Empty);
        }

        public void Present()
        {
            GtkWindow.Present();
        }

        /// <summary>
        /// Asks OnCloseRequested first; returns whether the window closed.
        /// </summary>
        public bool Close()
        {
            if (!OnCloseRequested())
            {
                return false;
            }
            GtkWindow.Hide();
            OnClosed();
            return true;
        }

        public event EventHandler Shown;

        public event EventHandler Hidden;

        public event EventHandler<CloseRequestedEventArgs> CloseRequested;

        public event EventHandler Closed;

        protected virtual void OnShown()
        {
            Shown?.Invoke(this, EventArgs.Empty);
        }

        protected virtual bool OnCloseRequested()
        {
            var args = new CloseRequestedEventArgs();
            CloseRequested?.Invoke(this, args);
            return args.AllowClose;
        }

        protected virtual void OnClosed()
        {
            Closed?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && BackendHost.BackendCreated)
            {
                GtkWindow.Destroy();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// A window with a main menu, padding and one content widget.
    /// </summary>
    [BackendType(typeof(IWindowBackend))]
    public class Window : WindowFrame
    {
        private Widget _content;
        private Menu _mainMenu;
        private WidgetSpacing _padding = new WidgetSpacing(6, 6, 6, 6);
        private Color _backgroundColor = Colors.Transparent;

        private WindowBackend WindowBackend => (WindowBackend)BackendHost.Backend;

        public Widget Content
        {
            get
            {
                return _content;
            }

            set
            {
                if (_content != null)
                {
                    WindowBackend.ContentArea.Remove(_content.Root);
                    _content.SetParentWindow(null);
                }
                _content = value;
                if (value != null)
                {
                    value.SetParentWindow(this);
                    WindowBackend.ContentArea.PackStart(value.Root, true, true, 0);
                    ApplyPadding();
                }
            }
        }

        public WidgetSpacing Padding
        {
            get { return _padding; }
            set { _padding = value; ApplyPadding(); }
        }

        public Menu MainMenu
        {
            get
            {
                return _mainMenu;
            }

            set
            {
                _mainMenu = value;
                WindowBackend.SetMainMenu(value);
            }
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
                GtkWindow.OverrideBackgroundColor(Gtk.StateFlags.Normal, value.ToGdk());
            }
        }

        private void ApplyPadding()
        {
            Gtk.Widget area = WindowBackend.ContentArea;
            area.MarginLeft = (int)_padding.Left;
            area.MarginTop = (int)_padding.Top;
            area.MarginRight = (int)_padding.Right;
            area.MarginBottom = (int)_padding.Bottom;
        }
    }

    public class Command
    {
        public Command(string id)
            : this(id, id)
        {
        }

        public Command(string id, string label)
        {
            Id = id;
            Label = label;
        }

        public string Id { get; }

        public string Label { get; set; }

        /// <summary>
        /// Only Cancel is defined in this stub, while Xwt's Command also offers other stock
        /// commands such as Ok, Yes, No and Close.
        /// </summary>
        public static readonly Command Cancel = new Command("Cancel", "Cancel");
    }

    public class DialogCommandActivatedEventArgs : EventArgs
    {
        public DialogCommandActivatedEventArgs(Command command)
        {
            Command = command;
        }

        public Command Command { get; }

        public bool Handled { get; set; }
    }

    /// <summary>
    /// A dialog button; changes reach the dialog's backend through UpdateButton.
    /// </summary>
    public class DialogButton
    {
        private string _label;
        private Image _image;
        private bool _sensitive = true;
        private bool _visible = true;

        public DialogButton(Command command)
        {
            Command = command;
        }

        internal Dialog Dialog { get; set; }

        public Command Command { get; }

        public string Label
        {
            get { return _label ?? Command?.Label; }
            set { _label = value; Dialog?.UpdateButton(this); }
        }

        public Image Image
        {
            get { return _image; }
            set { _image = value; Dialog?.UpdateButton(this); }
        }

        public bool Sensitive
        {
            get { return _sensitive; }
            set { _sensitive = value; Dialog?.UpdateButton(this); }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; Dialog?.UpdateButton(this); }
        }

        public PackOrigin PackOrigin { get; set; } = PackOrigin.End;
    }

    public class DialogButtonCollection : Collection<DialogButton>
    {
        private readonly Dialog _dialog;

        internal DialogButtonCollection(Dialog dialog)
        {
            _dialog = dialog;
        }

        public DialogButton Add(Command command)
        {
            var button = new DialogButton(command);
            Add(button);
            return button;
        }

        protected override void InsertItem(int index, DialogButton item)
        {
            item.Dialog = _dialog;
            base.InsertItem(index, item);
            _dialog.ButtonsChanged();
        }

        protected override void SetItem(int index, DialogButton item)
        {
            item.Dialog = _dialog;
            base.SetItem(index, item);
            _dialog.ButtonsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Dialog = null;
            base.RemoveItem(index);
            _dialog.ButtonsChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _dialog.ButtonsChanged();
        }
    }

    /// <summary>
    /// Run shows the dialog modally and returns the command responded, or null when it was
    /// closed. Activating a button raises CommandActivated; unless handled, the dialog responds
    /// with its command.
    /// </summary>
    [BackendType(typeof(IDialogBackend))]
    public class Dialog : Window
    {
        private Command _result;

        public Dialog()
        {
            Buttons = new DialogButtonCollection(this);
        }

        private DialogBackend DialogBackend => (DialogBackend)BackendHost.Backend;

        public DialogButtonCollection Buttons { get; }

        public Command DefaultCommand { get; set; }

        public event EventHandler<DialogCommandActivatedEventArgs> CommandActivated;

        internal void ButtonsChanged()
        {
            DialogBackend.SetButtons(Buttons);
        }

        internal void UpdateButton(DialogButton button)
        {
            DialogBackend.UpdateButton(button);
        }

        protected virtual void OnCommandActivated(Command command)
        {
            var args = new DialogCommandActivatedEventArgs(command);
            CommandActivated?.Invoke(this, args);
            if (!args.Handled)
            {
                Respond(command);
            }
        }

        internal void ActivateCommand(Command command)
        {
            OnCommandActivated(command);
        }

        public Command Run()
        {
            return Run(null);
        }

        public Command Run(WindowFrame parent)
        {
            _result = null;
            DialogBackend.RunLoop((IWindowFrameBackend)parent?.BackendHost.Backend);
            return _result;
        }

        public void Respond(Command command)
        {
            _result = command;
            DialogBackend.EndLoop();
        }
    }
}
