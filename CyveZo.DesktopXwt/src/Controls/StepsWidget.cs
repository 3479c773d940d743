/*
 * Label in the blue text colour showing step progress. It fills the localized template with
 * current as the first argument and steps as the second.
 */
using CyveZo.Content.Properties;
using CyveZo.DesktopXwt.Styles;
using Xwt;

namespace CyveZo.DesktopXwt.Controls
{
    public class StepsWidget : Label
    {
        public StepsWidget(int steps, int current)
        {
            VerticalPlacement = WidgetPlacement.Fill;
            TextColor = ColorResources.BlueColor;
            Text = string.Format(Resources.StepsWizardLabel, current, steps);
        }
    }
}
