/*
 * Asks whether to securely delete one named file, offering Cancel All, No and Yes, with No as the
 * default. The choice is recorded in properties the caller reads once Show returns. Yes clears
 * Skip, No sets Skip, and Cancel All sets CancelAll. A checkbox feeds ConfirmAll.
 */
using CyveZo.DesktopXwt.Controls;
using Xwt;

namespace CyveZo.DesktopXwt.Views
{
    /// <summary>
    /// Each property keeps its value across repeated Show calls on the same instance, and nothing
    /// here sets CancelAll back to false.
    /// </summary>
    public class ConfirmWipeDialogView
    {
        public bool ConfirmAll { get; private set; }
        public bool Skip { get; private set; }
        public bool CancelAll { get; private set; }

        public Command Show(string file)
        {
            var dialog = new CyveZoDialog();
            dialog.HelpCommand = null;
            dialog.Add(CyveZoDialog.CancelAll);
            dialog.Add(CyveZoDialog.No);
            dialog.Add(CyveZoDialog.Yes);
            dialog.DefaultCommand = CyveZoDialog.No;
            dialog.CommandActivated += Dialog_CommandActivated;

            dialog.Content = Content(file);

            var command = dialog.Show(CyveZo.Content.Properties.Resources.SecureDeleteDialogTitle);

            return command;
        }

        /// <summary>
        /// Commands other than the three buttons leave all properties unchanged.
        /// </summary>
        private void Dialog_CommandActivated(object sender, DialogCommandActivatedEventArgs e)
        {
            if (e.Command == CyveZoDialog.Yes)
            {
                this.Skip = false;
                return;
            }
            if (e.Command == CyveZoDialog.No)
            {
                this.Skip = true;
                return;
            }
            if (e.Command == CyveZoDialog.CancelAll)
            {
                this.CancelAll = true;
                return;
            }
        }

        public Box Content(string file)
        {
            var prompt = new Label() { Margin = new WidgetSpacing(0, 0, 0, 20)};
            prompt.Text = CyveZo.Content.Properties.Resources.PromptLabelText;

            var fileLabel = new Label()
            {
                Text = file,
                Margin = new WidgetSpacing(0, 0, 0, 20),
            };

            var confirmCheckBox = new CheckBox() { Margin = new WidgetSpacing(0, 0, 0, 20) };
            confirmCheckBox.Label = CyveZo.Content.Properties.Resources.ConfirmAllCheckBoxText;
            // Reread on every click, so ConfirmAll ends up matching the checkbox's final state: On
            // gives true and anything else gives false.
            confirmCheckBox.Clicked += (s, e) => ConfirmAll = ((CheckBox)s).State == CheckBoxState.On;

            var promptVBox = new VBox();
            promptVBox.PackStart(prompt);
            promptVBox.PackStart(fileLabel);
            promptVBox.PackStart(confirmCheckBox);


            var warningImage = new ImageView()
            {
                MarginRight = 10,
                VerticalPlacement = WidgetPlacement.Start,
                HorizontalPlacement = WidgetPlacement.Start,
                Image = ResourceProvider.GetImage("WarningIconYellow.png"),
            };

            // Places the warning icon at the top left, and only the text column to its right grows
            // with the dialog.
            var vbox = new HBox() { Margin = new WidgetSpacing(10, 10, 10, 10) };
            vbox.PackStart(warningImage);
            vbox.PackStart(promptVBox, expand: true);

            return vbox;
        }
    }

}
