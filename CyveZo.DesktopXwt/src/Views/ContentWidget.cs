/*
 * Exposes Widget's protected Content as a settable public Child property.
 */
using Xwt;

namespace CyveZo.DesktopXwt.Views
{
    public class ContentWidget : Widget
    {
        public Widget Child
        {
            get { return base.Content; }
            set { base.Content = value; }
        }
    }
}
