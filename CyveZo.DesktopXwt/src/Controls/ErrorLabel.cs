/*
 * Shows an error icon next to a text label, and hides the whole widget through opacity rather than
 * visibility. Setting ErrorDescription to null or empty makes it fully transparent, and any other
 * text makes it opaque. Clear is the same as setting an empty string. Children exposes only the
 * text label, not the icon.
 */
using CyveZo.DesktopXwt.Abstractions;
using System.Collections.Generic;
using Xwt;

namespace CyveZo.DesktopXwt.Controls
{
    public class ErrorLabel : Widget, IWidgetContainer
    {
        private Label _errorLabel;

        public ErrorLabel()
        {
            // Starts transparent, because no error text has been set yet.
            Opacity = 0;

            InitializeUI();
        }

        public string ErrorDescription
        {
            get
            {
                return _errorLabel.Text;
            }

            set
            {
                _errorLabel.Text = value;

                if (string.IsNullOrEmpty(value))
                {
                    Opacity = 0;
                }
                else
                {
                    Opacity = 1;
                }
            }
        }

        public IEnumerable<Widget> Children
        {
            get
            {
                // Returns a new one-element array on each call.
                return new Widget[] { _errorLabel };
            }
        }

        public void Clear()
        {
            ErrorDescription = string.Empty;
        }

        public void InitializeUI()
        {
            HBox stackPanel = new HBox();
            // Fixed 15×15 size, so the icon does not stretch with the row.
            ImageView imageView = new ImageView
            {
                Image = ResourceProvider.GetImage(@"ErrorLabelIcon.png"),
                HeightRequest = 15,
                WidthRequest = 15
            };
            stackPanel.PackStart(imageView);

            _errorLabel = new ErrorTextLabel();
            stackPanel.PackStart(_errorLabel);
            Content = stackPanel;
        }
    }
}
