using System;
using System.Collections.Generic;
using System.Linq;
using Xwt;
using Xwt.Backends;
using Xwt.GtkBackend;

namespace CyveZo.DesktopXwt.XwtBackend.Gtk3
{
    /// <summary>
    /// GTK 3 dialog whose buttons are Xwt buttons laid out by CustomDialogCore, in a box the
    /// dialog places itself (ButtonsContent); the GTK button row of the plain dialog stays hidden.
    /// </summary>
    public class GtkCustomDialogBackend : DialogBackend, ICustomDialogBackend
    {
        private CustomDialogCore _core;

        public override void InitializeBackend(object frontend)
        {
            base.InitializeBackend(frontend);
            _core = new CustomDialogCore(this);
        }

        public Command HelpCommand
        {
            get { return _core.HelpCommand; }
            set { _core.HelpCommand = value; }
        }

        public Widget ButtonsContent => _core.ButtonsBox;

        public Widget HelpContent => _core.HelpBox;

        /// <summary>
        /// Styles each button as it is made; nothing until the dialog sets it.
        /// </summary>
        public Action<Widget> StyleAction { get; set; } = widget => { };

        public override void SetButtons(IEnumerable<DialogButton> buttons)
        {
            _core.SetButtons(buttons);
        }

        public override void UpdateButton(DialogButton button)
        {
            _core.UpdateButton(button);
        }

        /// <summary>
        /// The default command always has a button, the first one, even when the dialog named it
        /// only as its default.
        /// </summary>
        public override void RunLoop(IWindowFrameBackend parent)
        {
            if (Dialog.DefaultCommand != null)
            {
                DialogButton defaultButton = Dialog.Buttons.FirstOrDefault(b => b.Command == Dialog.DefaultCommand) ?? Dialog.Buttons.Add(Dialog.DefaultCommand);
                if (defaultButton != _core.DefaultButton)
                {
                    _core.DefaultButton = defaultButton;
                }
            }
            _core.RunLoop(parent);
            base.RunLoop(parent);
        }

        public void SetDefault(Button button)
        {
            Gtk.Widget gtkButton = ((WidgetBackend)button.BackendHost.Backend).Widget;
            gtkButton.CanDefault = true;
            Window.Default = gtkButton;
        }

        /// <summary>
        /// GTK needs nothing more than the measured width.
        /// </summary>
        public void Adjust(Button button)
        {
        }

        public void OnClicked(DialogButton button)
        {
            OnButtonClicked(button);
        }

        /// <summary>
        /// GTK keeps the order CustomDialogCore gives, the default button first.
        /// </summary>
        public IEnumerable<DialogButton> OrderButtons(IEnumerable<DialogButton> buttons)
        {
            return buttons;
        }
    }
}
