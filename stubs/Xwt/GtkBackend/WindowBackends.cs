// Stands in for the Xwt toolkit, handing on to GTK 3: the GTK windows behind windows and dialogs.
using Xwt.Backends;

namespace Xwt.GtkBackend
{
    public class WindowFrameBackend : IWindowFrameBackend
    {
        public WindowFrame Frontend { get; private set; }

        public Gtk.Window Window { get; private set; }

        public virtual void InitializeBackend(object frontend)
        {
            Frontend = (WindowFrame)frontend;
            Window = new Gtk.Window(Gtk.WindowType.Toplevel);
            Window.DeleteEvent += (o, e) =>
            {
                // The window stays unless the frontend agrees to close.
                Frontend.Close();
                e.RetVal = true;
            };
        }

        public virtual void SetTransientFor(IWindowFrameBackend window)
        {
            Window.TransientFor = (window as WindowFrameBackend)?.Window;
        }
    }

    /// <summary>
    /// The window holds a vertical box: the main menu bar, then ContentArea.
    /// </summary>
    public class WindowBackend : WindowFrameBackend, IWindowBackend
    {
        private Gtk.Widget _menuBar;

        public Gtk.Box MainBox { get; private set; }

        public Gtk.Box ContentArea { get; private set; }

        public override void InitializeBackend(object frontend)
        {
            base.InitializeBackend(frontend);
            MainBox = new Gtk.Box(Gtk.Orientation.Vertical, 0);
            ContentArea = new Gtk.Box(Gtk.Orientation.Vertical, 0);
            MainBox.PackStart(ContentArea, true, true, 0);
            MainBox.ShowAll();
            Window.Add(MainBox);
        }

        public void SetMainMenu(Menu menu)
        {
            if (_menuBar != null)
            {
                MainBox.Remove(_menuBar);
                _menuBar = null;
            }
            if (menu != null)
            {
                _menuBar = ((MenuBackend)menu.BackendHost.Backend).GetShell(true);
                _menuBar.Show();
                MainBox.PackStart(_menuBar, false, false, 0);
                MainBox.ReorderChild(_menuBar, 0);
            }
        }
    }

    /// <summary>
    /// A modal window with a row of buttons under the content; RunLoop runs a nested GTK main
    /// loop until EndLoop.
    /// </summary>
    public class DialogBackend : WindowBackend, IDialogBackend
    {
        private readonly Dictionary<DialogButton, Gtk.Button> _buttons = new Dictionary<DialogButton, Gtk.Button>();
        private bool _running;

        public Gtk.ButtonBox ButtonBox { get; private set; }

        public Dialog Dialog => (Dialog)Frontend;

        public override void InitializeBackend(object frontend)
        {
            base.InitializeBackend(frontend);
            Window.Modal = true;
            Window.WindowPosition = Gtk.WindowPosition.CenterOnParent;
            ButtonBox = new Gtk.ButtonBox(Gtk.Orientation.Horizontal) { Layout = Gtk.ButtonBoxStyle.End, Spacing = 6, BorderWidth = 6 };
            ButtonBox.NoShowAll = true;
            MainBox.PackEnd(ButtonBox, false, false, 0);
            Frontend.Closed += (s, e) => EndLoop();
        }

        public virtual void SetButtons(IEnumerable<DialogButton> buttons)
        {
            foreach (Gtk.Button old in _buttons.Values)
            {
                ButtonBox.Remove(old);
            }
            _buttons.Clear();
            foreach (DialogButton button in buttons)
            {
                var gtkButton = new Gtk.Button();
                DialogButton dialogButton = button;
                gtkButton.Clicked += (o, e) => OnButtonClicked(dialogButton);
                _buttons[button] = gtkButton;
                ButtonBox.Add(gtkButton);
                UpdateButton(button);
            }
            ButtonBox.Visible = _buttons.Count > 0;
        }

        public virtual void UpdateButton(DialogButton button)
        {
            if (!_buttons.TryGetValue(button, out Gtk.Button gtkButton))
            {
                return;
            }
            // Only the label, sensitivity and visibility are carried over to the GTK button; this
            // stub ignores the DialogButton's image, whereas Xwt's GTK backend also shows that
            // image on the button.
            gtkButton.Label = button.Label;
            gtkButton.Sensitive = button.Sensitive;
            gtkButton.Visible = button.Visible;
        }

        /// <summary>
        /// Hands a click on to the dialog, which raises CommandActivated and responds unless
        /// that was handled.
        /// </summary>
        public virtual void OnButtonClicked(DialogButton button)
        {
            Dialog.ActivateCommand(button.Command);
        }

        public virtual void RunLoop(IWindowFrameBackend parent)
        {
            if (parent != null)
            {
                SetTransientFor(parent);
            }
            DialogButton defaultButton = Dialog.Buttons.FirstOrDefault(b => b.Command == Dialog.DefaultCommand);
            if (defaultButton != null && _buttons.TryGetValue(defaultButton, out Gtk.Button gtkButton))
            {
                gtkButton.CanDefault = true;
                Window.Default = gtkButton;
            }
            Frontend.Show();
            _running = true;
            Gtk.Application.Run();
            Window.Hide();
            if (Xwt.Application.Exiting)
            {
                Gtk.Application.Quit();
            }
        }

        public virtual void EndLoop()
        {
            if (_running)
            {
                _running = false;
                Gtk.Application.Quit();
            }
        }
    }
}
