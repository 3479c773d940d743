/*
 * Builds and manages the button area shared by custom dialog backends: a row of normal buttons, a
 * separate help-button slot and a default button. Each DialogButton is mirrored by an Xwt Button
 * kept in a map. Clicks are reported back through the backend's OnClicked, and the backend also
 * orders, styles and adjusts the buttons. Setting DefaultButton rebuilds the row with the default
 * placed first before backend ordering. RunLoop sets the transient parent and marks the default
 * button on the backend.
 */
using Xwt;
using Xwt.Backends;
using Xwt.Drawing;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CyveZo.DesktopXwt.XwtBackend
{
    /// <summary>
    /// Platform specific dialog implementations base
    /// non-member core version. This is explicitly not
    /// derived from a Xwt or .NET type, as it is not
    /// intended to be used for anything else.
    /// </summary>
    public class CustomDialogCore
    {
        public CustomDialogCore(ICustomDialogBackend backend)
        {
            _backend = backend;
            ButtonsBox.BackgroundColor = ButtonsBox.BackgroundColor.ForDebug(Colors.Pink);
        }

        /// <summary>
        /// The outer box holds exactly one inner box for the buttons; NormalButtonsBox finds it as
        /// the first child, so nothing may be packed ahead of it.
        /// </summary>
        public Box ButtonsBox { get; } = CreateButtonsBox();

        public Box HelpBox { get; } = new HBox() { Spacing = 0 };

        public Command HelpCommand
        {
            get
            {
                return _helpDialogButton?.Command;
            }

            set
            {
                // Each set replaces the help DialogButton and rebuilds the help box with one new
                // button; that button is not put in the map, so width equalising and UpdateButton
                // leave it alone.
                _helpDialogButton = new DialogButton(value);

                Button helpButton = new Button() { Tag = "HelpButtonTag:CustomDialog" };

                helpButton.Clicked += (sender, e) =>
                {
                    _backend.OnClicked(_helpDialogButton);
                };

                HelpBox.Clear();
                HelpBox.PackStart(helpButton, true);
            }
        }

        private static Box CreateButtonsBox()
        {
            HBox outerButtonBox = new HBox() { MarginTop = 12 };
            HBox innerButtonBox = new HBox() { Spacing = 40 };

            innerButtonBox.BackgroundColor = innerButtonBox.BackgroundColor.ForDebug(Colors.Purple);

            outerButtonBox.PackStart(innerButtonBox, true);

            return outerButtonBox;
        }

        private Box NormalButtonsBox
        {
            get
            {
                return ButtonsBox.Children.First() as Box;
            }
        }

        public void SetButtons(IEnumerable<DialogButton> newButtons)
        {
            NormalButtonsBox.Clear();
            // Clearing the box leaves the map as it is; entries from earlier calls remain and are
            // replaced only when the same DialogButton is added again.
            foreach (DialogButton button in _backend.OrderButtons(OrderButtons(newButtons)))
            {
                AddButton(button);
            }
        }

        private IEnumerable<DialogButton> OrderButtons(IEnumerable<DialogButton> buttons)
        {
            // Moves the default button to the front and keeps the rest in their given order; e.g.
            // A, B, C with default B gives B, A, C.
            return buttons.Where(b => b == DefaultButton).Concat(buttons.Where(b => b != DefaultButton));
        }

        private void AddButton(DialogButton dialogButton)
        {
            Button button = new Button() { MinWidth = 80 };

            button.BackgroundColor = button.BackgroundColor.ForDebug(Colors.Green);

            button.Clicked += (sender, e) =>
            {

                _backend.OnClicked(dialogButton);
            };

            // The button is registered before the width pass below, so SetCommonWidth already
            // counts it.
            _dialogButtonToButtonMap[dialogButton] = button;
            UpdateButton(dialogButton, button);

            if (dialogButton.PackOrigin == PackOrigin.End)
            {
                NormalButtonsBox.PackEnd(button);
            }
            else
            {
                NormalButtonsBox.PackStart(button);
            }

            SetCommonWidth();
        }

        public void UpdateButton(DialogButton dialogButton)
        {
            Button button;
            if (_dialogButtonToButtonMap.TryGetValue(dialogButton, out button))
            {
                UpdateButton(dialogButton, button);
            }

            SetCommonWidth();
        }

        private void SetCommonWidth()
        {
            // Takes the largest WidthRequest, starting from zero; e.g. requests of 80, 95 and 120
            // give every mapped button a request of 120.
            double width = _dialogButtonToButtonMap.Values.Aggregate(0.0, (double max, Button b) => b.WidthRequest > max ? b.WidthRequest : max);

            foreach (Button button in _dialogButtonToButtonMap.Values)
            {
                button.WidthRequest = width;
            }
        }

        private void UpdateButton(DialogButton dialogButton, Button button)
        {
            button.Label = dialogButton.Label;
            button.Image = dialogButton.Image;
            button.Sensitive = dialogButton.Sensitive;
            button.Visible = dialogButton.Visible;
            // The tag marks default or regular and is set before StyleAction runs on the button.
            button.Tag = DefaultButton == dialogButton ? "DefaultButtonTag:CustomDialog" : "RegularButtonTag:CustomDialog";
            _backend.StyleAction(button);
            // Resetting to -1 makes the preferred size reflect the content rather than an earlier
            // equalised width; the result is rounded up, e.g. 87.2 becomes 88.
            button.WidthRequest = -1;
            Size size = button.Surface.GetPreferredSize(false);
            button.WidthRequest = Math.Ceiling(size.Width);
            _backend.Adjust(button);
        }

        public void RunLoop(IWindowFrameBackend parent)
        {
            if (parent != null)
            {
                _backend.SetTransientFor(parent);
            }

            if (DefaultButton != null)
            {

                // The default button must already be in the map, or the indexer throws
                // KeyNotFoundException.
                this._backend.SetDefault(_dialogButtonToButtonMap[DefaultButton]);
            }
        }

        private ICustomDialogBackend _backend;

        private Dictionary<DialogButton, Button> _dialogButtonToButtonMap = new Dictionary<DialogButton, Button>();
        private DialogButton _helpDialogButton;
        private DialogButton defaultButton;

        public DialogButton DefaultButton
        {
            get
            {
                return this.defaultButton;
            }

            set
            {
                this.defaultButton = value;
                // ToArray snapshots the keys first because SetButtons writes to the map while it
                // re-adds each button, which also refreshes every tag.
                this.SetButtons(_dialogButtonToButtonMap.Keys.ToArray());
            }
        }
    }
}
