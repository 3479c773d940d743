/*
 * Extension helpers for Xwt layout: placing a widget in one Table cell, and packing it into
 * horizontal or vertical boxes using the widget's own expand and placement settings rather than
 * explicit arguments. Drag-target registration is forwarded to a resolved native extension only
 * when the running toolkit engine is XamMac; on any other engine it does nothing. Each layout
 * helper throws ArgumentNullException for a null container or widget before touching the
 * container.
 */
using System;
using CyveZo.Abstractions;
using CyveZo.DesktopXwt.Abstractions;
using Xwt;

namespace CyveZo.DesktopXwt.Extensions
{
    public static class WidgetExtensions
    {
        public static void RegisterAsDragTarget(this Widget widget)
        {
            // On other engines the native extension is never resolved, so no implementation of it
            // needs to exist there.
            if (Toolkit.CurrentEngine.Type == ToolkitType.XamMac)
            {
                TypeResolve.New<IDragAndDropNativeExtension>().RegisterAsDragTarget(widget);
            }
        }

        public static void AddPlaced(this Table table, int x, int y, Widget widget)
        {
            if (table == null)
            {
                throw new ArgumentNullException("table");
            }
            if (widget == null)
            {
                throw new ArgumentNullException("widget");
            }

            // Column x, row y, a one-by-one span that expands in both directions, with alignment
            // taken from the widget's HorizontalPlacement and VerticalPlacement.
            table.Add(widget, x, y, 1, 1, true, true, widget.HorizontalPlacement, widget.VerticalPlacement, -1, -1, -1, -1, -1);
        }

        public static void PackStartBy(this HBox box, Widget widget)
        {
            if (box == null)
            {
                throw new ArgumentNullException("box");
            }
            if (widget == null)
            {
                throw new ArgumentNullException("widget");
            }

            // In a horizontal box the expand flag follows ExpandHorizontal, so the widget grows
            // along the box's own axis; the placements are passed vertical first, then horizontal.
            box.PackStart(widget, widget.ExpandHorizontal, widget.VerticalPlacement, widget.HorizontalPlacement, -1, -1, -1, -1, -1);
        }

        public static void PackEndBy(this HBox box, Widget widget)
        {
            if (box == null)
            {
                throw new ArgumentNullException("box");
            }
            if (widget == null)
            {
                throw new ArgumentNullException("widget");
            }

            box.PackEnd(widget, widget.ExpandHorizontal, widget.VerticalPlacement, widget.HorizontalPlacement, -1, -1, -1, -1, -1);
        }

        public static void PackStartBy(this VBox box, Widget widget)
        {
            if (box == null)
            {
                throw new ArgumentNullException("box");
            }
            if (widget == null)
            {
                throw new ArgumentNullException("widget");
            }

            // Vertical boxes use ExpandVertical instead, again matching the axis along which the
            // box lays out its children.
            box.PackStart(widget, widget.ExpandVertical, widget.VerticalPlacement, widget.HorizontalPlacement, -1, -1, -1, -1, -1);
        }

        public static void PackEndBy(this VBox box, Widget widget)
        {
            if (box == null)
            {
                throw new ArgumentNullException("box");
            }
            if (widget == null)
            {
                throw new ArgumentNullException("widget");
            }

            box.PackEnd(widget, widget.ExpandVertical, widget.VerticalPlacement, widget.HorizontalPlacement, -1, -1, -1, -1, -1);
        }
    }
}
