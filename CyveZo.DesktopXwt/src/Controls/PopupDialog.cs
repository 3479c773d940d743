/*
 * Dialog built from a header and a message. The constructor builds a vertical box with a centred
 * title label, a word-wrapped message label and a checkbox step, then assigns it to Content, which
 * the base class packs into the dialog when Show runs. A null or empty header or message leaves
 * out that label.
 */
using CyveZo.Core.UI;
using CyveZo.DesktopXwt.Extensions;
using Xwt;
using Xwt.Drawing;

namespace CyveZo.DesktopXwt.Controls
{
    public class PopupDialog : CyveZoDialog
    {
        public PopupDialog(string header, string message)
        {
            Content = CreateCustomContentBox(header, message);
        }

        /// <summary>
        /// Order of the calls sets the top-to-bottom order: title, then message, then checkbox.
        /// </summary>
        private Box CreateCustomContentBox(string header, string message)
        {
            VBox customContentBox = new VBox() { Spacing = 0 };
            AddHeader(customContentBox, header);
            AddMessage(customContentBox, message);
            AddCheckbox(customContentBox);

            return customContentBox;
        }

        private static void AddHeader(VBox vBox, string header)
        {
            if (string.IsNullOrEmpty(header))
            {
                return;
            }

            TitleLabel titleLabel = new TitleLabel
            {
                Text = header,
                TextAlignment = Alignment.Center,
                MarginBottom = 10
            };

            vBox.PackStart(titleLabel);
        }

        private static void AddMessage(VBox vBox, string message)
        {
            if (string.IsNullOrEmpty(message))
            {
                return;
            }

            // The fixed 340 width gives word wrapping a line length, so long messages wrap into
            // several centred lines instead of widening the dialog.
            Label label = new Label
            {
                Text = message,
                Wrap = WrapMode.Word,
                WidthRequest = 340,
                TextAlignment = Alignment.Center,
                HorizontalPlacement = WidgetPlacement.Center,
                MarginBottom = 10
            };

            label.BackgroundColor = label.BackgroundColor.ForDebug(Colors.Red);

            // Packed with expand, so the message takes any extra vertical space.
            vBox.PackStart(label, true);
        }

        private void AddCheckbox(VBox vBox)
        {
            // Only null skips the checkbox; an empty string still produces one here.
            if (CheckBoxText == null)
            {
                return;
            }

            CheckBox checkboxWidget = new CheckBox
            {
                Margin = new WidgetSpacing(0, 10, 0, 10),
                HorizontalPlacement = WidgetPlacement.End,
                Label = CheckBoxText,
                State = CheckBoxState ? Xwt.CheckBoxState.On : Xwt.CheckBoxState.Off
            };

            // Writes the checkbox state back to CheckBoxState on each click.
            checkboxWidget.Clicked += (s, e) => CheckBoxState = checkboxWidget.State == Xwt.CheckBoxState.On;
            vBox.PackStartBy(checkboxWidget);
        }
    }
}
