/*
 * Checks that every overload of ExtendedGraphics.DrawRectangle and FillRectangle rounds its
 * corners, by drawing into a transparent bitmap and reading pixel alpha at the corners and at the
 * edge middles.
 */
using System;
using System.Drawing;
using Xunit;

namespace oval_rec.Tests
{
    public class ExtendedGraphicsTests
    {
        /// <summary>
        /// Ends at x 90 and y 50; the fill cases expect their last painted column and row at 89 and
        /// 49, the draw cases at 90 and 50, one pixel further.
        /// </summary>
        private static readonly Rectangle Area = new Rectangle(10, 10, 80, 40);

        // Draws one shape into (10, 10, 80, 40) with radius 10: the corner pixel must stay empty
        // while the middle of each edge is painted.
        private static void AssertRounded(Action<Graphics> draw, int right, int bottom)
        {
            // A new bitmap starts fully transparent, so alpha 0 means nothing was drawn at that
            // pixel.
            using (Bitmap bitmap = new Bitmap(100, 60))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    draw(g);
                }
                // Both opposite corners must stay empty, because a radius of 10 curves the shape
                // away from them.
                Assert.Equal(0, bitmap.GetPixel(10, 10).A);
                Assert.Equal(0, bitmap.GetPixel(right, bottom).A);
                Assert.Equal(255, bitmap.GetPixel(50, 10).A);
                Assert.Equal(255, bitmap.GetPixel(10, 30).A);
                Assert.Equal(255, bitmap.GetPixel(right, 30).A);
                Assert.Equal(255, bitmap.GetPixel(50, bottom).A);
            }
        }

        [Fact]
        public void EachDrawRectangleOverloadRoundsItsCorners()
        {
            AssertRounded(g => ExtendedGraphics.DrawRectangle(g, Pens.Blue, Area, 10), 90, 50);
            AssertRounded(g => ExtendedGraphics.DrawRectangle(g, Pens.Blue, Area.Location, Area.Size, 10), 90, 50);
            AssertRounded(g => ExtendedGraphics.DrawRectangle(g, Pens.Blue, 10, 10, 80, 40, 10), 90, 50);
        }

        [Fact]
        public void EachFillRectangleOverloadRoundsItsCorners()
        {
            AssertRounded(g => ExtendedGraphics.FillRectangle(g, Brushes.Black, Area, 10), 89, 49);
            AssertRounded(g => ExtendedGraphics.FillRectangle(g, Brushes.Black, Area.Location, Area.Size, 10), 89, 49);
            AssertRounded(g => ExtendedGraphics.FillRectangle(g, Brushes.Black, 10, 10, 80, 40, 10), 89, 49);
        }
    }
}
