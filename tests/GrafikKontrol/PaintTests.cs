/*
 * Renders grafik_control elements onto bitmaps and checks pixel colours. Each test builds one
 * element and sizes it, then paints it with Ciz. It then samples the bitmap, using Koyu to tell
 * dark ink from the white background. The tests cover text, an outlined ellipse, a stretched logo
 * image and Paint event handlers.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using grafik_kontrol;
using Xunit;

namespace Tests.GrafikKontrol
{
    public class PaintTests
    {
        // Paints the element onto a white bitmap of its size through its own OnPaint.
        static Bitmap Ciz(grafik_control c)
        {
            Bitmap bmp = new Bitmap(c.Width, c.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                // OnPaint is protected, so it is reached through reflection; Invoke dispatches to
                // the element's override, and Control.OnPaint is what raises the Paint event that
                // the last test hooks.
                typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(c, new object[] { new PaintEventArgs(g, c.ClientRectangle) });
            }
            return bmp;
        }

        /// <summary>
        /// Each channel must be below 100, so both the white background and pure red (255, 0, 0)
        /// count as not dark.
        /// </summary>
        static bool Koyu(Color c) { return c.R < 100 && c.G < 100 && c.B < 100; }

        [Fact]
        public void Text_is_drawn_in_its_font_and_sets_Boyut()
        {
            Font font = new Font(FontFamily.GenericSansSerif, 20);
            grafik_control c = new grafik_control("yazi", font, "MMMM") { Size = new Size(200, 60) };
            Bitmap bmp = Ciz(c);

            // Counts dark pixels over the whole 200x60 area rather than at fixed points, so the
            // test does not depend on where the font places its glyphs.
            int koyu = 0;
            for (int x = 0; x < 200; x++)
                for (int y = 0; y < 60; y++)
                    if (Koyu(bmp.GetPixel(x, y))) koyu++;
            Assert.True(koyu > 100);
            // Boyut is read after painting, so it has to be filled during OnPaint; four wide M's
            // at 20 points should measure well over 40 pixels.
            Assert.True(c.Boyut.Width > 40 && c.Boyut.Height >= font.Height - 2);
        }

        [Fact]
        public void Ellipse_is_an_outline_inside_the_control()
        {
            grafik_control c = new grafik_control("sekil", "Elips", 4, 100, 60, null) { Size = new Size(100, 60) };
            Bitmap bmp = Ciz(c);

            Assert.True(Koyu(bmp.GetPixel(2, 30)));       // left end of the ellipse
            Assert.True(Koyu(bmp.GetPixel(50, 2)));       // top
            Assert.False(Koyu(bmp.GetPixel(50, 30)));     // not filled
            Assert.False(Koyu(bmp.GetPixel(2, 2)));       // corners stay empty
        }

        [Fact]
        public void Logo_image_is_stretched_over_the_control()
        {
            // The 20x20 image is red throughout. Samples at 10, 20 and 30 on the diagonal of the
            // 40x40 control are all red only if the image fills the whole control: drawn at its
            // own size, it would leave (30,30) white.
            Bitmap logo = new Bitmap(20, 20);
            using (Graphics g = Graphics.FromImage(logo)) g.Clear(Color.Red);
            grafik_control c = new grafik_control("logo", logo) { Size = new Size(40, 40) };
            Bitmap bmp = Ciz(c);

            foreach (Point p in new[] { new Point(10, 10), new Point(20, 20), new Point(30, 30) })
                Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(p.X, p.Y).ToArgb());
        }

        [Fact]
        public void Paint_handlers_get_a_usable_Graphics()
        {
            grafik_control c = new grafik_control("sekil", "Elips", 2, 50, 50, null) { Size = new Size(50, 50) };
            // The sample at (25,25) is the centre of both this square and the unfilled 50x50
            // ellipse, well away from the outline, so it turns blue only through the handler.
            c.Paint += (s, e) => e.Graphics.FillRectangle(Brushes.Blue, 20, 20, 10, 10);
            Bitmap bmp = Ciz(c);

            Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(25, 25).ToArgb());
        }
    }
}
