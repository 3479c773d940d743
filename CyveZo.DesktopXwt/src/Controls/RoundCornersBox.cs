/*
 * Canvas that draws a rounded rectangle the size of the widget, stroked with BorderColor at
 * BorderThickness and filled with FillColor. OnDraw calls Figures, which calls Rectangles at the
 * origin. Subclasses can override either one to draw more shapes or draw them elsewhere.
 */
using CyveZo.DesktopXwt.Styles;
using System;
using Xwt;
using Xwt.Drawing;

namespace CyveZo.DesktopXwt.Controls
{
    public class RoundCornersBox : Canvas
    {
        public RoundCornersBox()
        {
            BorderColor = ColorResources.TextColor;
            FillColor = Colors.Transparent;
            BorderThickness = 1.0;
            // A 1.0 radius gives barely visible rounding until callers set a larger value.
            CornerRadius = 1.0;
        }

        protected override void OnDraw(Context ctx, Rectangle dirtyRect)
        {
            base.OnDraw(ctx, dirtyRect);

            Figures(ctx, 5, 25);
        }

        public virtual void Figures(Context ctx, double x, double y)
        {
            Rectangles(ctx, 0, 0);
        }

        public Color BorderColor { get; set; }

        public Color FillColor { get; set; }

        public double BorderThickness { get; set; }

        public double CornerRadius { get; set; }

        public virtual void Rectangles(Context ctx, double x, double y)
        {
            if (ctx == null)
            {
                throw new ArgumentNullException(nameof(ctx));
            }

            ctx.Save();
            // Save and Restore wrap the translation, so it does not leak into later drawing on the
            // same context.
            ctx.Translate(x, y);

            // Nothing is drawn while the widget has no size, but Restore still runs to balance the
            // Save.
            if (Size.Height <= 0 || Size.Width <= 0)
            {
                ctx.Restore();
                return;
            }

            double radius = CornerRadius;

            //Start position
            double xCoord = 0;
            double yCoord = 0;

            //Width
            double width = Size.Width;
            double height = Size.Height;

            ctx.SetColor(Colors.Black);
            // Corner arcs in degrees, clockwise from the top-left; the path joins them with the
            // straight edges. For example, width 100, height 40 and radius 1 put the centres at
            // (1,1), (99,1), (99,39) and (1,39).
            ctx.Arc(xCoord + radius, yCoord + radius, radius, 180, 270);
            ctx.Arc(xCoord + width - radius, yCoord + radius, radius, 270, 0);
            ctx.Arc(xCoord + width - radius, yCoord + height - radius, radius, 0, 90);
            ctx.Arc(xCoord + radius, yCoord + height - radius, radius, 90, 180);
            ctx.ClosePath();

            ctx.SetColor(BorderColor);
            ctx.SetLineWidth(BorderThickness);
            // StrokePreserve keeps the path, so the same outline can be filled afterwards.
            ctx.StrokePreserve();

            ctx.SetColor(FillColor);
            ctx.Fill();
            ctx.Restore();
        }
    }
}
