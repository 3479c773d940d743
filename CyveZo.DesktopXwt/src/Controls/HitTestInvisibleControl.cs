using CyveZo.DesktopXwt;
using System;
using Xwt;
using Xwt.Backends;

namespace CyveZo.DesktopXwt.Controls
{
    /// <summary>
    /// A table that does not cause the mouse to hit anything except
    /// the widgets in it.
    /// </summary>
    [BackendType(typeof(IHitTestInvisibleBackend))]
    public class HitTestInvisibleControl : Table
    {
        /// <summary>
        /// Add the specified widget to the table.
        /// </summary>
        /// <param name="widget">The widget.</param>
        /// <exception cref="ArgumentNullException">widget is null</exception>
        public new void Add(Widget widget)
        {
            if (widget == null)
            {
                throw new ArgumentNullException(nameof(widget));
            }

            // Every widget goes into the same cell (0,0), so children overlap instead of flowing;
            // each keeps its own placement and margins and never expands.
            Add(widget, 0, 0, 1, 1, false, false, widget.HorizontalPlacement, widget.VerticalPlacement, widget.Margin.Left, widget.Margin.Top, widget.Margin.Right, widget.Margin.Bottom);
        }
    }
}
