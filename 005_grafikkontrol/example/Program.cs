/*
 * Builds a white 360x260 window holding one grafik_control for each of three constructor forms: a
 * text with a font, an ellipse shape, and an image drawn in code. It then runs that window as the
 * application's main form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace grafik_kontrol.example
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Form form = new Form();
            form.Text = "grafik_control";
            form.ClientSize = new Size(360, 260);
            form.BackColor = Color.White;

            // The three kinds of label element: a text, a shape and an image.
            grafik_control yazi = new grafik_control("yazi", new Font(FontFamily.GenericSansSerif, 14), "Etiket 123");
            yazi.Name = "yazi";
            yazi.SetBounds(20, 20, 200, 30);

            grafik_control sekil = new grafik_control("sekil", "Elips", 3, 120, 80, null);
            sekil.Name = "sekil";
            sekil.SetBounds(20, 70, 120, 80);

            // The image is a 40x40 orange bitmap with a dark blue 20x20 square in its centre. It
            // is placed in a 120x120 control.
            Bitmap logo = new Bitmap(40, 40);
            using (Graphics g = Graphics.FromImage(logo))
            {
                g.Clear(Color.Orange);
                g.FillRectangle(Brushes.DarkBlue, 10, 10, 20, 20);
            }
            grafik_control resim = new grafik_control("logo", logo);
            resim.Name = "logo";
            resim.SetBounds(180, 70, 120, 120);

            form.Controls.AddRange(new Control[] { yazi, sekil, resim });
            Application.Run(form);
        }
    }
}
