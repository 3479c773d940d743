/*
 * Password field that can reveal its text by swapping between a masked PasswordEntry and a plain
 * TextEntry stacked in one box, with one visible at a time. The PasswordEntry holds the value:
 * Password reads from it, and while the text is shown, edits in the text entry are copied back
 * into it. Changed is raised by whichever entry is the active one. Key presses from both entries
 * are re-raised as ChildKeyPressed with this widget as the sender.
 */
using System;
using Xwt;
using Xwt.Drawing;

namespace CyveZo.DesktopXwt.Controls
{
    public class TogglePasswordEntry : Widget
    {
        private Font _childFont;

        private PasswordEntry _passwordEntry;

        private TextEntry _textEntry;

        private bool _showPassword;

        public TogglePasswordEntry()
        {
            InitializeUI();
        }

        public Font ChildFont
        {
            get
            {
                return _childFont;
            }

            // Applied to both entries, so the text looks the same when they swap.
            set
            {
                _childFont = value;
                _passwordEntry.Font = value;
                _textEntry.Font = value;
            }
        }

        public string Password
        {
            get
            {
                return _passwordEntry.Password;
            }

            set
            {
                _passwordEntry.Password = value;
                // The text entry is updated only while it is shown; when hidden, it gets the
                // current password at the next reveal in OnShowPasswordChanged.
                if (_showPassword)
                {
                    _textEntry.Text = value;
                }
            }
        }

        public bool ShowPassword
        {
            get
            {
                return _showPassword;
            }

            set
            {
                // An equal value does nothing, so there is no swap and no focus change.
                if (_showPassword != value)
                {
                    _showPassword = value;
                    OnShowPasswordChanged();
                }
            }
        }

        public event EventHandler Changed;

        public event EventHandler<KeyEventArgs> ChildKeyPressed;

        private void InitializeUI()
        {
            _passwordEntry = new PasswordEntry()
            {
                WidthRequest = 300,
                VerticalPlacement = WidgetPlacement.Start,
                HorizontalPlacement = WidgetPlacement.Start,
                Margin = new WidgetSpacing(0, 0, 5, 0)
            };

            _passwordEntry.Changed += OnPasswordChanged;
            _passwordEntry.KeyPressed += OnInternalEntryKeyPressed;

            // Starts hidden, matching the default false of _showPassword.
            _textEntry = new TextEntry()
            {
                WidthRequest = 300,
                VerticalPlacement = WidgetPlacement.Start,
                HorizontalPlacement = WidgetPlacement.Start,
                Margin = new WidgetSpacing(0, 0, 5, 0),
                Visible = false
            };

            _textEntry.Changed += OnTextEntryChanged;
            _textEntry.KeyPressed += OnInternalEntryKeyPressed;

            VBox vBox = new VBox() { Spacing = 0 };
            vBox.PackStart(_passwordEntry);
            vBox.PackEnd(_textEntry);

            Content = vBox;
        }

        /// <summary>
        /// Swaps visibility and moves focus to the newly visible entry, but only if the entry being
        /// hidden had focus. Revealing copies the password into the text entry. Hiding needs no
        /// copy, because OnTextEntryChanged kept the password entry current.
        /// </summary>
        private void OnShowPasswordChanged()
        {
            bool hasFocus;
            if (_showPassword)
            {
                hasFocus = _passwordEntry.HasFocus;
                _passwordEntry.Visible = false;
                _textEntry.Text = _passwordEntry.Password;
                _textEntry.Visible = true;
                if (hasFocus)
                {
                    _textEntry.SetFocus();
                }
            }
            else
            {
                hasFocus = _textEntry.HasFocus;
                _textEntry.Visible = false;
                _passwordEntry.Visible = true;
                if (hasFocus)
                {
                    _passwordEntry.SetFocus();
                }
            }
        }

        /// <summary>
        /// Re-raised with this widget as the sender, so subscribers never see the inner entries.
        /// </summary>
        protected virtual void OnInternalEntryKeyPressed(object sender, KeyEventArgs e)
        {
            ChildKeyPressed?.Invoke(this, e);
        }

        /// <summary>
        /// Focuses whichever entry is currently visible.
        /// </summary>
        public void SetFocusForChild()
        {
            if (_showPassword)
            {
                _textEntry.SetFocus();
            }
            else
            {
                _passwordEntry.SetFocus();
            }
        }

        protected virtual void OnPasswordChanged(object sender, EventArgs e)
        {
            // Ignored while the text is shown, because OnTextEntryChanged then writes into this
            // entry and raises Changed itself; this avoids a second notification for one edit.
            if (_showPassword)
            {
                return;
            }

            Changed?.Invoke(this, System.EventArgs.Empty);
        }

        protected virtual void OnTextEntryChanged(object sender, EventArgs e)
        {
            if (!_showPassword)
            {
                return;
            }

            // Copies the text back, so Password and a later switch to masked mode see the edited
            // value.
            _passwordEntry.Password = _textEntry.Text;
            Changed?.Invoke(this, System.EventArgs.Empty);
        }
    }
}
