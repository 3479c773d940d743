/*
 * Canvas cell whose required size is whatever Size the caller sets, whatever the width constraint.
 */
using Xwt;

namespace CyveZo.DesktopXwt.Controls
{
    public class PlaceholderCell : CanvasCellView
    {
        public Size Size
        {
            get;
            set;
        }

        protected override Size OnGetRequiredSize(SizeConstraint widthConstraint)
        {
            return Size;
        }
    }
}
