/*
 * Drives Form1 and the shared application object without a user. One test runs the application and
 * closes the shown form from a timer, one paints into a bitmap and checks chosen pixels, and one
 * replays mouse events to check dragging. The protected event methods are reached through
 * reflection.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms wants its forms on one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace oval_rec.Tests
{
    public class Form1Tests
    {
        // Raises a form's event through its protected On... method, as Windows Forms does.
        private static void Raise(Form form, string method, EventArgs e)
        {
            // Looks the method up on Control, where OnPaint and the mouse methods are declared;
            // invoking it on the form still dispatches to any override in Form1.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { e });
        }

        [Fact]
        public void RunShowsForm1AtItsPlaceAndShutsDownWhenItCloses()
        {
            bool saved = false;
            bool shutdown = false;
            Form shown = null;
            Point shownAt = Point.Empty;
            My.MySettingsProperty.Settings.SettingsSaving += (s, e) => saved = true;
            My.MyProject.Application.Shutdown += (s, e) => shutdown = true;
            // A Windows Forms timer ticks on the thread running the message loop, so its handler
            // runs inside Run; stopping it first keeps the close from happening twice.
            Timer timer = new Timer { Interval = 500 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                shown = My.MyProject.Application.OpenForms[0];
                shownAt = shown.Location;
                shown.Close();
            };
            timer.Start();

            // Blocks until the shown form closes, so the flags and the captured form are read only
            // after the handlers have run.
            My.MyProject.Application.Run(new string[0]);

            Assert.IsType<Form1>(shown);
            Assert.Equal(new Point(496, 200), shownAt);
            Assert.True(shutdown);
            Assert.True(saved);
        }

        [Fact]
        public void PaintDrawsTheShapesAndLeavesTheCornersOutsideTheOval()
        {
            using (Form1 form = new Form1())
            using (Bitmap bitmap = new Bitmap(800, 600))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    // Red marks every pixel the paint leaves untouched, so the corner check below
                    // can tell the background from painted colours.
                    g.Clear(Color.Red);
                    Raise(form, "OnPaint", new PaintEventArgs(g, new Rectangle(0, 0, 800, 600)));
                }

                Assert.Equal(Color.Green.ToArgb(), bitmap.GetPixel(226, 292).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(500, 300).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(400, 10).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(400, 30).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(400, 95).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(400, 140).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(669, 300).ToArgb());
                // Near the top-left corner, outside the oval, the red background must still show.
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(41, 68).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(41, 293).ToArgb());
                // Any white pixel in this band passes, so the check does not depend on the exact
                // pixel where a white mark lands.
                bool white = false;
                for (int x = 320; x < 440; x++)
                    for (int y = 33; y < 58; y++)
                        white |= bitmap.GetPixel(x, y).ToArgb() == Color.White.ToArgb();
                Assert.True(white);
            }
        }

        [Fact]
        public void LeftDragMovesTheFormByTheCursorsDistance()
        {
            using (Form1 form = new Form1())
            {
                form.Location = new Point(100, 100);
                // Pressing at (10, 10) and moving to (15, 12) is a shift of (5, 2), so the form
                // moves from (100, 100) to (105, 102).
                Raise(form, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                Raise(form, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 15, 12, 0));
                Assert.Equal(new Point(105, 102), form.Location);

                // After release a move must not drag, and a right-button press must not start a
                // drag either.
                Raise(form, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 15, 12, 0));
                Raise(form, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 40, 40, 0));
                Assert.Equal(new Point(105, 102), form.Location);

                Raise(form, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0));
                Raise(form, "OnMouseMove", new MouseEventArgs(MouseButtons.Right, 0, 40, 40, 0));
                Assert.Equal(new Point(105, 102), form.Location);
            }
        }
    }
}
