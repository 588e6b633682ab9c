/*
 * Lets the borderless form be dragged with the left mouse button and paints its whole visible
 * shape. MouseDown records the grab point and sets the drag flag, MouseMove moves the form while
 * the flag is set, and MouseUp clears it. Paint draws black, blue, green and white shapes in a
 * fixed order over the red background that the form treats as transparent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace oval_rec
{
    public partial class Form1 : Form
    {
        private bool IsFormBeingDragged;
        private int MouseDownX;
        private int MouseDownY;

        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsFormBeingDragged = true;
                MouseDownX = e.X;
                MouseDownY = e.Y;
            }
        }

        private void Form1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                IsFormBeingDragged = false;
        }

        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsFormBeingDragged)
            {
                Point temp = new Point();
                // e.X and e.Y are client coordinates, which move with the form, so shifting the
                // form by the offset from the grab point keeps the cursor over that point. For
                // example, if the form is grabbed at (100, 20) and the cursor moves to (110, 25),
                // the form shifts by (10, 5).
                temp.X = Location.X + (e.X - MouseDownX);
                temp.Y = Location.Y + (e.Y - MouseDownY);
                Location = temp;
            }
        }

        private void Form1_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.FillEllipse(Brushes.Black, 150, 5, 500, 575);
            ExtendedGraphics.FillRectangle(e.Graphics, Brushes.Black, 40, 67, 720, 452, 50);
            e.Graphics.DrawLine(Pens.Blue, 299, 30, 501, 30);
            e.Graphics.DrawLine(Pens.Blue, 253, 60, 547, 60);
            e.Graphics.DrawLine(Pens.Blue, 120, 140, 670, 140);
            e.Graphics.DrawRectangle(Pens.Blue, 120, 140, 1, 300);
            e.Graphics.DrawRectangle(Pens.Blue, 669, 140, 1, 300);
            e.Graphics.DrawLine(Pens.Blue, 120, 141, 670, 141);
            e.Graphics.DrawLine(Pens.Blue, 120, 142, 670, 142);
            ExtendedGraphics.DrawRectangle(e.Graphics, Pens.Blue, 80, 95, 635, 390, 50);
            // The outline is drawn twice, one pixel apart, so its top and bottom edges are two
            // pixels thick.
            ExtendedGraphics.DrawRectangle(e.Graphics, Pens.Blue, 80, 96, 635, 390, 50);
            e.Graphics.DrawLine(Pens.Blue, 120, 441, 670, 441);
            e.Graphics.DrawLine(Pens.Blue, 120, 442, 670, 442);
            e.Graphics.DrawLine(Pens.Blue, 120, 443, 670, 443);
            // Drawn after the blue lines, so it covers the parts of them it overlaps.
            e.Graphics.FillEllipse(Brushes.Green, 121, 142, 210, 299);

            // A new brush and font are created on every paint and disposed once the caption is drawn.
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            Font drawFont = new Font("Courier New", 15, FontStyle.Bold);
            Point drawPoint = new Point(320, 33);
            e.Graphics.DrawString("form title", drawFont, whiteBrush, drawPoint);
            drawFont.Dispose();
            whiteBrush.Dispose();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            this.Location = new Point(496, 200);
        }
    }
}
