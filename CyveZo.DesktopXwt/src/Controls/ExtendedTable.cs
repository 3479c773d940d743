/*
 * Table with a shortcut that puts a widget into the single top-left cell, expanding in both
 * directions and keeping the widget's own horizontal and vertical placement.
 */
using System;
using Xwt;

namespace CyveZo.DesktopXwt.Controls
{
    public class ExtendedTable : Table
    {
        public void Add(Widget widget)
        {
            if (widget == null)
            {
                throw new ArgumentNullException(nameof(widget));
            }

            Add(widget, 0, 0, 1, 1, true, true, widget.HorizontalPlacement, widget.VerticalPlacement);
        }
    }
}
