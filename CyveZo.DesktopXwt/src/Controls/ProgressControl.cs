/*
 * Shows a task name and a progress bar for one IProgressContext. The row stays hidden until a
 * progress report arrives with a percent other than 100. Each Progressing event sets the bar's
 * fraction from the percent and the label from the display text. Right-clicking the row opens a
 * menu whose single item sets the context's Cancel flag. The context is found again through the
 * box's Tag.
 */
using CyveZo.Core.UI;
using CyveZo.Content.Properties;
using CyveZo.DesktopXwt.Extensions;
using Xwt;
using Xwt.Drawing;

namespace CyveZo.DesktopXwt.Controls
{
    public class ProgressControl : Widget
    {
        public ProgressControl(IProgressContext progress)
        {
            InitializeUI(progress);
        }

        private void InitializeUI(IProgressContext progress)
        {
            // Middle ellipsizing at a fixed 100 width keeps long task names from pushing the
            // progress bar aside.
            Label taskNameLabel = new ErrorTextLabel
            {
                Ellipsize = EllipsizeMode.Middle,
                WidthRequest = 100,
                MinWidth = 100,
                VerticalPlacement = WidgetPlacement.End
            };

            ProgressBar progressBar = new ProgressBar
            {
                Margin = new WidgetSpacing(0, 0, 18, 0),
                VerticalPlacement = WidgetPlacement.End
            };

            HBox progressBarBox = new HBox
            {
                BackgroundColor = Colors.Transparent,
                Visible = false
            };

            progressBarBox.PackStart(taskNameLabel);
            progressBarBox.PackStart(progressBar, true);
            // Stored on the box, so the click handler can reach the context through the event
            // sender.
            progressBarBox.Tag = progress;
            progressBarBox.ButtonPressed += OnMouseClicked;

            progress.Progressing += (sender, e) =>
            {
                // Percent is on a 0–100 scale; for example, 45 gives a fraction of 0.45.
                progressBar.Fraction = e.Percent / 100.0;
                taskNameLabel.Text = e.Display;

                // A report of 100 never hides the row; it only avoids showing a row that is
                // already complete.
                if (e.Percent != 100)
                {
                    progressBarBox.Visible = true;
                }
            };

            Content = progressBarBox;
        }

        private void OnMouseClicked(object sender, ButtonEventArgs args)
        {
            // Only the right button opens the menu; other clicks are ignored.
            if (args.Button != PointerButton.Right)
            {
                return;
            }

            MenuItem menuItem = new MenuItem();
            menuItem.BindLocalizedProperty((s) => s.Label = Resources.ButtonCancelText);
            // sender is the clicked box, whose Tag holds the context that is cancelled.
            menuItem.Clicked += (s, e) => ((IProgressContext)((Widget)sender).Tag).Cancel = true;

            Menu contextMenu = new Menu { Items = { menuItem } };

            contextMenu.Popup(this, args.X, args.Y);
        }
    }
}
