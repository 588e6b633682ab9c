/*
 * Draws and fills rounded rectangles on a Graphics surface with GDI+. Each outline overload cuts
 * the four corner squares out of the clip and draws a plain rectangle, so only the straight edge
 * segments show. It then clears the clip and draws a quarter-circle arc into each corner. Each
 * fill overload instead builds one closed path from four corner arcs and fills it. The Point/Size
 * and x/y overloads only turn their arguments into a Rectangle and then repeat the Rectangle
 * overload's steps.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace oval_rec
{
    internal static class ExtendedGraphics
    {
        public static void DrawRectangle(Graphics g, Pen pen, Rectangle area, int radius)
        {
            // Each SetClip with Exclude removes one corner box from the current clip, so the four
            // calls together leave every corner masked. The right and bottom boxes are twice the
            // radius wide or tall because the pen draws the right and bottom edges on the lines x
            // = Right and y = Bottom, just outside the area.
            g.SetClip(new Rectangle(area.Location, new Size(radius, radius)), CombineMode.Exclude);
            g.SetClip(new Rectangle(new Point(area.Right - radius, area.Top), new Size(radius * 2, radius)), CombineMode.Exclude);
            g.SetClip(new Rectangle(new Point(area.Left, area.Bottom - radius), new Size(radius, radius * 2)), CombineMode.Exclude);
            g.SetClip(new Rectangle(new Point(area.Right - radius, area.Bottom - radius), new Size(radius * 2, radius * 2)), CombineMode.Exclude);
            g.DrawRectangle(pen, area);
            // ResetClip makes the clip unbounded, so the arcs are not masked, and any clip the
            // caller set before this call is not restored.
            g.ResetClip();
            // Each arc sits in a square twice the radius wide in its corner, and angles run
            // clockwise from the positive x axis, so 180 to 270 is the top-left quarter. With
            // Form1's call (80, 95, 635, 390, 50), Right is 715 and the top-right square starts at
            // x 615. Its arc runs from (665, 95) to (715, 145) and meets the top edge where the
            // clip box at x 665 began.
            g.DrawArc(pen, area.Left, area.Top, radius * 2, radius * 2, 180, 90);
            g.DrawArc(pen, area.Right - radius * 2, area.Top, radius * 2, radius * 2, 270, 90);
            g.DrawArc(pen, area.Left, area.Bottom - radius * 2, radius * 2, radius * 2, 90, 90);
            g.DrawArc(pen, area.Right - radius * 2, area.Bottom - radius * 2, radius * 2, radius * 2, 0, 90);
        }

        public static void DrawRectangle(Graphics g, Pen pen, Point location, Size size, int radius)
        {
            Rectangle area = new Rectangle(location, size);
            g.SetClip(new Rectangle(area.Location, new Size(radius, radius)), CombineMode.Exclude);
            g.SetClip(new Rectangle(new Point(area.Right - radius, area.Top), new Size(radius * 2, radius)), CombineMode.Exclude);
            g.SetClip(new Rectangle(new Point(area.Left, area.Bottom - radius), new Size(radius, radius * 2)), CombineMode.Exclude);
            g.SetClip(new Rectangle(new Point(area.Right - radius, area.Bottom - radius), new Size(radius * 2, radius * 2)), CombineMode.Exclude);
            g.DrawRectangle(pen, area);
            g.ResetClip();
            g.DrawArc(pen, area.Left, area.Top, radius * 2, radius * 2, 180, 90);
            g.DrawArc(pen, area.Right - radius * 2, area.Top, radius * 2, radius * 2, 270, 90);
            g.DrawArc(pen, area.Left, area.Bottom - radius * 2, radius * 2, radius * 2, 90, 90);
            g.DrawArc(pen, area.Right - radius * 2, area.Bottom - radius * 2, radius * 2, radius * 2, 0, 90);
        }

        public static void DrawRectangle(Graphics g, Pen pen, int x, int y, int width, int height, int radius)
        {
            Rectangle area = new Rectangle(x, y, width, height);
            g.SetClip(new Rectangle(area.Location, new Size(radius, radius)), CombineMode.Exclude);
            g.SetClip(new Rectangle(new Point(area.Right - radius, area.Top), new Size(radius * 2, radius)), CombineMode.Exclude);
            g.SetClip(new Rectangle(new Point(area.Left, area.Bottom - radius), new Size(radius, radius * 2)), CombineMode.Exclude);
            g.SetClip(new Rectangle(new Point(area.Right - radius, area.Bottom - radius), new Size(radius * 2, radius * 2)), CombineMode.Exclude);
            g.DrawRectangle(pen, area);
            g.ResetClip();
            g.DrawArc(pen, area.Left, area.Top, radius * 2, radius * 2, 180, 90);
            g.DrawArc(pen, area.Right - radius * 2, area.Top, radius * 2, radius * 2, 270, 90);
            g.DrawArc(pen, area.Left, area.Bottom - radius * 2, radius * 2, radius * 2, 90, 90);
            g.DrawArc(pen, area.Right - radius * 2, area.Bottom - radius * 2, radius * 2, radius * 2, 0, 90);
        }

        public static void FillRectangle(Graphics g, Brush brush, Rectangle area, int radius)
        {
            // The path holds native memory, so it is disposed once it is filled.
            GraphicsPath gPath = new GraphicsPath();
            // The arcs are added clockwise: top-left, top-right, bottom-right, bottom-left. AddArc
            // joins each arc to the previous one with a straight line and FillPath closes the
            // figure, which gives the four straight edges. Adding them in another order would make
            // those lines cross.
            gPath.AddArc(area.Left, area.Top, radius * 2, radius * 2, 180, 90);
            gPath.AddArc(area.Right - radius * 2, area.Top, radius * 2, radius * 2, 270, 90);
            gPath.AddArc(area.Right - radius * 2, area.Bottom - radius * 2, radius * 2, radius * 2, 0, 90);
            gPath.AddArc(area.Left, area.Bottom - radius * 2, radius * 2, radius * 2, 90, 90);
            g.FillPath(brush, gPath);
            gPath.Dispose();
        }

        public static void FillRectangle(Graphics g, Brush brush, Point location, Size size, int radius)
        {
            Rectangle area = new Rectangle(location, size);
            GraphicsPath gPath = new GraphicsPath();
            gPath.AddArc(area.Left, area.Top, radius * 2, radius * 2, 180, 90);
            gPath.AddArc(area.Right - radius * 2, area.Top, radius * 2, radius * 2, 270, 90);
            gPath.AddArc(area.Right - radius * 2, area.Bottom - radius * 2, radius * 2, radius * 2, 0, 90);
            gPath.AddArc(area.Left, area.Bottom - radius * 2, radius * 2, radius * 2, 90, 90);
            g.FillPath(brush, gPath);
            gPath.Dispose();
        }

        public static void FillRectangle(Graphics g, Brush brush, int x, int y, int width, int height, int radius)
        {
            Rectangle area = new Rectangle(x, y, width, height);
            GraphicsPath gPath = new GraphicsPath();
            gPath.AddArc(area.Left, area.Top, radius * 2, radius * 2, 180, 90);
            gPath.AddArc(area.Right - radius * 2, area.Top, radius * 2, radius * 2, 270, 90);
            gPath.AddArc(area.Right - radius * 2, area.Bottom - radius * 2, radius * 2, radius * 2, 0, 90);
            gPath.AddArc(area.Left, area.Bottom - radius * 2, radius * 2, radius * 2, 90, 90);
            g.FillPath(brush, gPath);
            gPath.Dispose();
        }
    }
}
